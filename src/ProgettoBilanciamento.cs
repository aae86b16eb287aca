/*
 * Holds one balancing project as a binary-serializable object: header fields, four lists of valve
 * systems and the catalogue articles. Header setters raise PropertyChanged for bound views.
 * VerificaProgettoStampabile requires that every system with a positive quantity has its
 * regulation set chosen. TipiProgettoBilanciamento limits which types a stored project may name
 * when it is read back.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;

namespace TorraZo
{
    [System.Serializable]
    class ProgettoBilanciamento : INotifyPropertyChanged
    {
        private string idProgetto;
        private string riferimento;
        private System.DateTime laData;

        /// <summary>
        /// The field target marks the event's backing field, so subscribed handlers are not written
        /// out with the project. After a load the event stays null until something subscribes,
        /// which the null check in NotifyPropertyChanged allows for.
        /// </summary>
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters pass nothing and a
        /// renamed property still reports correctly.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public string NomeFile { get; set; }

        public string UnitaMisura { get; set; }

        public string Lingua { get; set; }

        public string IdProgetto
        {
            get => idProgetto;
            set
            {
                // Only IdProgetto skips the event when the value is unchanged; Riferimento and
                // LaData raise it on every assignment.
                if (value != this.idProgetto)
                {
                    this.idProgetto = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public string Riferimento
        {
            get => riferimento;
            set
            {
                this.riferimento = value;
                NotifyPropertyChanged();
            }
        }

        public System.DateTime LaData
        {
            get => this.laData;
            set
            {
                this.laData = value;
                NotifyPropertyChanged();
            }
        }

        public List<SistemaR206A> SistemiR206A { get; set; }

        public List<SistemaR206B> SistemiR206B { get; set; }

        public List<SistemaR206C> SistemiR206C { get; set; }

        public List<SistemaR206BC> SistemiR206BC { get; set; }

        public List<Articolo> ArticoliDaCatalogo { get; set; }

        /// <summary>
        /// IdProgetto and Riferimento are written straight to their fields from resource strings,
        /// so they raise no event. LaData goes through its setter, but no handler can be attached
        /// yet. Each system list starts with one default system, and the article list starts empty.
        /// </summary>
        public ProgettoBilanciamento(ResourceManager rm)
        {
            this.LaData = System.DateTime.Today;
            this.idProgetto = rm.GetString("RifProgetto");
            this.riferimento = rm.GetString("RifProgettista");

            this.SistemiR206A = new List<SistemaR206A>();
            this.SistemiR206A.Add(new SistemaR206A());

            this.SistemiR206B = new List<SistemaR206B>();
            this.SistemiR206B.Add(new SistemaR206B());

            this.SistemiR206C = new List<SistemaR206C>();
            this.SistemiR206C.Add(new SistemaR206C());

            this.SistemiR206BC = new List<SistemaR206BC>();
            this.SistemiR206BC.Add(new SistemaR206BC());

            this.ArticoliDaCatalogo = new List<Articolo>();
        }

        public bool VerificaProgettoStampabile()
        {
            // The && short-circuits, so once one family fails, the later checks are skipped; the
            // result is true only when all four pass.
            bool is_ok = this.VerificaSistemiR206A();
            is_ok = is_ok && this.VerificaSistemiR206B();
            is_ok = is_ok && this.VerificaSistemiR206C();
            is_ok = is_ok && this.VerificaSistemiR206BC();
            return is_ok;
        }

        /// <summary>
        /// A system fails only when its quantity is above zero and its selected set is null or
        /// empty. Zero or negative quantities are ignored, an empty list passes, and the loop stops
        /// at the first failure.
        /// </summary>
        public bool VerificaSistemiR206A()
        {
            bool is_ok = true;
            if (this.SistemiR206A.Count > 0)
                foreach (var item in this.SistemiR206A)
                {
                    if (item.Quantita > 0 && string.IsNullOrEmpty(item.SetDiRegolazioneSelezionato))
                    {
                        is_ok = false;
                        break;
                    }
                }
            return is_ok;
        }

        public bool VerificaSistemiR206B()
        {
            bool is_ok = true;
            if (this.SistemiR206B.Count > 0)
                foreach (var item in this.SistemiR206B)
                {
                    if (item.Quantita > 0 && string.IsNullOrEmpty(item.SetDiRegolazioneSelezionato))
                        {
                        is_ok = false;
                        break;
                    }
                }
            return is_ok;
        }

        public bool VerificaSistemiR206C()
        {
            bool is_ok = true;
            if (this.SistemiR206C.Count > 0)
                foreach (var item in this.SistemiR206C)
                {
                    if (item.Quantita > 0 && string.IsNullOrEmpty(item.SetDiRegolazioneSelezionato))
                    {
                        is_ok = false;
                        break;
                    }
                }
            return is_ok;
        }

        public bool VerificaSistemiR206BC()
        {
            bool is_ok = true;
            if (this.SistemiR206BC.Count > 0)
                foreach (var item in this.SistemiR206BC)
                {
                    // Combined systems need both their R206B set and their R206C set; either one
                    // missing fails the check.
                    if (item.Quantita > 0 && (string.IsNullOrEmpty(item.SetDiRegolazioneSelezionatoR206B) || string.IsNullOrEmpty(item.SetDiRegolazioneSelezionatoR206C)))
                    {
                        is_ok = false;
                        break;
                    }
                }
            return is_ok;
        }
    }

    /// <summary>
    /// The types a project file may name when it is opened: this program's own classes, the lists
    /// that hold them and the articles' pictures. Any other type stops the load.
    /// </summary>
    class TipiProgettoBilanciamento : System.Runtime.Serialization.SerializationBinder
    {
        /// <summary>
        /// Resolves the name through Type.GetType with the assembly name appended. A name that does
        /// not resolve, or a type Ammesso rejects, throws SerializationException carrying the type
        /// name.
        /// </summary>
        public override System.Type BindToType(string assemblyName, string typeName)
        {
            System.Type tipo = System.Type.GetType(typeName + ", " + assemblyName);
            if (tipo == null || !Ammesso(tipo))
                throw new System.Runtime.Serialization.SerializationException(typeName);
            return tipo;
        }

        private static bool Ammesso(System.Type tipo)
        {
            // Generic types pass only as List<T> with an allowed T, checked recursively. A List of
            // this assembly's types, or a List of such Lists, passes, but any Dictionary is
            // refused. Non-generic types must come from this assembly or be Bitmap.
            if (tipo.IsGenericType)
                return tipo.GetGenericTypeDefinition() == typeof(List<>) && Ammesso(tipo.GetGenericArguments()[0]);
            return tipo.Assembly == typeof(ProgettoBilanciamento).Assembly || tipo == typeof(System.Drawing.Bitmap);
        }
    }
}
