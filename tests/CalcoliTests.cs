/*
 * Drives the four calculation grids of FormDB through FinestraDB, editing row 0 cell by cell and
 * reading back the computed cells. Each test opens its own FinestraDB, so every grid starts from
 * the form's first row and the standard unit, and Dispose rethrows anything the message loop
 * caught. Modal warnings are answered by a Dialoghi, whose Testi list lets a test require exactly
 * one warning and check its text. Numbers inside messages are formatted with N0 or N1 in the
 * current culture, so the expected strings are built with the same formats.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorraZo.Tests
{
    /// <summary>
    /// Each calculation tab edited as a user edits it; expected values are worked by hand from the
    /// first commit's tables (flows in l/h, pressures in kPa).
    /// </summary>
    [Collection("UI")]
    public class CalcoliTests
    {
        /// <summary>
        /// Reads only row 0, the one row every test edits.
        /// </summary>
        static object Cella(DataGridView dgv, string colonna) { return dgv.Rows[0].Cells[colonna].Value; }

        [Fact]
        public void R206ADaMisuraEPortataAlSetEAllaPrevalenza()
        {
            using (var db = new FinestraDB())
            {
                var dgv = db.Scheda("tabPageR206A", "dgvR206A");
                // Choosing the size alone fills the description, the valve code and the
                // accessories grid checked below.
                db.Scegli(dgv, 0, "SizeR206A", "3/4\"");
                Assert.Equal("Valvola dinamica 3/4\"", Cella(dgv, "DescrizioneR206A"));
                Assert.Equal("R206AY104", Cella(dgv, "CodiceValvolaR206A"));
                var accessori = db.Griglia("dgvAccessoriR206A").Rows.Cast<DataGridViewRow>();
                Assert.Equal(new[] { "R206AA001", "R206AA002", "R206AA003", "R206AA004" }, accessori.Select(r => (string)r.Cells["CodiceAccessoriR206A"].Value));
                Assert.All(accessori, r => Assert.IsType<Bitmap>(r.Cells["ImmagineAccessoriR206A"].Value));

                // A quantity alone does not enable printing; the button turns on only once a flow
                // gives a result.
                db.Scrivi(dgv, 0, "QuantitaR206A", "2");
                Assert.False(db.Controllo<ToolStripDropDownButton>("stampaDropDownButton").Enabled);
                db.Scrivi(dgv, 0, "DpUnitaTerminaleR206A", "10");
                db.Scrivi(dgv, 0, "DpMisuratoreEnergiaR206A", "5");
                db.Scrivi(dgv, 0, "PortataR206A", "500");
                // Table R206AY104-L covers 320-910 l/h; the first row at or above 500 is 520: "L - 3", 25 kPa.
                Assert.Equal("L - 3", Cella(dgv, "SetRegolazioneR206A"));
                Assert.Equal(25d, Cella(dgv, "DpMinimoValvolaR206A"));
                // The minimum pump head sums the terminal drop, the energy meter drop and the
                // valve's minimum drop: 10 + 5 + 25 = 40 kPa.
                Assert.Equal(10d + 5d + 25d, Cella(dgv, "HminPompaR206A"));
                Assert.True(db.Controllo<ToolStripDropDownButton>("stampaDropDownButton").Enabled);

                // Rows of the larger valves in flow order: DN65 (R206AY306) at 10000 l/h takes row 11200, setting 4;
                // 1 1/2" and 2" (R206AY057, R206AY058) at 9300 l/h take row 9413, setting 3.1.
                foreach (var (misura, descrizione, portata, set) in new[] {
                    ("DN65", "Valvola dinamica flangiata DN65", "10000", "4"),
                    ("1 1/2\"", "Valvola dinamica a cartuccia 1 1/2\"", "9300", "3.1"),
                    ("2\"", "Valvola dinamica a cartuccia 2\"", "9300", "3.1") })
                {
                    // Changing size or description may open a modal window; the Dialoghi answers
                    // it with OK and its text is not checked.
                    using (new Dialoghi())
                    {
                        db.Scegli(dgv, 0, "SizeR206A", misura);
                        db.Scegli(dgv, 0, "DescrizioneR206A", descrizione);
                    }
                    // The flow is written after each size change, so the set is worked out again
                    // for the new valve.
                    db.Scrivi(dgv, 0, "PortataR206A", portata);
                    Assert.Equal(set, Cella(dgv, "SetRegolazioneR206A"));
                }
            }
        }

        [Fact]
        public void R206AConPortataFuoriTabelleAvvisaEAzzeraIRisultati()
        {
            using (var db = new FinestraDB())
            {
                var dgv = db.Scheda("tabPageR206A", "dgvR206A");
                db.Scegli(dgv, 0, "SizeR206A", "3/4\"");
                // A valid flow first, so the clearing checked below replaces results that had been
                // computed.
                db.Scrivi(dgv, 0, "PortataR206A", "500");
                using (var dialoghi = new Dialoghi())
                {
                    // 2000 l/h lies above both tables of R206AY104, which end at 910 and 1175 l/h,
                    // so no row can be chosen.
                    db.Scrivi(dgv, 0, "PortataR206A", "2000");
                    string avviso = Assert.Single(dialoghi.Testi);
                    Assert.Contains(Ambiente.Rm.GetString("Portata_fuori_range"), avviso);
                    // The warning lists each table of the valve with its own range.
                    Assert.Contains("R206AY104-L: " + 320.ToString("N0") + " - " + 910.ToString("N0") + " l/h", avviso);
                    Assert.Contains("R206AY104-H: " + 700.ToString("N0") + " - " + 1175.ToString("N0") + " l/h", avviso);
                }
                // The set, the valve drop and the head are cleared rather than kept from the 500
                // l/h calculation.
                Assert.Equal(string.Empty, Cella(dgv, "SetRegolazioneR206A"));
                Assert.Equal(0d, Cella(dgv, "DpMinimoValvolaR206A"));
                Assert.Equal(0d, Cella(dgv, "HminPompaR206A"));
            }
        }

        [Fact]
        public void R206BDaPortataEDpAlSetAllAutoritaEAllaPrevalenza()
        {
            using (var db = new FinestraDB())
            {
                var dgv = db.Scheda("tabPageR206B", "dgvR206B");
                // Before any choice the row already carries a valve code.
                Assert.Equal("R206BY003", Cella(dgv, "CodiceValvolaR206B"));
                db.Scrivi(dgv, 0, "QuantitaR206B", "1");
                db.Scrivi(dgv, 0, "DpUnitaTerminaleR206B", "15");
                db.Scrivi(dgv, 0, "PortataR206B", "300");
                db.Scrivi(dgv, 0, "DpDaOttenereR206B", "10");
                // Kv = 300 / (101 * sqrt 10) = 0.939: the table row below it is Kv 0.92, setting "25".
                double dpValvola = Math.Pow(300 / (101 * 0.92), 2);
                // The suggested range is 13.5 - 16.5, the terminal's 15 kPa less and plus 10%.
                Assert.Equal(13.5.ToString("N1") + " - " + 16.5.ToString("N1"), Cella(dgv, "RangeDpSuggeritoR206B"));
                Assert.Equal("25", Cella(dgv, "SetRegolazioneR206B"));
                // The drop uses the chosen row's Kv, not the ideal 0.939: (300 / (101 * 0.92))^2 =
                // 3.229^2 = 10.42 kPa.
                Assert.Equal(dpValvola, (double)Cella(dgv, "DpValvolaR206B"), 6);
                // Authority 10.42 / (10.42 + 15) = 0.41, inside 0.35-0.75: the green image.
                var autorita = (Bitmap)Cella(dgv, "VerificaAutoritaR206B");
                // The image is told apart by colour: at pixel (5, 5) the green channel must be
                // above the red.
                Assert.True(autorita.GetPixel(5, 5).G > autorita.GetPixel(5, 5).R);
                // Head = 15 + 10.42 = 25.42 kPa, the terminal drop plus the valve drop.
                Assert.Equal(15 + dpValvola, (double)Cella(dgv, "HminPompaR206B"), 6);

                // DN250 (R206BY225): Kv = 51005 / (101 * sqrt 1) = 505 lies between settings 4 (Kv 410) and 5 (Kv 514).
                db.Scegli(dgv, 0, "SizeR206B", "DN250");
                Assert.Equal("R206BY225", Cella(dgv, "CodiceValvolaR206B"));
                db.Scrivi(dgv, 0, "PortataR206B", "51005");
                db.Scrivi(dgv, 0, "DpDaOttenereR206B", "1");
                // Kv 505 lies between 410 and 514 and the lower setting, 4, is taken, as 0.92 was
                // taken under 0.939 above.
                Assert.Equal("4", Cella(dgv, "SetRegolazioneR206B"));
            }
        }

        [Fact]
        public void R206CDaPortataEDpAlSetAlDpRegolatoEAllaPrevalenza()
        {
            using (var db = new FinestraDB())
            {
                var dgv = db.Scheda("tabPageR206C", "dgvR206C");
                Assert.Equal("R206CY103", Cella(dgv, "CodiceValvolaR206C"));
                db.Scrivi(dgv, 0, "QuantitaR206C", "1");
                db.Scrivi(dgv, 0, "DpUnitaTerminaleR206C", "10");
                db.Scrivi(dgv, 0, "PortataR206C", "300");
                // Curve L - 1 of R206CY103-L reads 12 kPa at 300 l/h, the nearest to 10 among the curves that hold it.
                Assert.Equal("L - 1", Cella(dgv, "SetRegolazioneR206C"));
                Assert.Equal(12d, (double)Cella(dgv, "DpRegolatoR206C"), 6);
                // The body's drop at Kv 2.5 is (300 / 252.5)^2 = 1.41 kPa, so the head is about
                // 13.41 kPa with the regulated 12.
                Assert.Equal(Math.Pow(300 / (101 * 2.5), 2) + 12, (double)Cella(dgv, "HminPompaR206C"), 6);

                // At 65 kPa only the upper curves hold the point: H - 8 reads 65 kPa at 300 l/h, between H - 7 (60) and H - 9 (70).
                db.Scrivi(dgv, 0, "DpUnitaTerminaleR206C", "65");
                Assert.Equal("H - 8", Cella(dgv, "SetRegolazioneR206C"));
                Assert.Equal(65d, (double)Cella(dgv, "DpRegolatoR206C"), 6);
            }
        }

        [Fact]
        public void R206CFlangiatoFuoriCampoAvvisaConIRangeDeiSetEAzzera()
        {
            using (var db = new FinestraDB())
            {
                var dgv = db.Scheda("tabPageR206C", "dgvR206C");
                db.Scegli(dgv, 0, "SizeR206C", "DN65");
                Assert.Equal("R206CY306", Cella(dgv, "CodiceValvolaR206C"));
                db.Scrivi(dgv, 0, "DpUnitaTerminaleR206C", "10");
                using (var dialoghi = new Dialoghi())
                {
                    // At 500 l/h the point is outside the curves; the warning lists the sets with
                    // their flow ranges, Set 0 among them at 1000 - 40000 l/h.
                    db.Scrivi(dgv, 0, "PortataR206C", "500");
                    string avviso = Assert.Single(dialoghi.Testi);
                    // The message must begin with the localized resource text, not merely contain
                    // it.
                    Assert.StartsWith(Ambiente.Rm.GetString("Working_point_out_of_range"), avviso);
                    Assert.Contains("Set 0", avviso);
                    Assert.Contains(1000.ToString("N0") + " - " + 40000.ToString("N0") + " l/h", avviso);
                }
                Assert.Equal(string.Empty, Cella(dgv, "SetRegolazioneR206C"));
                Assert.Equal(0d, Cella(dgv, "DpRegolatoR206C"));
                Assert.Equal(0d, Cella(dgv, "HminPompaR206C"));

                // In mm of water the body's drop at the flow is still checked against 1.5 times the set-point:
                // at 10000 l/h Kv 25 gives (10000 / 2525)^2 = 15.7 kPa, below 1.5 * 20 kPa.
                var unita = db.Controllo<ComboBox>("ComboBoxUnitaDiMisura");
                // Scelta commits the unit change as a user's pick would.
                db.Scelta(unita, unita.Items.IndexOf("l/h - mm.c.a."));
                using (var dialoghi = new Dialoghi())
                {
                    // 20 kPa typed as 2040 mm, at 102 mm of water per kPa.
                    db.Scrivi(dgv, 0, "DpUnitaTerminaleR206C", (20 * 102).ToString());
                    db.Scrivi(dgv, 0, "PortataR206C", "10000");
                    // Last, because writing the drop while the flow is still 500 l/h may already
                    // have raised a warning.
                    Assert.StartsWith(Ambiente.Rm.GetString("Working_point_out_of_range"), dialoghi.Testi.Last());
                }
                Assert.Equal(string.Empty, Cella(dgv, "SetRegolazioneR206C"));
            }
        }

        [Fact]
        public void R206BCDaUnaMisuraAiDueSetEAllaPrevalenzaConPresaAMonte()
        {
            using (var db = new FinestraDB())
            {
                var dgv = db.Scheda("tabPageR206CeR206B", "dgvR206BC");
                // Both description drop-downs of the combined row list three descriptions each.
                var descrizioniB = ((DataGridViewComboBoxCell)dgv.Rows[0].Cells["DescrizioneR206BsistemaBC"]).Items.Cast<string>();
                Assert.Equal(3, descrizioniB.Count());
                Assert.Equal(3, ((DataGridViewComboBoxCell)dgv.Rows[0].Cells["DescrizioneR206CsistemaBC"]).Items.Count);
                db.Scegli(dgv, 0, "DescrizioneR206BsistemaBC", "Valvola statica con presa a monte 1/2\"");
                Assert.Equal("R206BY013", Cella(dgv, "CodiceValvolaB"));
                // The upstream-tap description sets HaPresaDiPressioneAtMonte on the project's
                // first system, read from the form by reflection.
                Assert.True(db.Progetto.SistemiR206BC[0].HaPresaDiPressioneAtMonte);
                db.Scrivi(dgv, 0, "QuantitaBC", "1");
                db.Scrivi(dgv, 0, "DpUnitaTerminaleBC", "10");
                db.Scrivi(dgv, 0, "PortataBC", "300");
                // The upstream tap adds the R206B drop fully open (Kv 2.7) to the 10 kPa: curve L - 1 (12 kPa) stays nearest.
                Assert.Equal("L - 1", Cella(dgv, "SetDiRegolazioneSelezionatoR206C"));
                // R206B sized on 30% of 10 kPa: Kv = 300 / (101 * sqrt 3) = 1.715, table row Kv 1.71, setting "70".
                Assert.Equal("70", Cella(dgv, "SetDiRegolazioneSelezionatoR206B"));
                // Head sums the R206B drop at Kv 1.71, the R206C body drop at Kv 2.5 and the
                // regulated 12 kPa: 3.017 + 1.412 + 12 = 16.43 kPa.
                double atteso = Math.Pow(300 / (101 * 1.71), 2) + Math.Pow(300 / (101 * 2.5), 2) + 12;
                Assert.Equal(atteso, (double)Cella(dgv, "HminPompaBC"), 6);

                // In mm of water the tap's drop is added in the same units as the terminal's.
                var unita = db.Controllo<ComboBox>("ComboBoxUnitaDiMisura");
                db.Scelta(unita, unita.Items.IndexOf("l/h - mm.c.a."));
                // Writing 0 first makes the 1020 that follows differ from whatever the unit switch
                // left in the cell.
                db.Scrivi(dgv, 0, "DpUnitaTerminaleBC", "0");
                db.Scrivi(dgv, 0, "DpUnitaTerminaleBC", (10 * 102).ToString());
                Assert.Equal("L - 1", Cella(dgv, "SetDiRegolazioneSelezionatoR206C"));
                // The same point in mm of water: 16.43 kPa times 102 is about 1676 mm.
                Assert.Equal(atteso * 102, (double)Cella(dgv, "HminPompaBC"), 6);
            }
        }
    }
}
