/*
 * Computes an R206C row, clicks its first cell and opens the chart window from the chart button.
 * That window is modal, so the Dialoghi's Risposta takes its GraficoDpcv chart by reflection
 * before answering OK; the assertions run after the window is gone, on the captured Chart. The
 * chart must hold one series per curve of the valve plus the WorkingPoint series.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace TorraZo.Tests
{
    [Collection("UI")]
    public class GraficoTests
    {
        [Fact]
        public void IlGraficoDiUnaRigaR206CCalcolataMostraLeCurveEIlPuntoDiLavoro()
        {
            using (var db = new FinestraDB())
            {
                var dgv = db.Scheda("tabPageR206C", "dgvR206C");
                db.Scrivi(dgv, 0, "DpUnitaTerminaleR206C", "10");
                db.Scrivi(dgv, 0, "PortataR206C", "300");
                db.Clic(dgv, 0, 0);
                var pulsante = db.Controllo<ToolStripButton>("toolStripButtonGrafico");
                Assert.True(pulsante.Enabled);

                Chart grafico = null;
                using (var dialoghi = new Dialoghi { Risposta = f => { grafico = Ambiente.Campo<Chart>(f, "GraficoDpcv"); return DialogResult.OK; } })
                {
                    pulsante.PerformClick();
                }

                Assert.NotNull(grafico);
                // R206CY103-L, the valve of the row's setting, has ten curves, L - 0 to L - 9.
                int curve = new ValvoleR206C().ListaR206C.Single(v => v.PseudoCodice == "R206CY103-L").TabelleDiRegR206C.Count;
                Assert.Equal(curve + 1, grafico.Series.Count);
                var punto = Assert.Single(grafico.Series["WorkingPoint"].Points);
                // The point is the row's input, 300 l/h and the terminal's 10 kPa, not the 12 kPa
                // the chosen curve reads.
                Assert.Equal(300d, punto.XValue);
                Assert.Equal(10d, punto.YValues[0]);
                Assert.Contains("R206CY103", grafico.Titles["TitoloGrafico"].Text);
                Assert.Contains("L - 1", grafico.Titles["TitoloGrafico"].Text);
            }
        }
    }
}
