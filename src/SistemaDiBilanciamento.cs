using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace TorraZo
{
    /// <summary>
    /// classe astratta, che serve da base per le tipologie di prodotto; questa classe è il minimo comun denominatore;
    /// si concentra su portata, dp terminale, dp contatore-misuratore e hmin della pompa
    /// </summary>
    [System.Serializable()]
    public abstract class SistemaDiBilanciamento
    {
        protected string etichetta;
        protected uint quantita;
        protected string size;
        protected double portata;
        protected double dpUnitaTerminale;
        protected double dpMisuratoreEnergia;
        /// <summary>
        /// Fraction of the terminal and meter drops counted when sizing the R206B, as used in
        /// CalcolaValvolaR206B.
        /// </summary>
        protected const double Fmisuratore = 0.3;
        public double hMinPompa;


        /// <summary>
        /// come l'attributo etichetta è un campo di inserimento utente, questo attributo può essere valorizzato
        /// dall'utente
        /// </summary>
        public string Etichetta
        {
            get { return this.etichetta; }
            set { this.etichetta = value; }
        }


        public uint Quantita
        {
            get { return this.quantita; }
            set { this.quantita = value; }
        }


        public string Size
        {
            get { return this.size; }
            set { this.size = value; }
        }

        public double Portata
        {
            get { return this.portata; }
            set { this.portata = value; }
        }

        public double DpUnitaTerminale
        {
            get { return this.dpUnitaTerminale; }
            set { this.dpUnitaTerminale = value; }
        }


        public double DpMisuratoreEnergia
        {
            get { return this.dpMisuratoreEnergia; }
            set { this.dpMisuratoreEnergia = value; }
        }


        public double HminPompa
        {
            // il setter non è indispensabile, trattasi di una lettura di grandezze appartenenti al singolo SistemaDiBilanciamento
            get { return this.hMinPompa; }
        }

        public string PseudoCodice;

        /// <summary>
        /// Expects string columns "Codice" and "Kv", and reads the Kv of the first matching row. An
        /// empty match throws InvalidOperationException.
        /// </summary>
        protected double GetKvDpcv(DataTable table, string codice)
        {
            // supponiamo di non avere duplicati nelle chiavi 
            DataTable t = table.AsEnumerable().Where(r => r.Field<string>("Codice") == codice).CopyToDataTable();
            return double.Parse(t.Rows[0].Field<string>("Kv"), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// quando esistono le DPCV la prevalenza minima della pompa è Hmin = dpValvoleBilanciamento + dpMisuratoreEnergia,
        /// altrimenti si aggiunge anche la caduta di pressione sull'unità terminale
        /// </summary>
        /// <param name="dpValvoleBilanciamento"></param>
        /// <param name="esisteDpcv"></param>
        /// <returns></returns>
        protected double CalcolaHminPompa(double dpValvoleBilanciamento, bool esisteDpcv)
        {
            if (esisteDpcv)
            {
                return DpMisuratoreEnergia + dpValvoleBilanciamento;
            }
            else
            {
                return DpUnitaTerminale + DpMisuratoreEnergia + dpValvoleBilanciamento;
            }
        }
    }
}
