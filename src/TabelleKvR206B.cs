/*
 * Builds in memory a fixed set of lookup tables, each pairing a code string with an ascending map
 * from Kv value to setting label. The TabelleKvR206B constructor calls GetListR206B, which creates
 * one TabellaKvR206B per code, each with its own new SortedDictionary. It then copies the returned
 * list into the public TabelleKvValvoleBilStatico field. All data is written in code, so every new
 * TabelleKvR206B instance rebuilds all 24 tables, and no list or map is shared between instances.
 */
using System.Collections.Generic;

namespace TorraZo
{
    /// <summary>
    /// Holder for one table: a code and its Kv-to-setting map. Both are public mutable fields, so
    /// any code holding the object can replace or edit them after construction.
    /// </summary>
    public class TabellaKvR206B
    {
        /// <summary>
        /// Each table built in GetListR206B gets a distinct code, though several tables carry
        /// identical pairs.
        /// </summary>
        public string Codice;
        /// <summary>
        /// Keys are Kv values as doubles and values are setting labels as text, for example 1.33
        /// maps to "50" in R206BY003, so a caller needing a number must parse the label.
        /// SortedDictionary enumerates in ascending key order, and in every table built here Kv
        /// also rises with the setting, so key order is also setting order. The indexer needs the
        /// exact double: the same literal always gives the same key, but a Kv between two entries,
        /// such as 1.30 in R206BY003, finds nothing.
        /// </summary>
        public SortedDictionary<double, string> Kv_Set;

        /// <summary>
        /// Stores both arguments as given, with no checks, so a null code or map is kept. The map
        /// is the caller's own instance, not a copy, so later edits made through the caller's
        /// reference show up in this table.
        /// </summary>
        public TabellaKvR206B(string codice, SortedDictionary<double, string> sd)
        {
            this.Codice = codice;
            this.Kv_Set = sd;
        }
    }

    /// <summary>
    /// Owns the full list of tables. This class fills the list once in its constructor and never
    /// changes it afterwards.
    /// </summary>
    public class TabelleKvR206B
    {
        /// <summary>
        /// Holds the 24 tables in the order GetListR206B adds them, which is by ascending code. The
        /// list is not keyed, so finding a table by Codice means scanning it.
        /// </summary>
        public List<TabellaKvR206B> TabelleKvValvoleBilStatico;

        /// <summary>
        /// Every table is built up front with no lazy loading, so the whole cost is paid each time
        /// an instance is created.
        /// </summary>
        public TabelleKvR206B()
        {
            // The list must exist before AddRange is called, because AddRange on a null field
            // would throw.
            TabelleKvValvoleBilStatico= new List<TabellaKvR206B>();
            // AddRange copies only the references from the list GetListR206B returns; the table
            // objects and their maps are not duplicated.
            TabelleKvValvoleBilStatico.AddRange(GetListR206B());
        }

