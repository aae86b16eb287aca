// Stand-in for Excel automation (Microsoft.Office.Interop.Excel, Microsoft.Office.Core), called only
// by DossierDB. A plain workbook in memory: Workbooks.Open takes the sheet names, in order, from the
// .xlsx (xl/workbook.xml); cells, formats, row heights, inserted and deleted rows and pictures live in
// memory; Visible = true prints each sheet's name and its filled cells, row by row, to standard output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0, msoCTrue = 1 }
}

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPasteType { xlPasteFormats = -4122, xlPasteFormulasAndNumberFormats = 11 }
    public enum XlPasteSpecialOperation { xlPasteSpecialOperationNone = -4142 }
    public enum XlInsertShiftDirection { xlShiftDown = -4121 }
    public enum XlBorderWeight { xlThin = 2 }
    public enum XlColorIndex { xlColorIndexAutomatic = -4105 }
    public enum XlCutCopyMode { xlCopy = 1 }

    public class Application
    {
        private bool visible;
        internal Range Appunti;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook { get; internal set; }
        public bool DisplayAlerts { get; set; } = true;

        /// <summary>
        /// Setting any value empties the copied range, and the getter always gives xlCopy. In Excel
        /// the mode reflects whether a copy is pending.
        /// </summary>
        public XlCutCopyMode CutCopyMode
        {
            get { return XlCutCopyMode.xlCopy; }
            set { Appunti = null; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && ActiveWorkbook != null)
                    ActiveWorkbook.Stampa(Console.Out);
            }
        }
    }

    public class Workbooks
    {
        private readonly Application app;

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        /// <summary>
        /// Only the sheet names are read from the file here, so every sheet starts empty. Excel
        /// loads the cells, formats and pictures.
        /// </summary>
        public Workbook Open(string Filename)
        {
            if (!File.Exists(Filename))
                throw new FileNotFoundException("Cannot open the workbook.", Filename);
            XNamespace ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            var wb = new Workbook(app);
            using (var zip = new ZipArchive(File.OpenRead(Filename), ZipArchiveMode.Read))
            using (var s = zip.GetEntry("xl/workbook.xml").Open())
            {
                foreach (var foglio in XDocument.Load(s).Descendants(ns + "sheet"))
                    wb.Sheets.Aggiungi(new Worksheet(wb, (string)foglio.Attribute("name")));
            }
            app.ActiveWorkbook = wb;
            return wb;
        }
    }

    public class Workbook
    {
        internal Application App { get; }

        internal Workbook(Application app)
        {
            App = app;
            Sheets = new Sheets();
        }

        public Sheets Sheets { get; }

        internal void Stampa(TextWriter w)
        {
            foreach (Worksheet ws in Sheets)
                ws.Stampa(w);
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> fogli = new List<Worksheet>();

        internal void Aggiungi(Worksheet ws) { fogli.Add(ws); }
        internal void Rimuovi(Worksheet ws) { fogli.Remove(ws); }

        public int Count { get { return fogli.Count; } }

        /// <summary>A 1-based position or a sheet name.</summary>
        public Worksheet this[object Index]
        {
            get
            {
                if (Index is string nome)
                    return fogli.FirstOrDefault(f => f.Name == nome) ?? throw new ArgumentException("No sheet named " + nome);
                return fogli[Convert.ToInt32(Index) - 1];
            }
        }

        public IEnumerator GetEnumerator() { return fogli.GetEnumerator(); }
    }

    public class PageSetup
    {
        public string LeftFooter { get; set; }
        public string RightFooter { get; set; }
    }

    public class Borders
    {
        public object Weight { get; set; }
    }

    public class Shapes
    {
        internal readonly List<string> Immagini = new List<string>();

        /// <summary>
        /// This stub records only the file name and position and returns the path. Excel embeds the
        /// picture and returns a Shape.
        /// </summary>
        public object AddPicture(string Filename, Core.MsoTriState LinkToFile, Core.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            if (!File.Exists(Filename))
                throw new FileNotFoundException("Cannot insert the picture.", Filename);
            Immagini.Add(Path.GetFileName(Filename) + " @" + Left + "," + Top);
            return Filename;
        }
    }

    public class Worksheet
    {
        internal const int UltimaColonna = 16384;
        private const double AltezzaRiga = 15, LarghezzaColonna = 48;
        private readonly Workbook wb;
        internal Dictionary<(int, int), object> Valori = new Dictionary<(int, int), object>();
        internal Dictionary<(int, int), object> Formati = new Dictionary<(int, int), object>();
        internal Dictionary<int, double> Altezze = new Dictionary<int, double>();

        internal Worksheet(Workbook wb, string name)
        {
            this.wb = wb;
            Name = name;
        }

        public string Name { get; set; }
        public PageSetup PageSetup { get; } = new PageSetup();
        public Shapes Shapes { get; } = new Shapes();
        internal Application App { get { return wb.App; } }

        /// <summary>The whole sheet; its indexer takes addresses such as "A4", ("A9", "H20") or "12:12".</summary>
        public Range Range { get { return new Range(this, 1, 1, 1048576, UltimaColonna); } }
        public Range Columns { get { return Range; } }

        public Range get_Range(object Cell1, object Cell2 = null) { return Range[Cell1, Cell2]; }

        public void Activate() { }

        /// <summary>
        /// The sheet is removed without a prompt, and DisplayAlerts is ignored. Excel asks for
        /// confirmation unless DisplayAlerts is false.
        /// </summary>
        public void Delete() { wb.Sheets.Rimuovi(this); }

        internal double Altezza(int riga) { return Altezze.TryGetValue(riga, out double h) ? h : AltezzaRiga; }
        internal double Top(int riga) { double t = 0; for (int r = 1; r < riga; r++) t += Altezza(r); return t; }
        internal double Left(int col) { return (col - 1) * LarghezzaColonna; }
        internal double Larghezza(int colonne) { return colonne * LarghezzaColonna; }

        /// <summary>Moves every row from 'da' on by 'n' rows (down when n is positive); rows moved before 'da' are dropped.</summary>
        internal void SpostaRighe(int da, int n)
        {
            Valori = Sposta(Valori, da, n);
            Formati = Sposta(Formati, da, n);
            Altezze = Altezze.Where(a => a.Key < da || a.Key + n >= da)
                             .ToDictionary(a => a.Key >= da ? a.Key + n : a.Key, a => a.Value);
        }

        private static Dictionary<(int, int), object> Sposta(Dictionary<(int, int), object> celle, int da, int n)
        {
            return celle.Where(c => c.Key.Item1 < da || c.Key.Item1 + n >= da)
                        .ToDictionary(c => c.Key.Item1 >= da ? (c.Key.Item1 + n, c.Key.Item2) : c.Key, c => c.Value);
        }

        internal void Stampa(TextWriter w)
        {
            w.WriteLine("== " + Name);
            foreach (var riga in Valori.Where(c => c.Value != null && c.Value.ToString() != string.Empty)
                                       .GroupBy(c => c.Key.Item1).OrderBy(g => g.Key))
            {
                w.WriteLine(riga.Key + ": " + string.Join(" | ", riga.OrderBy(c => c.Key.Item2)
                    .Select(c => Range.NomeColonna(c.Key.Item2) + "=" + c.Value)));
            }
            foreach (string immagine in Shapes.Immagini)
                w.WriteLine("picture " + immagine);
        }
    }

    public class Range : IEnumerable
    {
        private readonly Worksheet ws;
        private readonly int r1, c1, r2, c2;

        internal Range(Worksheet ws, int r1, int c1, int r2, int c2)
        {
            this.ws = ws;
            this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2;
        }

        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                var a = Indirizzo(Cell1.ToString());
                var b = Cell2 == null || Cell2 == Type.Missing ? a : Indirizzo(Cell2.ToString());
                return new Range(ws, Math.Min(a.Item1, b.Item1), Math.Min(a.Item2, b.Item2), Math.Max(a.Item3, b.Item3), Math.Max(a.Item4, b.Item4));
            }
        }

        /// <summary>"B7" gives (7, 2, 7, 2); "12:12" gives the whole row 12.</summary>
        private static (int, int, int, int) Indirizzo(string indirizzo)
        {
            var righe = Regex.Match(indirizzo, @"^(\d+):(\d+)$");
            if (righe.Success)
                return (int.Parse(righe.Groups[1].Value), 1, int.Parse(righe.Groups[2].Value), Worksheet.UltimaColonna);
            var cella = Regex.Match(indirizzo.ToUpperInvariant(), @"^\$?([A-Z]+)\$?(\d+)$");
            if (!cella.Success)
                throw new ArgumentException("Address not understood: " + indirizzo);
            int col = cella.Groups[1].Value.Aggregate(0, (n, c) => n * 26 + (c - 'A' + 1));
            int riga = int.Parse(cella.Groups[2].Value);
            return (riga, col, riga, col);
        }

        internal static string NomeColonna(int col)
        {
            string nome = string.Empty;
            for (; col > 0; col = (col - 1) / 26)
                nome = (char)('A' + (col - 1) % 26) + nome;
            return nome;
        }

        private IEnumerable<(int, int)> Celle()
        {
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                    yield return (r, c);
        }

        /// <summary>Reads the top-left cell; an object[] fills the range's first row from its left, any other value fills every cell.</summary>
        public dynamic Value
        {
            get { return ws.Valori.TryGetValue((r1, c1), out object v) ? v : null; }
            set
            {
                // Excel returns a 2-D array for a multi-cell range, but here only the top-left
                // cell is read. A 1-D array fills just the first row here, where Excel repeats it
                // in every row. A 2-D array is not an object[], so it is stored whole in each
                // cell.
                if (value is object[] riga)
                    for (int i = 0; i < riga.Length && c1 + i <= c2; i++)
                        ws.Valori[(r1, c1 + i)] = riga[i];
                else
                    foreach (var cella in Celle())
                        ws.Valori[cella] = value;
            }
        }

        /// <summary>The top-left cell as text; this workbook keeps no formulas, so that is its value.</summary>
        public dynamic Formula
        {
            get { return Convert.ToString((object)Value, System.Globalization.CultureInfo.InvariantCulture); }
        }

        public dynamic Value2
        {
            get { return Value; }
            set { Value = value; }
        }

        public dynamic NumberFormat
        {
            get { return ws.Formati.TryGetValue((r1, c1), out object f) ? f : "General"; }
            set { foreach (var cella in Celle()) ws.Formati[cella] = value; }
        }

        public Range EntireRow { get { return new Range(ws, r1, 1, r2, Worksheet.UltimaColonna); } }

        public dynamic RowHeight
        {
            get { return ws.Altezza(r1); }
            set { for (int r = r1; r <= r2; r++) ws.Altezze[r] = Convert.ToDouble(value); }
        }

        public double Left { get { return ws.Left(c1); } }
        public double Top { get { return ws.Top(r1); } }
        public double Width { get { return ws.Larghezza(c2 - c1 + 1); } }
        public double Height { get { return ws.Top(r2 + 1) - ws.Top(r1); } }

        public Borders Borders { get; } = new Borders();

        /// <summary>Inserts as many empty rows as the range holds above it, shifting the rows below down.</summary>
        public object Insert(object Shift, object CopyOrigin)
        {
            // Shift and CopyOrigin are ignored, and whole rows always move down. In Excel,
            // xlShiftDown on a partial range moves only that range's columns.
            ws.SpostaRighe(r1, r2 - r1 + 1);
            return true;
        }

        /// <summary>Removes the range's rows, shifting the rows below up.</summary>
        public object Delete(object Shift)
        {
            // Shift is ignored and whole rows always move up, as in Insert.
            ws.SpostaRighe(r2 + 1, -(r2 - r1 + 1));
            return true;
        }

        public object Copy()
        {
            ws.App.Appunti = this;
            return true;
        }

        /// <summary>Pastes the copied range's number formats (xlPasteFormats) or its values and formats.</summary>
        public object PasteSpecial(XlPasteType Paste, XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose)
        {
            Range origine = ws.App.Appunti;
            if (origine == null)
                return false;
            // Operation, SkipBlanks and Transpose are ignored. A copied cell with no stored value
            // leaves the destination unchanged, where Excel would clear it. Only number formats
            // count as formats here.
            foreach (var cella in origine.Celle())
            {
                var dest = (r1 + cella.Item1 - origine.r1, c1 + cella.Item2 - origine.c1);
                if (origine.ws.Formati.TryGetValue(cella, out object f))
                    ws.Formati[dest] = f;
                if (Paste != XlPasteType.xlPasteFormats && origine.ws.Valori.TryGetValue(cella, out object v))
                    ws.Valori[dest] = v;
            }
            return true;
        }

        public object BorderAround(object LineStyle, XlBorderWeight Weight, XlColorIndex ColorIndex, object Color)
        {
            // Only the weight is kept, since borders are never shown here.
            Borders.Weight = Weight;
            return true;
        }

        public object Select() { return true; }

        public object Activate() { return true; }

        /// <summary>
        /// AutoFit does nothing here, whereas Excel resizes the rows or columns to their contents.
        /// </summary>
        public object AutoFit() { return true; }

        public IEnumerator GetEnumerator()
        {
            foreach (var cella in Celle())
                yield return new Range(ws, cella.Item1, cella.Item2, cella.Item1, cella.Item2);
        }
    }
}
