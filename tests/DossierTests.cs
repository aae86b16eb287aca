using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TorraZo.Tests
{
    /// <summary>The print drop-down's two items, through DossierDB and the Excel stand-in, which prints the workbook.</summary>
    [Collection("UI")]
    public class DossierTests
    {
        static string Stampa(FinestraDB db, string voce)
        {
            var uscita = Console.Out;
            var testo = new StringWriter();
            Console.SetOut(testo);
            try
            {
                db.Controllo<ToolStripMenuItem>(voce).PerformClick();
            }
            finally
            {
                Console.SetOut(uscita);
            }
            return testo.ToString();
        }

        [Fact]
        public void LaListaMaterialiSommaICodiciRipetutiESaltaLeQuantitaNulle()
        {
            using (var db = new FinestraDB())
            {
                db.R206ACalcolata();
                db.Controllo<ToolStripButton>("copiaToolStripButton").PerformClick();
                string stampa = Stampa(db, "CreaListaMaterialiToolStripMenuItem");
                Assert.Contains("== Lista materiali", stampa);
                // E=4 is 2 + 2: the computed row and its copy share code R206AY104 and are summed
                // into one line.
                Assert.Contains("10: A=1 | B=R206AY104 | C=Valvola dinamica 3/4\" | E=4", stampa);
                // The accessories, the R206C and R206B+C rows all have quantity zero.
                Assert.DoesNotContain("R206AA001", stampa);
                Assert.DoesNotContain("R206CY103", stampa);
                // The materials list alone prints no R206A system section.
                Assert.DoesNotContain("== R206A", stampa);
                Assert.Contains("picture Generico.jpg", stampa);
            }
        }

        [Fact]
        public void IlDossierCompletoScriveLeRigheDeiSistemiELeIntestazioniTradotte()
        {
            using (var db = new FinestraDB())
            {
                db.R206ACalcolata();
                db.Controllo<ToolStripButton>("copiaToolStripButton").PerformClick();
                var lingue = db.Controllo<ComboBox>("ComboBoxLingue");
                // Index 1 of the language combo gives the English headings checked below.
                db.Scelta(lingue, 1);
                string stampa = Stampa(db, "CreaDossierToolStripMenuItem");
                Assert.Contains("== Materials list", stampa);
                // The row 8 and row 9 checks look only at the text after the R206A section starts.
                string r206a = stampa.Substring(stampa.IndexOf("== R206A"));
                Assert.Contains("8: A=Label | B=Code | C=Quantity | D=Size | E=Description | F=Flow [l/h] | G=Setting | H=ΔP [kPa]", r206a);
                // H=35 is the row's pump head, terminal 10 plus valve minimum 25 kPa.
                Assert.Contains("9: A=Piano 1 | B=R206AY104 | C=2 | D=3/4\" | E=Dynamic valve 3/4\" | F=500 | G=L - 3 | H=35", r206a);
                Assert.Contains("== R206B+C", stampa);
            }
        }
    }
}
