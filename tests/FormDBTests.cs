using System.IO;
using System.Linq;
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
                foreach (var (griglia, colonna, file) in new[] {
                    ("dgvR206A", "CodiceValvolaR206A", "R206A.xml"), ("dgvR206B", "CodiceValvolaR206B", "R206B.xml"),
                    ("dgvR206C", "CodiceValvolaR206C", "R206C.xml"), ("dgvR206BC", "CodiceValvolaC", "R206C.xml") })
                {
                    var dgv = db.Griglia(griglia);
                    Assert.Equal(1, dgv.Rows.Count);
                    Assert.Contains((string)dgv.Rows[0].Cells[colonna].Value, Codici(file));
                }
                Assert.Equal(Ambiente.Rm.GetString("Portata"), db.Griglia("dgvR206A").Columns["PortataR206A"].HeaderText);
                Assert.Equal(Codici("Catalogo.xml").Length, db.Griglia("dgvCatalogo").Rows.Count);
            }
        }
    }
}
