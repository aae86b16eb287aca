/*
 * Shows a valve's regulation curves as lines on a chart, with the system's working point as a
 * single marker. Both constructors copy labels from their system object and build the title
 * through ImpostazioniGeneraliGrafico. That call sets the unit names, the number formats and the
 * working-point strings, and only then are the curves loaded, because
 * AggiungiCurveDiRegolazioneValvolaR206C reads all of those fields. The curves are found by
 * PseudoCodice in ValvoleR206C and converted from the standard units to the current ones. Mouse
 * handlers hooked on Load move dashed cursors and show the flow and Dp under a click.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TorraZo
{
    public partial class FormChartDpcv : Form
    {
        /// <summary>
        /// Supplies the localized "Portata", "DeltaP" and "SetRegolazione" labels used in the title
        /// and tooltip.
        /// </summary>
        readonly ResourceManager rm;
        string RifValvola;
        string CodiceValvola;
        string SetRegolazione;

        /// <summary>
        /// Flow and pressure unit names, taken from UnitaDiMisura.UnitaCorrente; FnG and FnP below
        /// are the matching number format strings.
        /// </summary>
        string UmG;
        string UmDp;
        string WpG; // Punto di lavoro in [UmG]
        string WpDp; // Punto di lavoro in [UmDp]
        string FnG;
        string FnP;

        /// <summary>
        /// Replaced with a new instance on every accepted click.
        /// </summary>
        ToolTip ClickToolTip = new ToolTip();

        #region Costruttore e impostazioni iniziali della form

        /// <summary>
        /// ImpostazioniGeneraliGrafico must run before the curves are added, because the curves use
        /// the units, formats and working point that it sets.
        /// </summary>
        public FormChartDpcv(ResourceManager resMan, SistemaR206C sistema)
        {
            InitializeComponent();
            rm = resMan;
            RifValvola = sistema.Etichetta;
            CodiceValvola = sistema.Codice;
            SetRegolazione = sistema.SetDiRegolazioneSelezionato;
            ImpostazioniGeneraliGrafico(sistema);
            AggiungiCurveDiRegolazioneValvolaR206C(sistema.PseudoCodice);
        }

        /// <summary>
        /// Follows the same sequence as the other constructor, but takes the R206C code and set
        /// from SistemaR206BC.
        /// </summary>
        public FormChartDpcv(ResourceManager resMan, SistemaR206BC sistema)
        {
            InitializeComponent();
            rm = resMan;
            RifValvola = sistema.Etichetta;
            CodiceValvola = sistema.CodiceR206C;
            SetRegolazione = sistema.SetDiRegolazioneSelezionatoR206C;
            ImpostazioniGeneraliGrafico(sistema);
            AggiungiCurveDiRegolazioneValvolaR206C(sistema.PseudoCodice);
        }

        /// <summary>
        /// UnitaCorrente must hold at least two parts separated by '-', flow first: a value such as
        /// "A - B" gives UmG "A" and UmDp "B".
        /// </summary>
        void ImpostaFormatiNumerici()
        {
            // Determino le unità di misura con le quali viene esposta la tabella e il grafico
            string[] UnitaDiMisuraCorrenti = UnitaDiMisura.UnitaCorrente.Split('-');
            UmG = UnitaDiMisuraCorrenti[0].Trim();
            UmDp = UnitaDiMisuraCorrenti[1].Trim();

            // Determino i formati di stampa delle portate e delle pressioni
            FnG = UnitaDiMisura.GetNumberFormatPerExcel(UnitaDiMisura.FnG);
            FnP = UnitaDiMisura.GetNumberFormatPerExcel(UnitaDiMisura.FnP);
        }

        void ImpostazioniGeneraliGrafico(SistemaDiBilanciamento s)
        {
            ImpostaFormatiNumerici();
            // The working point is kept as formatted text. It is parsed back later to plot the
            // marker, so the marker sits at the rounded value shown in the title.
            WpG = s.Portata.ToString(FnG); // Portata nell'unità di misura UmG
            WpDp = s.DpUnitaTerminale.ToString(FnP); // Dp nell'unità di misura UmDp
            string portata = rm.GetString("Portata") + " = " + WpG + " [" + UmG + "]";
            string deltaP = rm.GetString("DeltaP") + " = " + WpDp + " [" + UmDp + "]";
            string set_regolazione = rm.GetString("SetRegolazione") + " = " + SetRegolazione;
            string spazioFraInformazioni = "       ";
            string informazioniPuntoDiLavoro = CodiceValvola + spazioFraInformazioni
                                                             + portata + "      " 
                                                             + deltaP + "      " 
                                                             + set_regolazione;

            // With an empty or null RifValvola the title begins with the valve code; otherwise the
            // reference and a comma come first.
            GraficoDpcv.Titles["TitoloGrafico"].Text = 
                string.IsNullOrEmpty(RifValvola)
                ? informazioniPuntoDiLavoro
                : RifValvola + ",   " + informazioniPuntoDiLavoro;
        }

        /// <summary>
        /// Only the first valve matching the pseudo-code is skipped; the last match is used. If
        /// none matches, the method returns before any curve, point or axis range is set.
        /// </summary>
        void AggiungiCurveDiRegolazioneValvolaR206C(string pseudoCodiceValvola)
        {
            string unitaOrigine = UnitaDiMisura.UnitaStandard;
            string unitaDestinazione = UnitaDiMisura.UnitaCorrente;

            // Pulisco gli oggetti grafici
            foreach (Series s in GraficoDpcv.Series) s.Points.Clear();

            // Estrazione della valvola desiderata
            ValvolaR206C valvola = null;
            var tabella = new ValvoleR206C();
            var query = from v in tabella.ListaR206C
                        where v.PseudoCodice == pseudoCodiceValvola
                        select v;

            foreach (var v in query)
            {
                valvola = v;
            }
            if (valvola == null) return;

            // Creazione delle curve di regolazione
            foreach (var t in valvola.TabelleDiRegR206C)
            {
                // Each regulation table becomes one line series named after its Set, so Set values
                // are expected to differ between tables.
                var curva = new Series(t.Set);
                curva.BorderWidth = 2;
                curva.LabelBorderWidth = 20;
                curva.ChartType = SeriesChartType.Line;

                foreach (var v in t.TabellaRegolazioneR206C)
                {
                    // Key is the flow and Value the Dp, both in standard units; each is converted
                    // to the current unit before plotting.
                    double aG = v.Key;
                    aG = Formule.ConvertiPortata(aG, unitaOrigine, unitaDestinazione);
                    double adP = v.Value;
                    adP = Formule.ConvertiPressione(adP, unitaOrigine, unitaDestinazione);
                    var p = new DataPoint(aG, adP);
                    curva.Points.Add(p);
                }
                GraficoDpcv.Series.Add(curva);
            }

            // Creazione del punto di lavoro
            double y = double.Parse(WpG);
            double x = double.Parse(WpDp);
            var w = new DataPoint(y, x);
            GraficoDpcv.Series["WorkingPoint"].Points.Add(w);

            // Valutazione della portata minima e massima per dimensionare il grafico
            double minY = valvola.TabelleDiRegR206C.Max(g => g.PortataMinima);
            minY = Formule.ConvertiPortata(minY, unitaOrigine, unitaDestinazione);
            double maxY = valvola.TabelleDiRegR206C.Max(g => g.PortataMassima);
            maxY = Formule.ConvertiPortata(maxY, unitaOrigine, unitaDestinazione);

            // Impostazione più di dettaglio del grafico
            GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisX.Minimum = 0;
            // The X axis runs from 0 to the largest PortataMassima among all tables, converted to
            // the current flow unit.
            GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisX.Maximum = maxY;
            GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisX.Title = "[" + UmG + "]";
            GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisX.LabelStyle.Format = FnG;
            GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisX.MinorGrid.Enabled = true;

            // Valutazione della pressione minima e massima per dimensionare il grafico, in base all'ultima
            // tabella di regolazione della valvola
            int indice = valvola.TabelleDiRegR206C.Count;
            var tabellaRegMassima = valvola.TabelleDiRegR206C[indice - 1];
            double[] dpBar = tabellaRegMassima.TabellaRegolazioneR206C.Values.ToArray();
            double minX = dpBar.Min();
            minX = Formule.ConvertiPressione(minX, unitaOrigine, unitaDestinazione);
            double maxX = dpBar.Max();
            maxX = Formule.ConvertiPressione(maxX, unitaOrigine, unitaDestinazione);

            // Impostazione più di dettaglio del grafico
            GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisY.Minimum = 0;
            GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisY.Maximum = maxX;
            GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisY.Title = "[" + UmDp + "]";
            GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisY.LabelStyle.Format = FnP;
            GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisY.MinorGrid.Enabled = true;
        }

        #endregion

        #region Disegno

        /// <summary>
        /// The handlers are attached here rather than in the designer code.
        /// </summary>
        void FormChartDpcv_Load(object sender, EventArgs e)
        {
            // Eventi disegno grafico
            GraficoDpcv.MouseClick += GraficoDpcv_MouseClick;
            GraficoDpcv.MouseMove += GraficoDpcv_MouseMove;
        }

        void GraficoDpcv_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Per avere le coordinate del puntatore del mouse
                Point p = default;
                p = e.Location;

                var result = GraficoDpcv.HitTest(p.X, p.Y);
                // Only clicks that land on a data point or a gridline are handled.
                if (result.ChartElementType == ChartElementType.DataPoint ||
                    result.ChartElementType == ChartElementType.Gridlines)
                {
                    #region Recupero i minmax degli assi del grafico per limitare solo a questo spazio la gestione del tooltip
                    double minX = GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisX.Minimum;
                    double maxX = GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisX.Maximum;
                    double minY = GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisY.Minimum;
                    double maxY = GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisY.Maximum;
                    #endregion

                    // Pixel positions become axis values. The bounds check below then drops clicks
                    // that fall outside the plotted range.
                    double axisX = result.ChartArea.AxisX.PixelPositionToValue(p.X);
                    double axisY = result.ChartArea.AxisY.PixelPositionToValue(p.Y);

                    if (axisX >= minX && axisX <= maxX && axisY >= minY && axisY<=maxY)
                    {
                        string valoreX = axisX.ToString(FnG);
                        string valoreY = axisY.ToString(FnP);
                        string testoX = rm.GetString("Portata") + " " + valoreX + " [" + UmG + "]";
                        string testoY = rm.GetString("DeltaP") + " " + valoreY + " [" + UmDp + "]";
                        // The tooltip appears 10 pixels to the right of the pointer, with the Dp
                        // line above the flow line.
                        var loc = new Point(e.X + 10, e.Y);
                        // The old tooltip is released and a new one created, so only one value box
                        // is visible at a time.
                        ClickToolTip.RemoveAll();
                        ClickToolTip.Dispose();
                        ClickToolTip = new ToolTip();
                        ClickToolTip.Show(testoY + "\n" + testoX, GraficoDpcv, loc);
                    }
                }
            }
            catch
            {
            }
        }

        void GraficoDpcv_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Point p = new Point(e.X, e.Y);
                GraficoDpcv.ChartAreas["ChartAreaDpcv"].CursorX.Position = GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisX.PixelPositionToValue(e.X);
                GraficoDpcv.ChartAreas["ChartAreaDpcv"].CursorX.LineDashStyle = ChartDashStyle.Dash;
                GraficoDpcv.ChartAreas["ChartAreaDpcv"].CursorX.LineWidth = 2;

                GraficoDpcv.ChartAreas["ChartAreaDpcv"].CursorY.Position = GraficoDpcv.ChartAreas["ChartAreaDpcv"].AxisY.PixelPositionToValue(e.Y);
                GraficoDpcv.ChartAreas["ChartAreaDpcv"].CursorY.LineDashStyle = ChartDashStyle.Dash;
                GraficoDpcv.ChartAreas["ChartAreaDpcv"].CursorY.LineWidth = 2;

            }
            catch
            {
            }

        }

        #endregion
    }
}
