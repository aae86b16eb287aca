using System;
using System.Linq;
using System.Reflection;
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

        /// <summary>Clicks a cell: it becomes current and the grid raises CellClick.</summary>
        public void Clic(DataGridView dgv, int colonna, int riga)
        {
            dgv.CurrentCell = dgv.Rows[riga].Cells[colonna];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(colonna, riga) });
        }

        /// <summary>Picks an item of a ribbon combo, as the user's choice commits it.</summary>
        public void Scelta(ComboBox combo, int indice)
        {
            combo.SelectedIndex = indice;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>The R206A row as size 3/4", quantity 2, label, terminal Dp 10 and flow 500 make it: R206AY104, "L - 3".</summary>
        public DataGridView R206ACalcolata()
        {
            var dgv = Scheda("tabPageR206A", "dgvR206A");
            Scegli(dgv, 0, "SizeR206A", "3/4\"");
            Scrivi(dgv, 0, "EtichettaR206A", "Piano 1");
            Scrivi(dgv, 0, "QuantitaR206A", "2");
            Scrivi(dgv, 0, "DpUnitaTerminaleR206A", "10");
            Scrivi(dgv, 0, "PortataR206A", "500");
            return dgv;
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
