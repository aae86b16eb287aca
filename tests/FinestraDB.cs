using System;
using System.Linq;
using System.Windows.Forms;

namespace TorraZo.Tests
{
    /// <summary>FormDB opened as the program opens it behind the activation check, from the test output folder.</summary>
    sealed class FinestraDB : IDisposable
    {
        public readonly FormDB Form;

        public FinestraDB(string fileDaAprire = "")
        {
            Ambiente.PuntaA(Ambiente.Uscita);
            UnitaDiMisura.UnitaCorrente = UnitaDiMisura.UnitaStandard;
            Form = new FormDB(fileDaAprire);
            Form.Show();
            Application.DoEvents();
        }

        public ProgettoBilanciamento Progetto { get { return Ambiente.Campo<ProgettoBilanciamento>(Form, "ProgettoDB"); } }

        public T Controllo<T>(string nome) { return Ambiente.Campo<T>(Form, nome); }

        public DataGridView Griglia(string nome) { return Controllo<DataGridView>(nome); }

        public object Invoca(string metodo, params object[] argomenti) { return Ambiente.Invoca(Form, metodo, argomenti); }

        /// <summary>Shows the tab that holds the grid, as a click on it does.</summary>
        public DataGridView Scheda(string pagina, string griglia)
        {
            var tab = Controllo<TabControl>("tabControlDB");
            tab.SelectedTab = tab.TabPages[pagina];
            Application.DoEvents();
            return Griglia(griglia);
        }

        /// <summary>Types text into a cell through its editing control, then leaves the cell.</summary>
        public void Scrivi(DataGridView dgv, int riga, string colonna, string testo)
        {
            dgv.CurrentCell = dgv.Rows[riga].Cells[colonna];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = testo;
            dgv.NotifyCurrentCellDirty(true);
            dgv.EndEdit();
            Application.DoEvents();
        }

        /// <summary>Picks an item in a combo cell's drop-down.</summary>
        public void Scegli(DataGridView dgv, int riga, string colonna, string voce)
        {
            dgv.CurrentCell = dgv.Rows[riga].Cells[colonna];
            dgv.BeginEdit(true);
            var combo = (ComboBox)dgv.EditingControl;
            combo.SelectedIndex = combo.Items.IndexOf(voce);
            dgv.NotifyCurrentCellDirty(true);
            dgv.EndEdit();
            Application.DoEvents();
        }

        public void Dispose()
        {
            using (var dialoghi = new Dialoghi { Risposta = f => DialogResult.No })
            {
                Form.Close();
                Application.DoEvents();
            }
            Form.Dispose();
            var errori = Ambiente.Errori.ToList();
            Ambiente.Errori.Clear();
            if (errori.Count > 0)
                throw new AggregateException(errori);
        }
    }
}