        /// <summary>
        /// Builds each table by reusing the two locals: cod is set to the next code, KvSet is bound
        /// to a new SortedDictionary, the pairs are added, and the pair is wrapped and appended to
        /// l. Each Add throws ArgumentException on a repeated Kv key, so one table cannot list two
        /// settings with the same Kv; none of the tables here repeat a key.
        /// </summary>
        private List<TabellaKvR206B> GetListR206B()
        {
            string cod = string.Empty;
            // Declared without a value; each table block below assigns it before its first Add.
            SortedDictionary<double, string> KvSet;
            List<TabellaKvR206B> l = new List<TabellaKvR206B>();
            
            cod = "R206BY003";
            // A fresh map per table keeps each Kv_Set independent, while the previous map stays
            // referenced by the table already added to l.
            KvSet = new SortedDictionary<double, string>();
            // Twenty entries, settings 5 to 100 in steps of 5, with Kv rising from 0.53 to 2.7.
            KvSet.Add(0.53, "5");
            KvSet.Add(0.63, "10");
            KvSet.Add(0.73, "15");
            KvSet.Add(0.83, "20");
            KvSet.Add(0.92, "25");
            KvSet.Add(0.98, "30");
            KvSet.Add(1.09, "35");
            KvSet.Add(1.19, "40");
            KvSet.Add(1.28, "45");
            KvSet.Add(1.33, "50");
            KvSet.Add(1.41, "55");
            KvSet.Add(1.48, "60");
            KvSet.Add(1.59, "65");
            KvSet.Add(1.71, "70");
            KvSet.Add(1.99, "75");
            KvSet.Add(2.18, "80");
            KvSet.Add(2.34, "85");
            KvSet.Add(2.48, "90");
            KvSet.Add(2.54, "95");
            KvSet.Add(2.7, "100");
            // The constructor keeps this map by reference, which is why KvSet is reassigned rather
            // than cleared before the next table; clearing it would empty the table just added.
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Same twenty settings; Kv runs from 0.62 to 5.5. The entry for setting 50 is written
            // as the integer 2, which converts implicitly to the double key 2.0.
            cod = "R206BY004";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(0.62, "5");
            KvSet.Add(0.75, "10");
            KvSet.Add(0.85, "15");
            KvSet.Add(0.96, "20");
            KvSet.Add(1.1, "25");
            KvSet.Add(1.24, "30");
            KvSet.Add(1.39, "35");
            KvSet.Add(1.58, "40");
            KvSet.Add(1.81, "45");
            KvSet.Add(2, "50");
            KvSet.Add(2.37, "55");
            KvSet.Add(2.88, "60");
            KvSet.Add(3.5, "65");
            KvSet.Add(3.95, "70");
            KvSet.Add(4.35, "75");
            KvSet.Add(4.57, "80");
            KvSet.Add(4.8, "85");
            KvSet.Add(5, "90");
            KvSet.Add(5.2, "95");
            KvSet.Add(5.5, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Same twenty settings, with Kv from 0.64 to 7.
            cod = "R206BY005";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(0.64, "5");
            KvSet.Add(0.83, "10");
            KvSet.Add(0.98, "15");
            KvSet.Add(1.14, "20");
            KvSet.Add(1.37, "25");
            KvSet.Add(1.47, "30");
            KvSet.Add(1.81, "35");
            KvSet.Add(2.14, "40");
            KvSet.Add(2.5, "45");
            KvSet.Add(2.92, "50");
            KvSet.Add(3.32, "55");
            KvSet.Add(3.89, "60");
            KvSet.Add(4.29, "65");
            KvSet.Add(4.86, "70");
            KvSet.Add(5.03, "75");
            KvSet.Add(5.49, "80");
            KvSet.Add(5.95, "85");
            KvSet.Add(6.25, "90");
            KvSet.Add(6.59, "95");
            KvSet.Add(7, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Same twenty settings, with Kv from 0.73 to 9.5.
            cod = "R206BY006";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(0.73, "5");
            KvSet.Add(1.21, "10");
            KvSet.Add(1.53, "15");
            KvSet.Add(1.79, "20");
            KvSet.Add(2.21, "25");
            KvSet.Add(2.66, "30");
            KvSet.Add(3.25, "35");
            KvSet.Add(3.69, "40");
            KvSet.Add(4.04, "45");
            KvSet.Add(4.39, "50");
            KvSet.Add(4.89, "55");
            KvSet.Add(5.5, "60");
            KvSet.Add(5.86, "65");
            KvSet.Add(6.46, "70");
            KvSet.Add(7.05, "75");
            KvSet.Add(7.6, "80");
            KvSet.Add(7.97, "85");
            KvSet.Add(8.55, "90");
            KvSet.Add(8.98, "95");
            KvSet.Add(9.5, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Same twenty settings, with Kv from 3.02 to 18.5.
            cod = "R206BY007";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(3.02, "5");
            KvSet.Add(3.84, "10");
            KvSet.Add(4.67, "15");
            KvSet.Add(5.8, "20");
            KvSet.Add(6.74, "25");
            KvSet.Add(7.56, "30");
            KvSet.Add(8.41, "35");
            KvSet.Add(9.18, "40");
            KvSet.Add(10.13, "45");
            KvSet.Add(11.21, "50");
            KvSet.Add(12.28, "55");
            KvSet.Add(13.19, "60");
            KvSet.Add(14.29, "65");
            KvSet.Add(15.23, "70");
            KvSet.Add(15.84, "75");
            KvSet.Add(16.4, "80");
            KvSet.Add(16.98, "85");
            KvSet.Add(17.35, "90");
            KvSet.Add(17.8, "95");
            KvSet.Add(18.5, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Same twenty settings, with Kv from 3.36 to 25.5.
            cod = "R206BY008";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(3.36, "5");
            KvSet.Add(4.18, "10");
            KvSet.Add(5.13, "15");
            KvSet.Add(6.24, "20");
            KvSet.Add(7.26, "25");
            KvSet.Add(8.02, "30");
            KvSet.Add(8.99, "35");
            KvSet.Add(9.98, "40");
            KvSet.Add(11.08, "45");
            KvSet.Add(12.06, "50");
            KvSet.Add(13.33, "55");
            KvSet.Add(14.72, "60");
            KvSet.Add(16.53, "65");
            KvSet.Add(17.64, "70");
            KvSet.Add(18.95, "75");
            KvSet.Add(19.98, "80");
            KvSet.Add(21.64, "85");
            KvSet.Add(23.21, "90");
            KvSet.Add(24.08, "95");
            KvSet.Add(25.5, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // R206BY013 through R206BY018 hold the same pairs as R206BY003 through R206BY008
            // respectively. Each has its own new SortedDictionary, so editing one table's map
            // leaves its twin unchanged.
            cod = "R206BY013";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(0.53, "5");
            KvSet.Add(0.63, "10");
            KvSet.Add(0.73, "15");
            KvSet.Add(0.83, "20");
            KvSet.Add(0.92, "25");
            KvSet.Add(0.98, "30");
            KvSet.Add(1.09, "35");
            KvSet.Add(1.19, "40");
            KvSet.Add(1.28, "45");
            KvSet.Add(1.33, "50");
            KvSet.Add(1.41, "55");
            KvSet.Add(1.48, "60");
            KvSet.Add(1.59, "65");
            KvSet.Add(1.71, "70");
            KvSet.Add(1.99, "75");
            KvSet.Add(2.18, "80");
            KvSet.Add(2.34, "85");
            KvSet.Add(2.48, "90");
            KvSet.Add(2.54, "95");
            KvSet.Add(2.7, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            cod = "R206BY014";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(0.62, "5");
            KvSet.Add(0.75, "10");
            KvSet.Add(0.85, "15");
            KvSet.Add(0.96, "20");
            KvSet.Add(1.1, "25");
            KvSet.Add(1.24, "30");
            KvSet.Add(1.39, "35");
            KvSet.Add(1.58, "40");
            KvSet.Add(1.81, "45");
            KvSet.Add(2, "50");
            KvSet.Add(2.37, "55");
            KvSet.Add(2.88, "60");
            KvSet.Add(3.5, "65");
            KvSet.Add(3.95, "70");
            KvSet.Add(4.35, "75");
            KvSet.Add(4.57, "80");
            KvSet.Add(4.8, "85");
            KvSet.Add(5, "90");
            KvSet.Add(5.2, "95");
            KvSet.Add(5.5, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            cod = "R206BY015";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(0.64, "5");
            KvSet.Add(0.83, "10");
            KvSet.Add(0.98, "15");
            KvSet.Add(1.14, "20");
            KvSet.Add(1.37, "25");
            KvSet.Add(1.47, "30");
            KvSet.Add(1.81, "35");
            KvSet.Add(2.14, "40");
            KvSet.Add(2.5, "45");
            KvSet.Add(2.92, "50");
            KvSet.Add(3.32, "55");
            KvSet.Add(3.89, "60");
            KvSet.Add(4.29, "65");
            KvSet.Add(4.86, "70");
            KvSet.Add(5.03, "75");
            KvSet.Add(5.49, "80");
            KvSet.Add(5.95, "85");
            KvSet.Add(6.25, "90");
            KvSet.Add(6.59, "95");
            KvSet.Add(7, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            cod = "R206BY016";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(0.73, "5");
            KvSet.Add(1.21, "10");
            KvSet.Add(1.53, "15");
            KvSet.Add(1.79, "20");
            KvSet.Add(2.21, "25");
            KvSet.Add(2.66, "30");
            KvSet.Add(3.25, "35");
            KvSet.Add(3.69, "40");
            KvSet.Add(4.04, "45");
            KvSet.Add(4.39, "50");
            KvSet.Add(4.89, "55");
            KvSet.Add(5.5, "60");
            KvSet.Add(5.86, "65");
            KvSet.Add(6.46, "70");
            KvSet.Add(7.05, "75");
            KvSet.Add(7.6, "80");
            KvSet.Add(7.97, "85");
            KvSet.Add(8.55, "90");
            KvSet.Add(8.98, "95");
            KvSet.Add(9.5, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            cod = "R206BY017";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(3.02, "5");
            KvSet.Add(3.84, "10");
            KvSet.Add(4.67, "15");
            KvSet.Add(5.8, "20");
            KvSet.Add(6.74, "25");
            KvSet.Add(7.56, "30");
            KvSet.Add(8.41, "35");
            KvSet.Add(9.18, "40");
            KvSet.Add(10.13, "45");
            KvSet.Add(11.21, "50");
            KvSet.Add(12.28, "55");
            KvSet.Add(13.19, "60");
            KvSet.Add(14.29, "65");
            KvSet.Add(15.23, "70");
            KvSet.Add(15.84, "75");
            KvSet.Add(16.4, "80");
            KvSet.Add(16.98, "85");
            KvSet.Add(17.35, "90");
            KvSet.Add(17.8, "95");
            KvSet.Add(18.5, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            cod = "R206BY018";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(3.36, "5");
            KvSet.Add(4.18, "10");
            KvSet.Add(5.13, "15");
            KvSet.Add(6.24, "20");
            KvSet.Add(7.26, "25");
            KvSet.Add(8.02, "30");
            KvSet.Add(8.99, "35");
            KvSet.Add(9.98, "40");
            KvSet.Add(11.08, "45");
            KvSet.Add(12.06, "50");
            KvSet.Add(13.33, "55");
            KvSet.Add(14.72, "60");
            KvSet.Add(16.53, "65");
            KvSet.Add(17.64, "70");
            KvSet.Add(18.95, "75");
            KvSet.Add(19.98, "80");
            KvSet.Add(21.64, "85");
            KvSet.Add(23.21, "90");
            KvSet.Add(24.08, "95");
            KvSet.Add(25.5, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Twenty-four entries with finer labels: 2, 4, 6, 8, 12, 14, 16, 20, then steps of 5
            // from 25 to 100. There is no entry for 10 or 18, so looking for the label "10" finds
            // nothing. Kv runs from 0.04 to 2.1.
            cod = "R206BY113";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(0.04, "2");
            KvSet.Add(0.08, "4");
            KvSet.Add(0.12, "6");
            KvSet.Add(0.17, "8");
            // The label jumps from 8 to 12 here, while Kv moves from 0.17 to 0.25.
            KvSet.Add(0.25, "12");
            KvSet.Add(0.29, "14");
            KvSet.Add(0.33, "16");
            KvSet.Add(0.42, "20");
            KvSet.Add(0.52, "25");
            KvSet.Add(0.62, "30");
            KvSet.Add(0.73, "35");
            KvSet.Add(0.83, "40");
            KvSet.Add(0.94, "45");
            KvSet.Add(1.05, "50");
            KvSet.Add(1.15, "55");
            KvSet.Add(1.25, "60");
            KvSet.Add(1.35, "65");
            KvSet.Add(1.45, "70");
            KvSet.Add(1.55, "75");
            KvSet.Add(1.65, "80");
            KvSet.Add(1.75, "85");
            KvSet.Add(1.85, "90");
            KvSet.Add(2, "95");
            KvSet.Add(2.1, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Same twenty-four labels as R206BY113, with Kv from 0.09 to 4.4.
            cod = "R206BY114";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(0.09, "2");
            KvSet.Add(0.18, "4");
            KvSet.Add(0.26, "6");
            KvSet.Add(0.35, "8");
            KvSet.Add(0.53, "12");
            KvSet.Add(0.62, "14");
            KvSet.Add(0.71, "16");
            KvSet.Add(0.88, "20");
            KvSet.Add(1.1, "25");
            KvSet.Add(1.32, "30");
            KvSet.Add(1.54, "35");
            KvSet.Add(1.76, "40");
            KvSet.Add(1.98, "45");
            KvSet.Add(2.2, "50");
            KvSet.Add(2.45, "55");
            KvSet.Add(2.65, "60");
            KvSet.Add(2.85, "65");
            KvSet.Add(3.1, "70");
            KvSet.Add(3.3, "75");
            KvSet.Add(3.55, "80");
            KvSet.Add(3.75, "85");
            KvSet.Add(4, "90");
            KvSet.Add(4.2, "95");
            KvSet.Add(4.4, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Same twenty-four labels again, with Kv from 0.12 to 6.25.
            cod = "R206BY115";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(0.12, "2");
            KvSet.Add(0.25, "4");
            KvSet.Add(0.37, "6");
            KvSet.Add(0.5, "8");
            KvSet.Add(0.75, "12");
            KvSet.Add(0.87, "14");
            KvSet.Add(1, "16");
            KvSet.Add(1.25, "20");
            KvSet.Add(1.56, "25");
            KvSet.Add(1.87, "30");
            KvSet.Add(2.18, "35");
            KvSet.Add(2.5, "40");
            KvSet.Add(2.81, "45");
            KvSet.Add(3.1, "50");
            KvSet.Add(3.45, "55");
            KvSet.Add(3.75, "60");
            KvSet.Add(4.05, "65");
            KvSet.Add(4.35, "70");
            KvSet.Add(4.7, "75");
            KvSet.Add(5, "80");
            KvSet.Add(5.3, "85");
            KvSet.Add(5.6, "90");
            KvSet.Add(5.95, "95");
            KvSet.Add(6.25, "100");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // From here on the labels are consecutive integers and the tables are shorter: eight
            // settings, 1 to 8, with Kv from 7.12 to 42.09.
            cod = "R206BY205";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(7.12, "1");
            KvSet.Add(16.77, "2");
            KvSet.Add(24.73, "3");
            KvSet.Add(30.18, "4");
            KvSet.Add(34.11, "5");
            KvSet.Add(37.35, "6");
            KvSet.Add(40.35, "7");
            KvSet.Add(42.09, "8");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Settings 1 to 10, with Kv from 5.2 to 74.4.
            cod = "R206BY206";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(5.2, "1");
            KvSet.Add(7.6, "2");
            KvSet.Add(12, "3");
            KvSet.Add(19.1, "4");
            KvSet.Add(29, "5");
            KvSet.Add(41.1, "6");
            KvSet.Add(51.9, "7");
            KvSet.Add(60.4, "8");
            KvSet.Add(67.8, "9");
            KvSet.Add(74.4, "10");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Settings 1 to 12, with Kv from 6.6 to 111.
            cod = "R206BY208";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(6.6, "1");
            KvSet.Add(10, "2");
            KvSet.Add(13.7, "3");
            KvSet.Add(19.2, "4");
            KvSet.Add(28.1, "5");
            KvSet.Add(40.4, "6");
            KvSet.Add(55.4, "7");
            KvSet.Add(70.9, "8");
            KvSet.Add(81.8, "9");
            KvSet.Add(96.1, "10");
            KvSet.Add(104, "11");
            KvSet.Add(111, "12");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Settings 1 to 12, with Kv from 2.8 to 165.
            cod = "R206BY210";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(2.8, "1");
            KvSet.Add(6.1, "2");
            KvSet.Add(13.2, "3");
            KvSet.Add(21.6, "4");
            KvSet.Add(35.5, "5");
            KvSet.Add(62.1, "6");
            KvSet.Add(96.5, "7");
            KvSet.Add(121, "8");
            KvSet.Add(137.2, "9");
            KvSet.Add(148.1, "10");
            KvSet.Add(159, "11");
            KvSet.Add(165, "12");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Settings 1 to 13, with Kv from 5.2 to 242.
            cod = "R206BY212";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(5.2, "1");
            KvSet.Add(11.1, "2");
            KvSet.Add(17.7, "3");
            KvSet.Add(24.5, "4");
            KvSet.Add(32.2, "5");
            KvSet.Add(44.9, "6");
            KvSet.Add(72.4, "7");
            KvSet.Add(120, "8");
            KvSet.Add(163, "9");
            KvSet.Add(191, "10");
            KvSet.Add(210, "11");
            KvSet.Add(237, "12");
            KvSet.Add(242, "13");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Settings 1 to 17, with Kv from 9.2 to 365.
            cod = "R206BY215";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(9.2, "1");
            KvSet.Add(20.2, "2");
            KvSet.Add(26.5, "3");
            KvSet.Add(33, "4");
            KvSet.Add(42, "5");
            KvSet.Add(54.3, "6");
            KvSet.Add(69.3, "7");
            KvSet.Add(80, "8");
            KvSet.Add(93, "9");
            // Kv more than doubles between settings 9 and 10 (93 to 192.9), the largest step in
            // this table; key order still matches setting order because the keys keep rising.
            KvSet.Add(192.9, "10");
            KvSet.Add(240, "11");
            KvSet.Add(274, "12");
            KvSet.Add(300, "13");
            KvSet.Add(319, "14");
            KvSet.Add(338, "15");
            KvSet.Add(351, "16");
            KvSet.Add(365, "17");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Settings start at 2 rather than 1 and run to 18, with Kv from 41.1 to 704.
            cod = "R206BY220";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(41.1, "2");
            KvSet.Add(55.4, "3");
            KvSet.Add(69.3, "4");
            KvSet.Add(88, "5");
            KvSet.Add(114, "6");
            KvSet.Add(154, "7");
            KvSet.Add(208, "8");
            KvSet.Add(284, "9");
            KvSet.Add(364, "10");
            KvSet.Add(434, "11");
            KvSet.Add(489, "12");
            KvSet.Add(537, "13");
            KvSet.Add(575, "14");
            KvSet.Add(612, "15");
            KvSet.Add(645, "16");
            KvSet.Add(677, "17");
            KvSet.Add(704, "18");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Settings 2 to 10, with Kv rising from 178 to 812.
            cod = "R206BY225";
            // The step between the last two settings is only 12 (800 to 812), against 123 between
            // settings 2 and 3.
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(178, "2");
            KvSet.Add(295, "3");
            KvSet.Add(410, "4");
            KvSet.Add(514, "5");
            KvSet.Add(588, "6");
            KvSet.Add(649, "7");
            KvSet.Add(731, "8");
            KvSet.Add(800, "9");
            KvSet.Add(812, "10");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Thirteen settings, 2 to 14, with Kv from 248 to 1380, the largest Kv values of all
            // the tables.
            cod = "R206BY230";
            KvSet = new SortedDictionary<double, string>();
            KvSet.Add(248, "2");
            KvSet.Add(411, "3");
            KvSet.Add(560, "4");
            KvSet.Add(695, "5");
            KvSet.Add(825, "6");
            KvSet.Add(945, "7");
            KvSet.Add(1045, "8");
            KvSet.Add(1138, "9");
            KvSet.Add(1225, "10");
            KvSet.Add(1290, "11");
            KvSet.Add(1325, "12");
            KvSet.Add(1345, "13");
            KvSet.Add(1380, "14");
            l.Add(new TabellaKvR206B(cod, KvSet));

            // Returns a new list on each call. GetListR206B is private and called only from the
            // constructor, so it runs once per TabelleKvR206B instance.
            return l;
        }
    }
}
