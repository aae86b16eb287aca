/*
 * Tests for the project lifecycle (save as, save, new, open, the save prompt on close), for
 * language and unit switching and how both persist, and for refusing bad files and bad references.
 * Each test drives a FinestraDB window, opened empty or on a file path, with Dialoghi scopes
 * answering message boxes and Dialoghi.ScegliFile filling in file dialogs. Files go into fresh
 * folders from Ambiente.CartellaNuova. The current directory is shared by the whole process, so
 * tests that move it always move it to a new folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorraZo.Tests
{
    /// <summary>Units, language and project files, run from FormDB's own controls.</summary>
    [Collection("UI")]
    public class ProgettoTests
    {
        [Fact]
        public void SalvaConNomeESalvaScrivonoIlProgettoCheApriRipristina()
        {
            string dir = Ambiente.CartellaNuova();
            // The name matches the "Progetto - Riferimento" pattern built from the two text boxes
            // set below, plus the .gdb extension.
            string file = Path.Combine(dir, "Impianto 1 - Rossi.gdb");
            using (var db = new FinestraDB())
            {
                db.R206ACalcolata();
                var catalogo = db.Scheda("tabPageCatalogo", "dgvCatalogo");
                catalogo.CurrentCell = catalogo.Rows[2].Cells[0];
                db.Controllo<ToolStripButton>("toolStripButtonPrendiArticoloDaCatalogo").PerformClick();
                db.Controllo<TextBox>("textBoxProgetto").Text = "Impianto 1";
                db.Controllo<TextBox>("textBoxRiferimento").Text = "Rossi";
                var proposte = new List<string>();
                // proposte collects the name the save dialog suggests, which must be project and
                // reference joined by " - " with no extension.
                using (new Dialoghi { Risposta = f => Dialoghi.ScegliFile(f, Path.Combine(dir, "Impianto 1 - Rossi"), proposte) })
                    db.Controllo<ToolStripButton>("salvaConNomeToolStripButton").PerformClick();
                Assert.Equal("Impianto 1 - Rossi", Assert.Single(proposte));
                Assert.True(File.Exists(file));
                // Deleting the file proves that the plain save below writes it again by itself.
                File.Delete(file);
                // Save writes to the project's own folder, wherever the current directory now is.
                Directory.SetCurrentDirectory(Ambiente.CartellaNuova());
                db.Controllo<ToolStripButton>("salvaToolStripButton").PerformClick();
                Assert.True(File.Exists(file));

                // New resets the project: zero flow, no catalogue items, one row in each of the
                // four grids, default project text and today's date.
                db.Controllo<ToolStripButton>("nuovoToolStripButton").PerformClick();
                Assert.Equal(0d, db.Progetto.SistemiR206A[0].Portata);
                Assert.Empty(db.Progetto.ArticoliDaCatalogo);
                Assert.All(new[] { "dgvR206A", "dgvR206B", "dgvR206C", "dgvR206BC" }, g => Assert.Equal(1, db.Griglia(g).Rows.Count));
                var misure = ((DataGridViewComboBoxColumn)db.Griglia("dgvR206A").Columns["SizeR206A"]).Items.Cast<string>();
                // The size list must have no duplicates after a reset, so resetting does not
                // append the sizes a second time.
                Assert.Equal(misure.Distinct(), misure);
                Assert.Equal(Ambiente.Rm.GetString("RifProgetto"), db.Controllo<TextBox>("textBoxProgetto").Text);
                Assert.Equal(System.DateTime.Today, db.Controllo<DateTimePicker>("dateTimePickerCalendario").Value.Date);
                // Opening the saved file must bring back the computed row, the catalogue item, the
                // reference and a window title of "project - reference - TorraZo".
                using (new Dialoghi { Risposta = f => Dialoghi.ScegliFile(f, file) })
                    db.Controllo<ToolStripButton>("apriToolStripButton").PerformClick();

                var dgv = db.Griglia("dgvR206A");
                Assert.Equal(500d, dgv.Rows[0].Cells["PortataR206A"].Value);
                Assert.Equal("R206AY104", dgv.Rows[0].Cells["CodiceValvolaR206A"].Value);
                Assert.Equal("L - 3", dgv.Rows[0].Cells["SetRegolazioneR206A"].Value);
                Assert.Equal("CAT-003", Assert.Single(db.Progetto.ArticoliDaCatalogo).Codice);
                Assert.Equal("Rossi", db.Controllo<TextBox>("textBoxRiferimento").Text);
                Assert.Equal("Impianto 1 - Rossi - TorraZo", db.Form.Text);
            }
            // Passing the path to the constructor opens the project at startup.
            using (var db = new FinestraDB(file))
            {
                Assert.Equal("L - 3", db.Griglia("dgvR206A").Rows[0].Cells["SetRegolazioneR206A"].Value);
                // A file that cannot be written is reported, and the window stays open. The current
                // directory, set to the opened file's folder, is moved first so later tests keep a live one.
                Directory.SetCurrentDirectory(Ambiente.CartellaNuova());
                // With the folder gone, saving fails and must show exactly one message instead of
                // closing or throwing.
                Directory.Delete(dir, true);
                using (var dialoghi = new Dialoghi())
                {
                    db.Controllo<ToolStripButton>("salvaToolStripButton").PerformClick();
                    Assert.Single(dialoghi.Testi);
                }
                Assert.False(File.Exists(file));
            }
        }

        [Fact]
        public void ChiudereChiedeDiSalvareAnnullaRestaSiSalvaConNome()
        {
            // No extension is given; the check below shows that saving adds ".gdb".
            string file = Path.Combine(Ambiente.CartellaNuova(), "Chiusura");
            using (var db = new FinestraDB())
            {
                // Cancelling the save-before-exit question keeps the window visible.
                using (var dialoghi = new Dialoghi { Risposta = f => DialogResult.Cancel })
                {
                    db.Form.Close();
                    Assert.Equal(Ambiente.Rm.GetString("Salvare_prima_di_uscire"), Assert.Single(dialoghi.Testi));
                }
                Assert.True(db.Form.Visible);
                // The file dialog is given the path and any other dialog is answered Yes, so
                // closing first saves the project and then closes.
                using (new Dialoghi { Risposta = f => f.GetType().Name == "DialogForm" ? Dialoghi.ScegliFile(f, file) : DialogResult.Yes })
                    db.Form.Close();
                Assert.False(db.Form.Visible);
                Assert.True(File.Exists(file + ".gdb"));
            }
        }

        [Fact]
        public void UnProgettoRiapreConLaSuaLinguaELaSuaUnita()
        {
            string file = Path.Combine(Ambiente.CartellaNuova(), "Impianto 2 - Bianchi");
            using (var db = new FinestraDB())
            {
                db.R206ACalcolata();
                // Index 1 of the language list is English, as the reopened window shows.
                db.Scelta(db.Controllo<ComboBox>("ComboBoxLingue"), 1);
                var unita = db.Controllo<ComboBox>("ComboBoxUnitaDiMisura");
                db.Scelta(unita, unita.Items.IndexOf("l/min - kPa"));
                using (new Dialoghi { Risposta = f => Dialoghi.ScegliFile(f, file) })
                    db.Controllo<ToolStripButton>("salvaConNomeToolStripButton").PerformClick();
            }
            using (var db = new FinestraDB(file + ".gdb"))
            {
                Assert.Equal("English", db.Controllo<ComboBox>("ComboBoxLingue").Text);
                Assert.Equal("l/min - kPa", db.Controllo<ComboBox>("ComboBoxUnitaDiMisura").SelectedItem);
                var dgv = db.Scheda("tabPageR206A", "dgvR206A");
                Assert.Equal("Flow", dgv.Columns["PortataR206A"].HeaderText);
                // The flow is stored as 500 and reopens shown in l/min, 500 × 0.0167 = 8.35, while
                // the label and setting are kept unchanged.
                Assert.Equal(500 * 0.0167, (double)dgv.Rows[0].Cells["PortataR206A"].Value, 9);
                Assert.Equal("L - 3", dgv.Rows[0].Cells["SetRegolazioneR206A"].Value);
                Assert.Equal("Piano 1", dgv.Rows[0].Cells["EtichettaR206A"].Value);
            }
        }

        [Fact]
        public void UnFileCheNonEUnProgettoNonVieneCaricato()
        {
            string file = Path.Combine(Ambiente.CartellaNuova(), "altro.gdb");
            // Plain text is not a saved project, so the load message must start with the "cannot
            // load" text.
            File.WriteAllText(file, "non un progetto");
            // A file that names other types than a project's is refused before any is built.
            string elenco = Path.Combine(Path.GetDirectoryName(file), "elenco.gdb");
            using (var fs = File.Create(elenco))
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, new List<string> { "a" });
            using (var db = new FinestraDB())
            {
                db.R206ACalcolata();
                var progetto = db.Progetto;
                // File dialogs get the path and any other dialog is answered OK.
                using (var dialoghi = new Dialoghi { Risposta = f => f.GetType().Name == "DialogForm" ? Dialoghi.ScegliFile(f, file) : DialogResult.OK })
                {
                    db.Controllo<ToolStripButton>("apriToolStripButton").PerformClick();
                    Assert.StartsWith(Ambiente.Rm.GetString("Impossibile_caricare_il_file."), dialoghi.Testi.Last());
                }
                using (var dialoghi = new Dialoghi { Risposta = f => f.GetType().Name == "DialogForm" ? Dialoghi.ScegliFile(f, elenco) : DialogResult.OK })
                {
                    db.Controllo<ToolStripButton>("apriToolStripButton").PerformClick();
                    Assert.EndsWith(typeof(List<string>).FullName, dialoghi.Testi.Last());
                }
                // After both failed loads the same Progetto instance and its computed row remain.
                Assert.Same(progetto, db.Progetto);
                Assert.Equal("L - 3", db.Griglia("dgvR206A").Rows[0].Cells["SetRegolazioneR206A"].Value);
            }
        }

        [Fact]
        public void CambiareUnitaConverteEDTornareRipristina()
        {
            using (var db = new FinestraDB())
            {
                var dgv = db.R206ACalcolata();
                // The 1/2" size and its matching description are chosen before units change, to
                // check that conversions keep them.
                db.Scegli(dgv, 0, "SizeR206A", "1/2\"");
                db.Scegli(dgv, 0, "DescrizioneR206A", "Valvola dinamica 1/2\"");
                var unita = db.Controllo<ComboBox>("ComboBoxUnitaDiMisura");
                Assert.Equal(8, unita.Items.Count);
                db.Scelta(unita, unita.Items.IndexOf("l/min - kPa"));
                // 500 × 0.0167 = 8.35 l/min, shown with two decimals by the N2 format.
                Assert.Equal(500 * 0.0167, (double)dgv.Rows[0].Cells["PortataR206A"].Value, 9);
                Assert.Equal("N2", dgv.Columns["PortataR206A"].DefaultCellStyle.Format);
                db.Scelta(unita, unita.Items.IndexOf("l/h - mm.c.a."));
                // A minimum drop of 25 becomes 25 × 102 = 2550 in mm.c.a.
                Assert.Equal(25 * 102d, (double)dgv.Rows[0].Cells["DpMinimoValvolaR206A"].Value, 6);
                // Going back to index 0 must restore 500 and 25 to nine digits, so repeated
                // conversions do not drift.
                db.Scelta(unita, 0);
                Assert.Equal(500d, (double)dgv.Rows[0].Cells["PortataR206A"].Value, 9);
                Assert.Equal(25d, (double)dgv.Rows[0].Cells["DpMinimoValvolaR206A"].Value, 9);
                // For the 1/2" valve the setting is "H - 5" and the code is R206AY103.
                Assert.Equal("H - 5", dgv.Rows[0].Cells["SetRegolazioneR206A"].Value);
                // The row keeps the valve it was given: a change of units swaps no description or code.
                Assert.Equal("Valvola dinamica 1/2\"", dgv.Rows[0].Cells["DescrizioneR206A"].Value);
                Assert.Equal("R206AY103", db.Progetto.SistemiR206A[0].Codice);
            }
        }

        [Fact]
        public void CambiareLinguaTraduceIntestazioniEDescrizioni()
        {
            using (var db = new FinestraDB())
            {
                var dgv = db.R206ACalcolata();
                var lingue = db.Controllo<ComboBox>("ComboBoxLingue");
                // Index 1 switches headers, valve descriptions, catalogue descriptions and tab
                // texts to English; index 0 switches them back to Italian.
                db.Scelta(lingue, 1);
                Assert.Equal("Flow", dgv.Columns["PortataR206A"].HeaderText);
                Assert.Equal("Dynamic valve 3/4\"", dgv.Rows[0].Cells["DescrizioneR206A"].Value);
                Assert.Equal("Energy meter", db.Scheda("tabPageCatalogo", "dgvCatalogo").Rows[0].Cells[1].Value);
                Assert.Equal("Catalogue", db.Controllo<TabPage>("tabPageCatalogo").Text);
                db.Scelta(lingue, 0);
                Assert.Equal("Portata", dgv.Columns["PortataR206A"].HeaderText);
                Assert.Equal("Valvola dinamica 3/4\"", dgv.Rows[0].Cells["DescrizioneR206A"].Value);
            }
        }

        [Fact]
        public void RiferimentiVuotiOCaratteriSpecialiSonoRifiutati()
        {
            using (var db = new FinestraDB())
            {
                var progetto = db.Controllo<TextBox>("textBoxProgetto");
                var riferimento = db.Controllo<TextBox>("textBoxRiferimento");
                var salvaConNome = db.Controllo<ToolStripButton>("salvaConNomeToolStripButton");
                // With both references empty, save as is stopped with a single message.
                progetto.Text = riferimento.Text = string.Empty;
                using (var dialoghi = new Dialoghi())
                {
                    salvaConNome.PerformClick();
                    Assert.Equal(Ambiente.Rm.GetString("Per_salvare_è_necessario_compilare_i_riferimenti_del_ProgettoDB."), Assert.Single(dialoghi.Testi));
                }
                using (var dialoghi = new Dialoghi())
                {
                    riferimento.Text = "Rossi";
                    // The "/" is rejected as soon as it is typed, before any click, and save as
                    // then adds a second message saying the name cannot be saved.
                    progetto.Text = "Impianto/1";
                    Assert.StartsWith(Ambiente.Rm.GetString("Carattere_non_valido._I_caratteri_speciali"), Assert.Single(dialoghi.Testi));
                    salvaConNome.PerformClick();
                    Assert.Equal(2, dialoghi.Testi.Count);
                    Assert.EndsWith(Ambiente.Rm.GetString("sono_presenti_nel_nome_del_ProgettoDB._Non_è_possibile_salvare."), dialoghi.Testi[1]);
                }
            }
        }
    }
}
