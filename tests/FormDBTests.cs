/*
 * Opens FormDB once and checks, for each of the four calculation tabs, that its grid starts with
 * one row whose valve code appears in the matching data file. Codici reads every Codice element of
 * a file in the output folder's DbXml directory, so the test follows the shipped data rather than
 * fixed codes. The R206B+C grid's code is checked against R206C.xml, and the catalog grid must
 * have one row per code in Catalogo.xml.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace TorraZo.Tests
{
    [Collection("UI")]
    public class FormDBTests
    {
        static string[] Codici(string file)
        {
            return XDocument.Load(Path.Combine(Ambiente.Uscita, "DbXml", file)).Descendants("Codice").Select(c => c.Value).ToArray();
        }

        [Fact]
        public void FormDBSiApreConUnaRigaPerGrigliaPresaDaiFileDati()
        {
            using (var db = new FinestraDB())
            {
                foreach (var (pagina, griglia, colonna, file, descrizione) in new[] {
                    ("tabPageR206A", "dgvR206A", "CodiceValvolaR206A", "R206A.xml", "DescrizioneR206A"),
                    ("tabPageR206B", "dgvR206B", "CodiceValvolaR206B", "R206B.xml", "DescrizioneR206B"),
                    ("tabPageR206C", "dgvR206C", "CodiceValvolaR206C", "R206C.xml", "DescrizioneR206C"),
                    ("tabPageR206CeR206B", "dgvR206BC", "CodiceValvolaC", "R206C.xml", "DescrizioneR206CsistemaBC") })
                {
                    var dgv = db.Scheda(pagina, griglia);
                    Assert.Equal(1, dgv.Rows.Count);
                    Assert.Contains((string)dgv.Rows[0].Cells[colonna].Value, Codici(file));
                    // The first row's description drop-down holds its size's descriptions at the first start.
                    var voci = ((DataGridViewComboBoxCell)dgv.Rows[0].Cells[descrizione]).Items;
                    Assert.Contains(dgv.Rows[0].Cells[descrizione].Value, voci.Cast<object>());
                }
                // The flow column's header comes from the Portata resource in the current culture.
                Assert.Equal(Ambiente.Rm.GetString("Portata"), db.Griglia("dgvR206A").Columns["PortataR206A"].HeaderText);
                Assert.Equal(Codici("Catalogo.xml").Length, db.Griglia("dgvCatalogo").Rows.Count);
            }
        }
    }
}
