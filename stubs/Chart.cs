// Stand-in for the chart control (System.Windows.Forms.DataVisualization.Charting), called only by
// FormChartDpcv: Mono's library is a skeleton (ChartArea.AxisX is null). A plain chart: it paints the
// title, the axes between Minimum and Maximum, each Line series as a polyline with its name and each
// Point series as markers; PixelPositionToValue is the inverse of that mapping and HitTest finds a data
// point within a few pixels.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point = 0, Line = 3 }
    public enum MarkerStyle { None = 0, Square = 1, Circle = 2 }
    public enum ChartValueType { Auto = 0, Double = 1 }
    public enum Docking { Top = 0, Right = 1, Bottom = 2, Left = 3 }
    public enum ChartDashStyle { NotSet = 0, Dash = 1, Solid = 5 }
    public enum ChartElementType { Nothing = 0, Title = 1, PlotArea = 2, Axis = 3, Gridlines = 5, DataPoint = 16 }

    /// <summary>A list whose items are also found by Name; a second item with a name already held is refused.</summary>
    public class ChartNamedCollection<T> : Collection<T>
    {
        private readonly Func<T, string> nome;
        private readonly Action<T> aggiunto;

        internal ChartNamedCollection(Func<T, string> nome, Action<T> aggiunto = null)
        {
            this.nome = nome;
            this.aggiunto = aggiunto;
        }

        public T this[string name]
        {
            get { return this.FirstOrDefault(x => nome(x) == name) ?? throw new ArgumentException("No element named " + name); }
        }

        protected override void InsertItem(int index, T item)
        {
            if (this.Any(x => nome(x) == nome(item)))
                throw new ArgumentException("An element named " + nome(item) + " already exists.");
            base.InsertItem(index, item);
            aggiunto?.Invoke(item);
        }
    }

    public class Grid { public bool Enabled { get; set; } public Color LineColor { get; set; } = Color.Gainsboro; }
    public class TickMark { public bool Enabled { get; set; } = true; public Color LineColor { get; set; } = Color.Black; }
    public class LabelStyle { public Font Font { get; set; } public string Format { get; set; } = string.Empty; }

    public class Cursor
    {
        public double Position { get; set; } = double.NaN;
        public ChartDashStyle LineDashStyle { get; set; }
        public int LineWidth { get; set; } = 1;
    }

    public class Axis
    {
        internal ChartArea Area;
        internal bool Verticale;

        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public string Title { get; set; } = string.Empty;
        public double Crossing { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public Color TitleForeColor { get; set; } = Color.Black;
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MinorTickMark { get; } = new TickMark();
        public LabelStyle LabelStyle { get; } = new LabelStyle();

        /// <summary>The limits set, or else 0 and the largest value of the area's series.</summary>
        internal double Min { get { return double.IsNaN(Minimum) ? 0 : Minimum; } }
        /// <summary>
        /// Unlike the chart library's automatic scaling, which rounds to tidy limits, an unset
        /// Minimum is simply 0 here and an unset Maximum is the largest point value. For example, Y
        /// values 3 and 8 give a 0–8 axis. With no points, or none above Min, the range is Min to
        /// Min + 1.
        /// </summary>
        internal double Max
        {
            get
            {
                if (!double.IsNaN(Maximum)) return Maximum;
                var valori = Area.Punti().Select(p => Verticale ? p.YValues[0] : p.XValue).ToList();
                return valori.Count > 0 && valori.Max() > Min ? valori.Max() : Min + 1;
            }
        }

        public double ValueToPixelPosition(double value)
        {
            RectangleF r = Area.Rettangolo;
            return Verticale ? r.Bottom - (value - Min) / (Max - Min) * r.Height
                             : r.Left + (value - Min) / (Max - Min) * r.Width;
        }

        public double PixelPositionToValue(double position)
        {
            RectangleF r = Area.Rettangolo;
            return Verticale ? Min + (r.Bottom - position) / r.Height * (Max - Min)
                             : Min + (position - r.Left) / r.Width * (Max - Min);
        }
    }

    public class ChartArea
    {
        internal Chart Chart;

        public ChartArea()
        {
            foreach (var a in new[] { AxisX, AxisX2, AxisY, AxisY2 })
                a.Area = this;
            AxisY.Verticale = AxisY2.Verticale = true;
        }

        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        /// <summary>
        /// CursorX and CursorY only store their settings in this stub and are never painted,
        /// whereas the library draws a cursor line at Position.
        /// </summary>
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();

        /// <summary>The plot rectangle: the chart's client area less room for the title, labels and legend.</summary>
        internal RectangleF Rettangolo
        {
            get
            {
                Rectangle c = Chart.ClientRectangle;
                // Margins here are fixed rather than fitted to labels and titles as in the
                // library. For example, a 400×300 client area gives a plot at (70, 50) sized
                // 300×190.
                return new RectangleF(c.Left + 70, c.Top + 50, Math.Max(1, c.Width - 100), Math.Max(1, c.Height - 110));
            }
        }

        internal System.Collections.Generic.IEnumerable<DataPoint> Punti()
        {
            return Chart.Series.Where(s => s.ChartArea == Name || string.IsNullOrEmpty(s.ChartArea)).SelectMany(s => s.Points);
        }
    }

    public class Legend
    {
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Docking Docking { get; set; } = Docking.Right;
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
    }

    public class DataPoint
    {
        public DataPoint() { YValues = new double[1]; }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint> { }

    public class Series
    {
        public Series() : this(string.Empty) { }
        public Series(string name) { Name = name; }

        public string Name { get; set; }
        public string ChartArea { get; set; } = string.Empty;
        public string Legend { get; set; } = string.Empty;
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public bool IsVisibleInLegend { get; set; } = true;
        public Color Color { get; set; } = Color.Empty;
        public Color MarkerColor { get; set; } = Color.Empty;
        public Color MarkerBorderColor { get; set; } = Color.Empty;
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public int BorderWidth { get; set; } = 1;
        public int LabelBorderWidth { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public ChartArea ChartArea { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Tavolozza = { Color.RoyalBlue, Color.SeaGreen, Color.DarkOrange, Color.Purple, Color.Teal, Color.Firebrick, Color.Olive, Color.SteelBlue, Color.Sienna, Color.DeepPink };

        public Chart()
        {
            ChartAreas = new ChartNamedCollection<ChartArea>(a => a.Name, a => a.Chart = this);
            Series = new ChartNamedCollection<Series>(s => s.Name);
            // Legends are held but never drawn in this stub, unlike the library's legend box. A
            // Line series shows its name beside its last point instead.
            Legends = new ChartNamedCollection<Legend>(l => l.Name);
            Titles = new ChartNamedCollection<Title>(t => t.Name);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartNamedCollection<ChartArea> ChartAreas { get; }
        public ChartNamedCollection<Series> Series { get; }
        public ChartNamedCollection<Legend> Legends { get; }
        public ChartNamedCollection<Title> Titles { get; }
        public Color BorderlineColor { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        private ChartArea Area(Series s)
        {
            return ChartAreas.FirstOrDefault(a => a.Name == s.ChartArea) ?? ChartAreas.FirstOrDefault();
        }

        /// <summary>DataPoint within 5 pixels of a plotted point, else PlotArea inside the plot rectangle, else Nothing.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            // Only DataPoint, PlotArea or Nothing come back here, and the first series in order
            // with a point within 5 pixels wins. The library also reports titles, axes and
            // gridlines.
            foreach (Series s in Series)
            {
                ChartArea a = Area(s);
                for (int i = 0; i < s.Points.Count; i++)
                {
                    double px = a.AxisX.ValueToPixelPosition(s.Points[i].XValue);
                    double py = a.AxisY.ValueToPixelPosition(s.Points[i].YValues[0]);
                    if (Math.Abs(px - x) <= 5 && Math.Abs(py - y) <= 5)
                        return new HitTestResult { ChartElementType = ChartElementType.DataPoint, ChartArea = a, Series = s, PointIndex = i };
                }
            }
            ChartArea area = ChartAreas.FirstOrDefault();
            if (area != null && area.Rettangolo.Contains(x, y))
                return new HitTestResult { ChartElementType = ChartElementType.PlotArea, ChartArea = area };
            return new HitTestResult();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Title t in Titles)
                g.DrawString(t.Text, t.Font ?? Font, Brushes.Black, new RectangleF(0, 6, Width, 40), new StringFormat { Alignment = StringAlignment.Center });
            ChartArea area = ChartAreas.FirstOrDefault();
            if (area == null) return;
            RectangleF r = area.Rettangolo;
            using (var sfondo = new SolidBrush(area.BackColor)) g.FillRectangle(sfondo, r);
            DisegnaAsse(g, area.AxisX, r);
            DisegnaAsse(g, area.AxisY, r);
            g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
            int colore = 0;
            // As a chart control does, the series are clipped to the plot area.
            g.SetClip(r);
            foreach (Series s in Series)
            {
                ChartArea a = Area(s);
                PointF[] punti = s.Points.Select(p => new PointF((float)a.AxisX.ValueToPixelPosition(p.XValue), (float)a.AxisY.ValueToPixelPosition(p.YValues[0]))).ToArray();
                // An unset colour takes the next palette entry, counted only over series without a
                // colour, so these colours differ from the library's default palette.
                Color c = s.Color.IsEmpty ? Tavolozza[colore++ % Tavolozza.Length] : s.Color;
                // A Line series with a single point draws nothing here. Point series are always
                // circles whatever MarkerStyle says, whereas the library draws the chosen marker
                // shape.
                if (s.ChartType == SeriesChartType.Line && punti.Length > 1)
                {
                    using (var penna = new Pen(c, s.BorderWidth)) g.DrawLines(penna, punti);
                    // A curve's name stands beside its last point, when that point is within the plot's height.
                    g.ResetClip();
                    if (punti.Last().Y >= r.Top && punti.Last().Y <= r.Bottom)
                        using (var pennello = new SolidBrush(c)) g.DrawString(s.Name, Font, pennello, punti.Last().X + 3, punti.Last().Y - 6);
                    g.SetClip(r);
                }
                else if (s.ChartType == SeriesChartType.Point)
                {
                    using (var pennello = new SolidBrush(s.MarkerColor.IsEmpty ? c : s.MarkerColor))
                        foreach (PointF p in punti)
                            g.FillEllipse(pennello, p.X - s.MarkerSize / 2f, p.Y - s.MarkerSize / 2f, s.MarkerSize, s.MarkerSize);
                }
            }
        }

        private void DisegnaAsse(Graphics g, Axis asse, RectangleF r)
        {
            const int tacche = 5;
            for (int i = 0; i <= tacche; i++)
            {
                double valore = asse.Min + (asse.Max - asse.Min) * i / tacche;
                // Labels and axis titles use the control's Font and black here, ignoring
                // LabelStyle.Font and TitleForeColor, which the library applies.
                string testo = valore.ToString(asse.LabelStyle.Format);
                float pos = (float)asse.ValueToPixelPosition(valore);
                if (asse.Verticale)
                {
                    g.DrawLine(Pens.Gainsboro, r.Left, pos, r.Right, pos);
                    g.DrawString(testo, Font, Brushes.Black, r.Left - 5 - g.MeasureString(testo, Font).Width, pos - 7);
                }
                else
                {
                    g.DrawLine(Pens.Gainsboro, pos, r.Top, pos, r.Bottom);
                    g.DrawString(testo, Font, Brushes.Black, pos - g.MeasureString(testo, Font).Width / 2, r.Bottom + 4);
                }
            }
            if (asse.Verticale)
                g.DrawString(asse.Title, Font, Brushes.Black, 5, r.Top - 20);
            else
                g.DrawString(asse.Title, Font, Brushes.Black, r.Right - g.MeasureString(asse.Title, Font).Width, r.Bottom + 22);
        }
    }
}
