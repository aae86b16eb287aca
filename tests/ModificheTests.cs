/*
 * Tests for the catalogue, row duplication, deletion and clipboard paste, each driven by pressing
 * FormDB's own toolbar buttons through a FinestraDB window and checked against both the grids and
 * the lists in db.Progetto. Each test opens its own window in a using block, so no grid or project
 * state carries over between tests. Dialogs are caught by a Dialoghi scope: Risposta picks the
 * answer and Testi collects the texts shown. The "UI" collection makes xUnit run these tests one
 * after another with the other UI tests.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorraZo.Tests
{
    /// <summary>Catalogue, duplicate, delete and paste, run from FormDB's own buttons.</summary>
    [Collection("UI")]
    public class ModificheTests
    {
        [Fact]
        public void IlCatalogoFiltraEPrendeGliArticoli()
        {
            using (var db = new FinestraDB())
            {
                var catalogo = db.Scheda("tabPageCatalogo", "dgvCatalogo");
                var codice = db.Controllo<TextBox>("txtBoxCercaCodice");
                var descrizione = db.Controllo<TextBox>("txtBoxCercaDescrizione");
                // The lower-case "cat-00" still matches "CAT-003", so the code filter ignores
                // case, and the description filter then narrows the four catalogue rows to one.
                codice.Text = "cat-00";
                descrizione.Text = "VALVOLA";
                Assert.Equal(new[] { "CAT-003" }, catalogo.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                codice.Text = "nessuno";
                Assert.Equal(0, catalogo.Rows.Count);
                // Clearing both filters brings back all four rows.
                codice.Text = descrizione.Text = string.Empty;
                Assert.Equal(4, catalogo.Rows.Count);

                // Row 1 is CAT-002 once the filters are cleared.
                catalogo.CurrentCell = catalogo.Rows[1].Cells[0];
                var prendi = db.Controllo<ToolStripButton>("toolStripButtonPrendiArticoloDaCatalogo");
                prendi.PerformClick();
                var articolo = Assert.Single(db.Progetto.ArticoliDaCatalogo);
                Assert.Equal("CAT-002", articolo.Codice);
                Assert.Equal(1u, articolo.Quantita);
                Assert.NotNull(articolo.Immagine);
                // Taking an article already in the list raises its quantity from 1 to 2 instead of
                // adding a second entry.
                prendi.PerformClick();
                Assert.Equal(2u, articolo.Quantita);

                // Taking CAT-001 adds a second entry, listed after CAT-002, so deleting row 0 of
                // the taken grid leaves only CAT-001.
                catalogo.CurrentCell = catalogo.Rows[0].Cells[0];
                prendi.PerformClick();
                var presi = db.Griglia("dgvArticoliDaCatalogo");
                Assert.Equal(2, presi.Rows.Count);
                presi.CurrentCell = presi.Rows[0].Cells[0];
                db.Controllo<ToolStripButton>("bindingNavigatorDeleteItem1").PerformClick();
                Assert.Equal("CAT-001", Assert.Single(db.Progetto.ArticoliDaCatalogo).Codice);
            }
        }

        [Fact]
        public void DuplicaAccodaUnaCopiaDellaRigaEliminaTogliePoiLasciaLUltima()
        {
            using (var db = new FinestraDB())
            {
                // R206ACalcolata returns the R206A grid with one computed row, which the copy
                // button then duplicates.
                var dgv = db.R206ACalcolata();
                db.Controllo<ToolStripButton>("copiaToolStripButton").PerformClick();
                // Lets queued window messages run before the rows are counted.
                Application.DoEvents();
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal(2, db.Progetto.SistemiR206A.Count);
                // The copy keeps the source row's code, setting and description choices rather
                // than starting blank.
                Assert.Equal("R206AY104", dgv.Rows[1].Cells["CodiceValvolaR206A"].Value);
                Assert.Equal("L - 3", dgv.Rows[1].Cells["SetRegolazioneR206A"].Value);
                Assert.Contains("Valvola dinamica 3/4\"", ((DataGridViewComboBoxCell)dgv.Rows[1].Cells["DescrizioneR206A"]).Items.Cast<string>());
                Assert.Equal(4, db.Griglia("dgvAccessoriR206A").Rows.Count);

                var taglia = db.Controllo<ToolStripButton>("tagliaToolStripButton");
                dgv.CurrentCell = dgv.Rows[1].Cells[0];
                // Answering No to the one confirmation asked leaves both rows in place.
                using (var dialoghi = new Dialoghi { Risposta = f => DialogResult.No })
                {
                    taglia.PerformClick();
                    Assert.Equal(Ambiente.Rm.GetString("Cancellare_tutta_la_selezione?"), Assert.Single(dialoghi.Testi));
                }
                Assert.Equal(2, dgv.Rows.Count);
                using (var dialoghi = new Dialoghi { Risposta = f => DialogResult.Yes })
                    taglia.PerformClick();
                Assert.Equal(1, dgv.Rows.Count);
                Assert.Single(db.Progetto.SistemiR206A);
                // With a single row left, cutting asks nothing and removes nothing, so a grid is
                // never left empty.
                using (var dialoghi = new Dialoghi())
                {
                    taglia.PerformClick();
                    Assert.Empty(dialoghi.Testi);
                }
                Assert.Equal(1, dgv.Rows.Count);
            }
        }

        [Fact]
        public void IncollaRiempieLaColonnaAggiungendoRigheERifiutaIValoriNonValidi()
        {
            using (var db = new FinestraDB())
            {
                var dgv = db.Scheda("tabPageR206B", "dgvR206B");
                var incolla = db.Controllo<ToolStripButton>("toolStripIncollaDaClipboard");
                db.Clic(dgv, dgv.Columns["QuantitaR206B"].Index, 0);
                // "1,5" is not a whole number, so the whole paste is refused: no rows are added
                // and the quantity stays 0.
                Clipboard.SetText("1,5\r\n2\r\n");
                using (var dialoghi = new Dialoghi())
                {
                    incolla.PerformClick();
                    Assert.Equal(Ambiente.Rm.GetString("Impossibile_incollare_servono_numeri_interi"), Assert.Single(dialoghi.Testi));
                }
                Assert.Equal(1, dgv.Rows.Count);
                Assert.Equal(0u, db.Progetto.SistemiR206B[0].Quantita);

                db.Clic(dgv, dgv.Columns["PortataR206B"].Index, 0);
                // Three lines pasted from row 0 grow the grid from one row to three, and each new
                // row gets code R206BY003.
                Clipboard.SetText("100\r\n200\r\n300\r\n");
                incolla.PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { 100d, 200d, 300d }, db.Progetto.SistemiR206B.Select(s => s.Portata));
                Assert.All(db.Progetto.SistemiR206B, s => Assert.Equal("R206BY003", s.Codice));
                // A line of several values needs one row, not one per value.
                db.Clic(dgv, dgv.Columns["PortataR206B"].Index, 2);
                Clipboard.SetText("400\t450\r\n");
                incolla.PerformClick();
                // Pasting at row 2, the last row, keeps the count at 3.
                Assert.Equal(3, db.Progetto.SistemiR206B.Count);

                // Text pasted into the cell being edited stays once the page is left and shown again.
                db.Clic(dgv, dgv.Columns["EtichettaR206B"].Index, 0);
                // With no trailing line break, the two lines fill rows 0 and 1.
                Clipboard.SetText("Alfa\r\nBeta");
                incolla.PerformClick();
                db.Scheda("tabPageR206A", "dgvR206A");
                db.Scheda("tabPageR206B", "dgvR206B");
                Assert.Equal(new[] { "Alfa", "Beta" }, db.Progetto.SistemiR206B.Take(2).Select(s => s.Etichetta));
                Assert.Equal("Alfa", dgv.Rows[0].Cells["EtichettaR206B"].Value);
            }
        }
    }
}
