/*
 * Builds a fixed catalogue of ValvolaR206C objects in memory from literal numbers and exposes it
 * through the public ListaR206C field. The constructor calls GetListR206C once. That method runs
 * straight through eighteen hard-coded blocks, one per ValvolaR206C. In each block it fills one
 * SortedDictionary<double, double> per TabellaRegR206C, labels it with a giri string and collects
 * those tables in a List. It then wraps the list with an articolo and articoloZero pair. No input
 * is read, and each ValvoleR206C builds its own new objects from the same data in the same order.
 */
using System.Collections.Generic;

namespace TorraZo
{
    /// <summary>
    /// Holds the catalogue and has no members beyond the field, the constructor and the private
    /// builder, so the list is complete as soon as construction returns and this class does not
    /// rebuild it later.
    /// </summary>
    public class ValvoleR206C
    {
        /// <summary>
        /// Holds the eighteen entries in the order GetListR206C adds them. Index 0 is R206CY103-L
        /// and index 1 is R206CY103-H, continuing in L/H pairs up to index 11 (R206CY108-H).
        /// Indexes 12 to 17 follow: R206CY223-L, R206CY224-L, R206CY225-L, R206CY233-H, R206CY234-H
        /// and R206CY235-H. As a public field of a mutable List, it can be changed by other code
        /// after construction.
        /// </summary>
        public List<ValvolaR206C> ListaR206C;
        /// <summary>
        /// All the work happens during construction, so the field holds the full list by the time
        /// the constructor returns. If GetListR206C throws, for example because a duplicate key
        /// reaches SortedDictionary.Add, the exception leaves the constructor and the caller gets
        /// no instance.
        /// </summary>
        public ValvoleR206C()
        {
            ListaR206C = new List<ValvolaR206C>();
            // The builder creates a new List and new tables on each call, so two ValvoleR206C
            // objects do not share their list or tables through this assignment.
            ListaR206C = GetListR206C();
        }

        /// <summary>
        /// Returns a new list built by straight-line code with no loops or branches. For each entry
        /// it sets articolo and articoloZero and creates a fresh ListaRegolazioni. For each table
        /// it then sets giri, creates a fresh SortedDictionary, adds the key/value pairs and
        /// appends new TabellaRegR206C(giri, sortedDict). The finished table list goes into new
        /// ValvolaR206C(articolo, articoloZero, ListaRegolazioni). Reusing one dictionary or one
        /// list across two tables or entries would hand the later points to the same object the
        /// earlier one received.
        /// </summary>
        private List<ValvolaR206C> GetListR206C()
        {
            // List keeps insertion order, so the position of each entry in ListaR206C follows
            // directly from the order of the blocks below.
            List<ValvolaR206C> listaValvole = new List<ValvolaR206C>();
            // These strings are reassigned at the start of each block or table, and the values
            // they hold when a ValvolaR206C or TabellaRegR206C constructor is called are the ones
            // that object receives.
            string articolo = string.Empty;
            string articoloZero = string.Empty;
            string giri = string.Empty;
            // First entry: articolo R206CY103 paired with articoloZero R206CY103-L. The next entry
            // uses the same articolo with the -H suffix. So articolo repeats within each pair,
            // while articoloZero differs for all eighteen entries.
            articolo = "R206CY103";
            articoloZero = "R206CY103-L";
            // Declared without a value; each table below assigns a new SortedDictionary before its
            // first Add. SortedDictionary orders by key whatever the insertion order, and Add
            // throws ArgumentException for a key already present, so a repeated key within one
            // table stops the whole build.
            SortedDictionary<double, double> sortedDict;

            // Holds the tables for the current entry. It is created here for the first entry. Each
            // later block assigns a new List before adding tables, so each ValvolaR206C receives
            // its own list rather than one that keeps growing across entries.
            List<TabellaRegR206C> ListaRegolazioni = new List<TabellaRegR206C>();
            // Labels in this entry run from "L - 0" to "L - 9": ten tables appended in that order,
            // so index n of ListaRegolazioni carries label "L - n". Table "L - 0" has seven points
            // with keys 100 to 700 in steps of 100, and its values fall from 9 to 3 as the key
            // rises.
            giri = "L - 0";
            sortedDict = new SortedDictionary<double, double>();
            // Keys are added here in ascending order, but the dictionary would enumerate them as
            // 100, 200, 300 and so on even if they were added in another order.
            sortedDict.Add(100, 9);
            sortedDict.Add(200, 7);
            sortedDict.Add(300, 6.7);
            sortedDict.Add(400, 6.2);
            sortedDict.Add(500, 5.5);
            sortedDict.Add(600, 4.6);
            sortedDict.Add(700, 3);
            // Appends the table. The next table assigns a new object to sortedDict, so later Add
            // calls do not reach the dictionary this TabellaRegR206C was given.
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // "L - 1" has eight points, one more than "L - 0", and reaches key 800, so tables in
            // one entry need not share a point count or a last key.
            giri = "L - 1";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 16);
            sortedDict.Add(200, 13);
            sortedDict.Add(300, 12);
            sortedDict.Add(400, 11.5);
            sortedDict.Add(500, 10.5);
            sortedDict.Add(600, 9);
            sortedDict.Add(700, 7);
            sortedDict.Add(800, 5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // "L - 2" has no keys 400 or 500 and jumps from 300 to 600 and then 800, so key
            // spacing is not uniform. "L - 3" below has only four points, going straight from 300
            // to 800. From "L - 4" to "L - 9" the keys are 100, 200, 300, 600 and 800.
            giri = "L - 2";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 22);
            sortedDict.Add(200, 20.5);
            sortedDict.Add(300, 19.5);
            sortedDict.Add(600, 16);
            sortedDict.Add(800, 11);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 3";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 26);
            sortedDict.Add(200, 24);
            sortedDict.Add(300, 23);
            sortedDict.Add(800, 15);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 4";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 28);
            sortedDict.Add(200, 26.5);
            sortedDict.Add(300, 25.5);
            sortedDict.Add(600, 21.5);
            sortedDict.Add(800, 16.6);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 5";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 30.5);
            sortedDict.Add(200, 29);
            sortedDict.Add(300, 28);
            sortedDict.Add(600, 24);
            sortedDict.Add(800, 18);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 6";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 33);
            sortedDict.Add(200, 31.5);
            sortedDict.Add(300, 30.5);
            sortedDict.Add(600, 26);
            sortedDict.Add(800, 20);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 7";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 36);
            sortedDict.Add(200, 34);
            sortedDict.Add(300, 33);
            sortedDict.Add(600, 28.5);
            sortedDict.Add(800, 22.5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 8";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 39);
            sortedDict.Add(200, 37);
            sortedDict.Add(300, 36);
            sortedDict.Add(600, 31);
            sortedDict.Add(800, 25);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 9";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 42.5);
            sortedDict.Add(200, 40);
            sortedDict.Add(300, 39);
            sortedDict.Add(600, 34);
            sortedDict.Add(800, 27.5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes the R206CY103-L entry with its ten tables. At key 100 the values rise with
            // each label: 9, 16, 22, 26, 28, 30.5, 33, 36, 39 and 42.5 from "L - 0" to "L - 9".
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // The second entry reuses articolo R206CY103 with articoloZero R206CY103-H. Its ten
            // tables are labelled "H - 0" to "H - 9". Unlike the L entry, they all share the same
            // four keys: 200, 300, 600 and 1000.
            articolo = "R206CY103";
            articoloZero = "R206CY103-H";
            // A new list is needed here; without it the H tables would be appended to the list
            // already passed to the R206CY103-L entry.
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "H - 0";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 23);
            sortedDict.Add(300, 22);
            sortedDict.Add(600, 18);
            sortedDict.Add(1000, 10);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 1";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 29.5);
            sortedDict.Add(300, 28.5);
            sortedDict.Add(600, 25);
            sortedDict.Add(1000, 16);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 2";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 36);
            sortedDict.Add(300, 35);
            sortedDict.Add(600, 32);
            sortedDict.Add(1000, 22);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 3";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 41);
            sortedDict.Add(300, 40);
            sortedDict.Add(600, 37);
            sortedDict.Add(1000, 27);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 4";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 45.5);
            sortedDict.Add(300, 44.5);
            sortedDict.Add(600, 41.5);
            sortedDict.Add(1000, 33);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 5";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 50);
            sortedDict.Add(300, 49);
            sortedDict.Add(600, 46);
            sortedDict.Add(1000, 38);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 6";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 56);
            sortedDict.Add(300, 55);
            sortedDict.Add(600, 52);
            sortedDict.Add(1000, 42.7);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 7";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 61);
            sortedDict.Add(300, 60);
            sortedDict.Add(600, 57);
            sortedDict.Add(1000, 47.5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // H - 8 lies halfway between H - 7 and H - 9.
            giri = "H - 8";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 66);
            sortedDict.Add(300, 65);
            // Worked check: at key 600, H - 7 has 57 and H - 9 has 67.5, and (57 + 67.5) / 2 =
            // 62.25. At key 1000, (47.5 + 57) / 2 = 52.25.
            sortedDict.Add(600, 62.25);
            sortedDict.Add(1000, 52.25);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 9";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 71);
            sortedDict.Add(300, 70);
            sortedDict.Add(600, 67.5);
            sortedDict.Add(1000, 57);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY103-H. Across the ten tables, values at key 200 go from 23 up to 71 and
            // values at key 1000 from 10 up to 57, each label higher than the one before at both
            // keys.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // Third entry: R206CY104 with R206CY104-L. All ten tables start at key 100 and have a
            // key at 300. Their last key moves from 1200 for "L - 0" to 1970 for "L - 9", and some
            // keys fall off the hundreds, such as 550, 1460 and 1620.
            articolo = "R206CY104";
            articoloZero = "R206CY104-L";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "L - 0";
            sortedDict = new SortedDictionary<double, double>();
            // Keys here are 100, 300, 500, 700, 1000 and 1200. Key 200 has no entry, so the
            // dictionary indexer throws KeyNotFoundException for 200, while TryGetValue returns
            // false.
            sortedDict.Add(100, 9);
            sortedDict.Add(300, 7);
            sortedDict.Add(500, 6);
            sortedDict.Add(700, 5);
            sortedDict.Add(1000, 3);
            sortedDict.Add(1200, 2);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 1";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 16);
            sortedDict.Add(300, 13);
            // With key 550 between 300 and 800, the gaps between neighbouring keys in this table
            // are 200, 250, 250, 200 and 400.
            sortedDict.Add(550, 12);
            sortedDict.Add(800, 10);
            sortedDict.Add(1000, 8);
            sortedDict.Add(1400, 2.5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 2";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 22);
            sortedDict.Add(300, 19.25);
            sortedDict.Add(550, 18);
            sortedDict.Add(900, 15);
            sortedDict.Add(1200, 10);
            sortedDict.Add(1500, 3);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 3";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 26);
            sortedDict.Add(300, 23);
            sortedDict.Add(600, 21);
            sortedDict.Add(1300, 15);
            sortedDict.Add(1460, 11);
            sortedDict.Add(1620, 5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 4";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 30);
            sortedDict.Add(300, 26.5);
            sortedDict.Add(1250, 20);
            sortedDict.Add(1550, 15);
            sortedDict.Add(1620, 13);
            sortedDict.Add(1750, 7);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 5";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 33);
            sortedDict.Add(300, 30);
            sortedDict.Add(1150, 25);
            sortedDict.Add(1550, 20);
            sortedDict.Add(1760, 14);
            sortedDict.Add(1800, 12);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 6";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 37);
            sortedDict.Add(300, 34);
            sortedDict.Add(630, 32);
            sortedDict.Add(950, 30);
            sortedDict.Add(1520, 25);
            sortedDict.Add(1850, 18);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 7";
            sortedDict = new SortedDictionary<double, double>();
            // From this table to "L - 9" each table has five points, against six for "L - 0" to "L
            // - 6".
            sortedDict.Add(100, 4);
            sortedDict.Add(300, 3.7);
            sortedDict.Add(1300, 3);
            sortedDict.Add(1750, 2.5);
            sortedDict.Add(1970, 1.7);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 8";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 4.3);
            sortedDict.Add(300, 3.95);
            sortedDict.Add(950, 3.5);
            sortedDict.Add(1580, 3);
            sortedDict.Add(1950, 2.1);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 9";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 4.6);
            sortedDict.Add(300, 4.25);
            sortedDict.Add(1380, 3.5);
            sortedDict.Add(1770, 3);
            sortedDict.Add(1970, 2.2);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY104-L with its ten tables.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));
                       
            // Fourth entry: R206CY104 with R206CY104-H. Each table here starts at key 300. The
            // last keys are 1440 for "H - 0", 1680 for "H - 1", 1970 for "H - 2" through "H - 7",
            // and 1960 for "H - 8" and "H - 9".
            articolo = "R206CY104";
            articoloZero = "R206CY104-H";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "H - 0";
            sortedDict = new SortedDictionary<double, double>();
            // "H - 0" has five points, and its values drop from 2.3 at key 300 to 1 at key 1440.
            sortedDict.Add(300, 2.3);
            sortedDict.Add(550, 2.2);
            sortedDict.Add(820, 2);
            sortedDict.Add(1300, 1.5);
            sortedDict.Add(1440, 1);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 1";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(300, 3.1);
            sortedDict.Add(1100, 2.6);
            sortedDict.Add(1500, 2);
            sortedDict.Add(1680, 1.3);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 2";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(300, 3.9);
            sortedDict.Add(920, 3.5);
            sortedDict.Add(1400, 3);
            sortedDict.Add(1660, 2.5);
            sortedDict.Add(1830, 2);
            sortedDict.Add(1970, 1.3);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 3";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(300, 4.4);
            sortedDict.Add(1100, 3.8);
            sortedDict.Add(1680, 3);
            sortedDict.Add(1830, 2.6);
            sortedDict.Add(1970, 1.7);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 4";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(300, 4.85);
            sortedDict.Add(1200, 4.2);
            sortedDict.Add(1650, 3.5);
            sortedDict.Add(1850, 3);
            sortedDict.Add(1970, 2.2);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 5";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(300, 5.35);
            sortedDict.Add(910, 5);
            sortedDict.Add(1330, 4.6);
            sortedDict.Add(1670, 4);
            sortedDict.Add(1860, 3.5);
            sortedDict.Add(1970, 2.7);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 6";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(300, 5.75);
            sortedDict.Add(750, 5.5);
            sortedDict.Add(1350, 5);
            sortedDict.Add(1850, 4);
            sortedDict.Add(1970, 3.2);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 7";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(300, 6.3);
            sortedDict.Add(1300, 5.6);
            sortedDict.Add(1680, 5);
            sortedDict.Add(1870, 4.5);
            sortedDict.Add(1970, 3.7);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 8";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(300, 6.8);
            sortedDict.Add(1150, 6.2);
            sortedDict.Add(1700, 5.5);
            sortedDict.Add(1870, 5);
            sortedDict.Add(1960, 4.2);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 9";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(300, 7.3);
            sortedDict.Add(820, 7);
            sortedDict.Add(1350, 6.5);
            sortedDict.Add(1700, 6);
            sortedDict.Add(1870, 5.55);
            sortedDict.Add(1960, 4.7);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY104-H. The value at key 300 rises table by table: 2.3, 3.1, 3.9, 4.4,
            // 4.85, 5.35, 5.75, 6.3, 6.8 and 7.3 from "H - 0" to "H - 9".
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // Fifth entry: R206CY105 with R206CY105-L. Each table starts at key 200, and the last
            // key grows from 1350 for "L - 0" to 3960 for "L - 9". "L - 0" to "L - 4" have five
            // points and "L - 5" to "L - 9" have six.
            articolo = "R206CY105";
            articoloZero = "R206CY105-L";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "L - 0";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 7);
            sortedDict.Add(400, 6);
            sortedDict.Add(800, 5);
            sortedDict.Add(1000, 4.3);
            sortedDict.Add(1350, 3);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 1";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 13);
            sortedDict.Add(600, 10);
            sortedDict.Add(1000, 8.5);
            sortedDict.Add(1400, 7.3);
            sortedDict.Add(1800, 5.5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 2";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 23);
            sortedDict.Add(600, 19);
            sortedDict.Add(1000, 17);
            sortedDict.Add(1600, 14);
            sortedDict.Add(1930, 10);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 3";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 29);
            sortedDict.Add(600, 25);
            sortedDict.Add(1200, 22.5);
            sortedDict.Add(1800, 18.5);
            sortedDict.Add(2200, 13);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 4";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 34);
            sortedDict.Add(500, 30.5);
            sortedDict.Add(1800, 25);
            sortedDict.Add(2500, 20);
            sortedDict.Add(2750, 15);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 5";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 38.5);
            sortedDict.Add(500, 34);
            sortedDict.Add(1500, 30);
            sortedDict.Add(2520, 25);
            sortedDict.Add(2980, 20);
            sortedDict.Add(3150, 14);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 6";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 42);
            sortedDict.Add(500, 37.5);
            sortedDict.Add(1200, 35);
            sortedDict.Add(2300, 30);
            sortedDict.Add(3040, 25);
            sortedDict.Add(3400, 18);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 7";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 45);
            sortedDict.Add(500, 40.5);
            sortedDict.Add(2000, 35);
            sortedDict.Add(2900, 30);
            sortedDict.Add(3460, 25);
            sortedDict.Add(3920, 17);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 8";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 47);
            sortedDict.Add(500, 43);
            sortedDict.Add(2500, 35);
            sortedDict.Add(3250, 30);
            sortedDict.Add(3700, 25);
            sortedDict.Add(3950, 18.5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 9";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(200, 50);
            sortedDict.Add(500, 45.5);
            sortedDict.Add(2400, 38);
            sortedDict.Add(3550, 30);
            sortedDict.Add(3850, 25);
            sortedDict.Add(3960, 19);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY105-L. At key 200 the values are 7, 13, 23, 29, 34, 38.5, 42, 45, 47
            // and 50 across the ten labels.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // Sixth entry: R206CY105 with R206CY105-H. Its tables start at key 500 rather than 200
            // as in the L entry, so the two entries for one articolo cover different key ranges.
            articolo = "R206CY105";
            articoloZero = "R206CY105-H";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "H - 0";
            sortedDict = new SortedDictionary<double, double>();
            // "H - 0" and "H - 1" have five points and "H - 2" to "H - 9" have six. The last keys
            // in this entry lie between 2460 and 3980.
            sortedDict.Add(500, 26.5);
            sortedDict.Add(830, 25);
            sortedDict.Add(1700, 20);
            sortedDict.Add(2260, 15);
            sortedDict.Add(2460, 10);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 1";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(500, 33.8);
            sortedDict.Add(1200, 30);
            sortedDict.Add(1950, 25);
            sortedDict.Add(2550, 20);
            sortedDict.Add(2900, 14);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 2";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(500, 41);
            sortedDict.Add(1090, 38);
            sortedDict.Add(1580, 35);
            sortedDict.Add(2400, 30);
            sortedDict.Add(2950, 25);
            sortedDict.Add(3330, 18);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 3";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(500, 46.5);
            sortedDict.Add(1700, 40);
            sortedDict.Add(2500, 35);
            sortedDict.Add(3100, 30);
            sortedDict.Add(3600, 25);
            sortedDict.Add(3940, 18);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 4";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(500, 52);
            sortedDict.Add(1800, 45);
            sortedDict.Add(2700, 40);
            sortedDict.Add(3300, 35);
            sortedDict.Add(3700, 30);
            sortedDict.Add(3950, 23);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 5";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(500, 57.5);
            sortedDict.Add(1030, 55);
            sortedDict.Add(2000, 50);
            sortedDict.Add(2770, 45);
            sortedDict.Add(3350, 40);
            sortedDict.Add(3940, 30);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 6";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(500, 63);
            sortedDict.Add(2000, 55);
            sortedDict.Add(2800, 50);
            sortedDict.Add(3400, 45);
            sortedDict.Add(3800, 40);
            sortedDict.Add(3980, 33);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 7";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(500, 68);
            sortedDict.Add(2100, 60);
            sortedDict.Add(2900, 55);
            sortedDict.Add(3450, 50);
            sortedDict.Add(3800, 45);
            sortedDict.Add(3980, 38);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 8";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(500, 73);
            sortedDict.Add(2200, 65);
            sortedDict.Add(3000, 60);
            sortedDict.Add(3450, 56);
            sortedDict.Add(3800, 50);
            sortedDict.Add(3980, 40);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 9";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(500, 78);
            sortedDict.Add(1250, 75);
            sortedDict.Add(2320, 70);
            sortedDict.Add(3050, 65);
            sortedDict.Add(3600, 60);
            sortedDict.Add(3950, 45);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY105-H. Values at key 500 rise 26.5, 33.8, 41, 46.5, 52, 57.5, 63, 68,
            // 73 and 78 from "H - 0" to "H - 9".
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));
            
            // Seventh entry: R206CY106 with R206CY106-L, with each table starting at key 750. "L -
            // 0", "L - 2", "L - 5" and "L - 7" have four points, "L - 9" has six and the rest have
            // five.
            articolo = "R206CY106";
            articoloZero = "R206CY106-L";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "L - 0";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 22.5);
            sortedDict.Add(1500, 20);
            sortedDict.Add(2200, 15);
            sortedDict.Add(2470, 10);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 1";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 26.5);
            sortedDict.Add(1750, 23);
            sortedDict.Add(2350, 20);
            sortedDict.Add(2800, 15);
            sortedDict.Add(2980, 10);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 2";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 30);
            sortedDict.Add(2330, 25);
            sortedDict.Add(3110, 21);
            sortedDict.Add(3450, 15);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 3";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 33);
            sortedDict.Add(1800, 30);
            sortedDict.Add(3100, 25);
            sortedDict.Add(3660, 20);
            sortedDict.Add(3780, 13);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 4";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 36.5);
            sortedDict.Add(1400, 35);
            sortedDict.Add(2900, 30);
            sortedDict.Add(3700, 25);
            sortedDict.Add(4150, 18);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 5";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 40);
            sortedDict.Add(2530, 35);
            sortedDict.Add(3580, 30);
            sortedDict.Add(4430, 20);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 6";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 42.5);
            sortedDict.Add(1800, 40);
            sortedDict.Add(3200, 35);
            sortedDict.Add(4050, 30);
            sortedDict.Add(4460, 21);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 7";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 45);
            sortedDict.Add(2500, 40);
            sortedDict.Add(3750, 35);
            sortedDict.Add(4430, 26);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 8";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 47);
            sortedDict.Add(1650, 45);
            sortedDict.Add(3150, 40);
            sortedDict.Add(4120, 35);
            sortedDict.Add(4480, 27);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 9";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 49);
            sortedDict.Add(1500, 47.5);
            sortedDict.Add(2300, 45);
            sortedDict.Add(3480, 41);
            sortedDict.Add(4200, 36.5);
            sortedDict.Add(4480, 30);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY106-L. At key 750 the values run 22.5, 26.5, 30, 33, 36.5, 40, 42.5,
            // 45, 47 and 49.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));
                       
            // Eighth entry: R206CY106 with R206CY106-H, starting at the same key 750 as the L
            // entry. Each table has five points except "H - 9", which has four, and the last keys
            // run from 3450 to 4460.
            articolo = "R206CY106";
            articoloZero = "R206CY106-H";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "H - 0";
            sortedDict = new SortedDictionary<double, double>();
            // Worked reading of "H - 0": from key 750 to 1190 the value goes from 26.5 to 25, a
            // change of 1.5 over 440. From 3130 to 3450 it drops from 15 to 10, a change of 5 over
            // 320, so the steepest fall in this table is at the high-key end.
            sortedDict.Add(750, 26.5);
            sortedDict.Add(1190, 25);
            sortedDict.Add(2380, 20);
            sortedDict.Add(3130, 15);
            sortedDict.Add(3450, 10);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 1";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 33);
            sortedDict.Add(2650, 25);
            sortedDict.Add(3400, 20);
            sortedDict.Add(3650, 15);
            sortedDict.Add(3720, 10);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 2";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 38.5);
            sortedDict.Add(1810, 35);
            sortedDict.Add(2850, 30);
            sortedDict.Add(3700, 25);
            sortedDict.Add(3950, 20);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 3";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 44);
            sortedDict.Add(1800, 40);
            sortedDict.Add(2900, 35);
            sortedDict.Add(3750, 30);
            sortedDict.Add(4100, 23);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 4";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 49.5);
            sortedDict.Add(2000, 45);
            sortedDict.Add(3000, 40);
            sortedDict.Add(3800, 35);
            sortedDict.Add(4250, 27);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 5";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 55);
            sortedDict.Add(2210, 50);
            sortedDict.Add(3240, 45);
            sortedDict.Add(4000, 40);
            sortedDict.Add(4460, 31);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 6";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 60);
            sortedDict.Add(2200, 55);
            sortedDict.Add(3300, 50);
            sortedDict.Add(4000, 45);
            sortedDict.Add(4450, 35);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 7";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 65);
            sortedDict.Add(2200, 60);
            sortedDict.Add(3300, 55);
            sortedDict.Add(4050, 50);
            sortedDict.Add(4460, 39);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 8";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 70);
            sortedDict.Add(2300, 65);
            sortedDict.Add(3400, 60);
            sortedDict.Add(4100, 55);
            sortedDict.Add(4460, 45);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 9";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(750, 75);
            sortedDict.Add(2210, 70);
            sortedDict.Add(3360, 65);
            sortedDict.Add(4420, 52);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY106-H. At key 750 the values rise 26.5, 33, 38.5, 44, 49.5, 55, 60, 65,
            // 70 and 75.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // Ninth entry: R206CY107 with R206CY107-L, with tables starting at key 1000. "L - 0"
            // has four points ending at 2950, "L - 8" and "L - 9" have six, ending at 6950 and
            // 6920, and the rest have five.
            articolo = "R206CY107";
            articoloZero = "R206CY107-L";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "L - 0";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 23);
            sortedDict.Add(1900, 20);
            sortedDict.Add(2690, 15);
            sortedDict.Add(2950, 10);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 1";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 28.5);
            sortedDict.Add(2000, 25);
            sortedDict.Add(3000, 20);
            sortedDict.Add(3600, 15);
            sortedDict.Add(3750, 10);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 2";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 32);
            sortedDict.Add(2500, 27.5);
            sortedDict.Add(3250, 24);
            sortedDict.Add(4000, 20);
            sortedDict.Add(4460, 15);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 3";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 35.5);
            sortedDict.Add(2900, 30);
            sortedDict.Add(4000, 25);
            sortedDict.Add(4800, 20);
            sortedDict.Add(4980, 15);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 4";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 39);
            sortedDict.Add(2400, 35);
            sortedDict.Add(3800, 30);
            sortedDict.Add(4900, 25);
            sortedDict.Add(5430, 19);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 5";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 42.5);
            sortedDict.Add(3560, 35);
            sortedDict.Add(4830, 30);
            sortedDict.Add(5760, 25);
            sortedDict.Add(5980, 20);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 6";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 45);
            sortedDict.Add(2800, 40);
            sortedDict.Add(4300, 35);
            sortedDict.Add(5500, 30);
            sortedDict.Add(6400, 23);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 7";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 47.5);
            sortedDict.Add(3700, 40);
            sortedDict.Add(5200, 35);
            sortedDict.Add(6250, 30);
            sortedDict.Add(6930, 23);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 8";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 50);
            sortedDict.Add(3050, 45);
            sortedDict.Add(4600, 40);
            sortedDict.Add(5800, 35);
            sortedDict.Add(6650, 30);
            sortedDict.Add(6950, 25);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 9";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 53);
            sortedDict.Add(2400, 49.5);
            sortedDict.Add(3630, 46);
            sortedDict.Add(5250, 40);
            sortedDict.Add(6290, 35);
            sortedDict.Add(6920, 27);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY107-L. Values at key 1000 are 23, 28.5, 32, 35.5, 39, 42.5, 45, 47.5,
            // 50 and 53.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // Tenth entry: R206CY107 with R206CY107-H, also starting at key 1000. "H - 2" and "H -
            // 5" to "H - 8" have six points and the others have five.
            articolo = "R206CY107";
            articoloZero = "R206CY107-H";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "H - 0";
            sortedDict = new SortedDictionary<double, double>();
            // In "H - 0" the value falls by 5 between consecutive keys, from 30 down to 10, while
            // the key gaps shrink: 1300, 1170, 740 and 240.
            sortedDict.Add(1000, 30);
            sortedDict.Add(2300, 25);
            sortedDict.Add(3470, 20);
            sortedDict.Add(4210, 15);
            sortedDict.Add(4450, 10);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 1";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 36.5);
            sortedDict.Add(3000, 30);
            sortedDict.Add(4100, 25);
            sortedDict.Add(4850, 20);
            sortedDict.Add(5250, 15);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 2";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 43);
            sortedDict.Add(2100, 40);
            sortedDict.Add(3550, 35);
            sortedDict.Add(4740, 30);
            sortedDict.Add(5600, 25);
            sortedDict.Add(5950, 20);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 3";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 49);
            sortedDict.Add(3700, 40);
            sortedDict.Add(4900, 35);
            sortedDict.Add(5900, 30);
            sortedDict.Add(6450, 23);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 4";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 54.5);
            sortedDict.Add(3800, 45);
            sortedDict.Add(5300, 40);
            sortedDict.Add(6150, 35);
            sortedDict.Add(6450, 26);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 5";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 60);
            sortedDict.Add(2650, 55);
            sortedDict.Add(4150, 50);
            sortedDict.Add(5550, 45);
            sortedDict.Add(6280, 40);
            sortedDict.Add(6450, 35);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 6";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 65);
            sortedDict.Add(2500, 60);
            sortedDict.Add(4100, 55);
            sortedDict.Add(5500, 50);
            sortedDict.Add(6600, 45);
            sortedDict.Add(6970, 38);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 7";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 70);
            sortedDict.Add(2600, 65);
            sortedDict.Add(4200, 60);
            sortedDict.Add(5500, 55);
            sortedDict.Add(6550, 50);
            sortedDict.Add(6970, 40);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 8";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 75);
            sortedDict.Add(2700, 70);
            sortedDict.Add(4300, 65);
            sortedDict.Add(5700, 60);
            sortedDict.Add(6600, 55);
            sortedDict.Add(6970, 45);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 9";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1000, 80);
            sortedDict.Add(2850, 75);
            sortedDict.Add(4330, 70);
            sortedDict.Add(6200, 63);
            sortedDict.Add(6910, 53);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY107-H. Values at key 1000 go from 30 to 80: 30, 36.5, 43, 49, 54.5, 60,
            // 65, 70, 75 and 80.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // Eleventh entry: R206CY108 with R206CY108-L, starting at key 1500. "L - 0" has four
            // points ending at 3440. "L - 8" has six, and the remaining tables have five, ending
            // between 4150 and 7960.
            articolo = "R206CY108";
            articoloZero = "R206CY108-L";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "L - 0";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 23);
            sortedDict.Add(2300, 20);
            sortedDict.Add(3050, 15);
            sortedDict.Add(3440, 10);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 1";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 27.5);
            sortedDict.Add(2300, 25);
            sortedDict.Add(3400, 20);
            sortedDict.Add(4000, 15);
            sortedDict.Add(4150, 10);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 2";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 32);
            sortedDict.Add(2200, 30);
            sortedDict.Add(3580, 25);
            sortedDict.Add(4220, 22);
            sortedDict.Add(4930, 15);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 3";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 35);
            sortedDict.Add(3200, 30);
            sortedDict.Add(4500, 25);
            sortedDict.Add(5300, 20);
            sortedDict.Add(5530, 15);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 4";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 38);
            sortedDict.Add(2700, 35);
            sortedDict.Add(4500, 30);
            sortedDict.Add(5700, 25);
            sortedDict.Add(6200, 19);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 5";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 41);
            sortedDict.Add(2100, 40);
            sortedDict.Add(4110, 35);
            sortedDict.Add(5800, 30);
            sortedDict.Add(6900, 23);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 6";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 43.5);
            sortedDict.Add(3200, 40);
            sortedDict.Add(5100, 35);
            sortedDict.Add(6600, 30);
            sortedDict.Add(7430, 23);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 7";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 46);
            sortedDict.Add(4300, 40);
            sortedDict.Add(6000, 35);
            sortedDict.Add(7200, 30);
            sortedDict.Add(7950, 22);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 8";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 48.5);
            sortedDict.Add(3200, 45);
            sortedDict.Add(5300, 40);
            sortedDict.Add(6750, 35);
            sortedDict.Add(7700, 30);
            sortedDict.Add(7960, 25);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "L - 9";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 51);
            sortedDict.Add(4430, 45);
            sortedDict.Add(6050, 40);
            sortedDict.Add(7370, 35);
            sortedDict.Add(7950, 28);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY108-L. At key 1500 the values are 23, 27.5, 32, 35, 38, 41, 43.5, 46,
            // 48.5 and 51.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // Twelfth entry and the last of the L/H pairs: R206CY108 with R206CY108-H, starting at
            // key 1500. "H - 0", "H - 1", "H - 3" and "H - 4" have five points and the rest have
            // six.
            articolo = "R206CY108";
            articoloZero = "R206CY108-H";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "H - 0";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 28);
            sortedDict.Add(2600, 25);
            sortedDict.Add(3670, 20);
            sortedDict.Add(4400, 15);
            sortedDict.Add(4940, 8);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 1";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 35);
            sortedDict.Add(3300, 30);
            sortedDict.Add(4700, 25);
            sortedDict.Add(5500, 20);
            sortedDict.Add(5970, 13);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 2";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 41.5);
            sortedDict.Add(2030, 40);
            sortedDict.Add(3910, 35);
            sortedDict.Add(5730, 30);
            sortedDict.Add(6700, 25);
            sortedDict.Add(7000, 20);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 3";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 47);
            sortedDict.Add(4400, 40);
            sortedDict.Add(5900, 35);
            sortedDict.Add(6900, 30);
            sortedDict.Add(7430, 23);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 4";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 53);
            sortedDict.Add(4700, 45);
            sortedDict.Add(6200, 40);
            sortedDict.Add(7200, 35);
            sortedDict.Add(7450, 28);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 5";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 59);
            sortedDict.Add(3260, 55);
            sortedDict.Add(5050, 50);
            sortedDict.Add(6580, 45);
            sortedDict.Add(7330, 40);
            sortedDict.Add(7460, 35);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 6";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 64);
            sortedDict.Add(3200, 60);
            sortedDict.Add(5150, 55);
            sortedDict.Add(6700, 50);
            sortedDict.Add(7600, 45);
            sortedDict.Add(7940, 37);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 7";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 68);
            sortedDict.Add(2900, 65);
            sortedDict.Add(4800, 60);
            sortedDict.Add(6600, 55);
            sortedDict.Add(7600, 50);
            sortedDict.Add(7960, 42);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 8";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 72.5);
            sortedDict.Add(2700, 70);
            sortedDict.Add(4500, 65);
            sortedDict.Add(6500, 60);
            sortedDict.Add(7600, 55);
            sortedDict.Add(7960, 45);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "H - 9";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(1500, 77);
            sortedDict.Add(2450, 75);
            sortedDict.Add(4400, 70);
            sortedDict.Add(6400, 65);
            sortedDict.Add(7500, 60);
            sortedDict.Add(7950, 50);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY108-H at index 11 of the list. Values at key 1500 rise 28, 35, 41.5,
            // 47, 53, 59, 64, 68, 72.5 and 77.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));
            
            // From here on the entries are not in L/H pairs: each remaining articolo appears once.
            // The giri labels also change form, reading "0 giri", "2 giri" and so on in steps of
            // two. This entry has eight tables up to "14 giri", so index i of its list carries "2i
            // giri"; for example, index 3 is "6 giri".
            articolo = "R206CY223";
            articoloZero = "R206CY223-L";
            ListaRegolazioni = new List<TabellaRegR206C>();
            // The giri string is only a label passed to the TabellaRegR206C constructor. Nothing
            // in this method parses or checks it, so the label form can differ between entries, as
            // it does here.
            giri = "0 giri";
            sortedDict = new SortedDictionary<double, double>();
            // Each table of this entry starts at key 20. The last keys grow from 450 for "0 giri"
            // to 880 for "14 giri".
            sortedDict.Add(20, 10);
            sortedDict.Add(200, 5);
            sortedDict.Add(400, 2);
            sortedDict.Add(450, 1);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "2 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(20, 15);
            sortedDict.Add(200, 10);
            sortedDict.Add(400, 7);
            sortedDict.Add(520, 5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "4 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(20, 19);
            sortedDict.Add(200, 15);
            sortedDict.Add(400, 11);
            sortedDict.Add(580, 7);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "6 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(20, 22);
            sortedDict.Add(200, 17.5);
            sortedDict.Add(400, 14);
            sortedDict.Add(600, 9);
            sortedDict.Add(640, 8);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "8 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(20, 25.5);
            sortedDict.Add(200, 20);
            sortedDict.Add(400, 16);
            sortedDict.Add(600, 12);
            sortedDict.Add(680, 9);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "10 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(20, 28);
            sortedDict.Add(200, 23);
            sortedDict.Add(400, 19);
            sortedDict.Add(600, 15);
            sortedDict.Add(730, 11);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "12 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(20, 30);
            sortedDict.Add(200, 25);
            sortedDict.Add(400, 22);
            sortedDict.Add(600, 18);
            sortedDict.Add(800, 13);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "14 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(20, 33);
            sortedDict.Add(200, 28);
            sortedDict.Add(400, 25);
            sortedDict.Add(600, 22);
            sortedDict.Add(800, 18);
            sortedDict.Add(880, 16);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY223-L. At key 20 the values climb 10, 15, 19, 22, 25.5, 28, 30 and 33
            // across the eight labels.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // R206CY224 with R206CY224-L has seven tables, from "0 giri" to "12 giri". Each starts
            // at key 40 and shares keys 400, 600, 800 and 1000. Every table but "0 giri" adds one
            // more key above 1000, ranging from 1030 to 1200.
            articolo = "R206CY224";
            articoloZero = "R206CY224-L";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "0 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(40, 13);
            sortedDict.Add(400, 11);
            sortedDict.Add(600, 9.5);
            sortedDict.Add(800, 8);
            sortedDict.Add(1000, 5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "2 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(40, 15);
            sortedDict.Add(400, 13);
            sortedDict.Add(600, 12);
            sortedDict.Add(800, 10);
            sortedDict.Add(1000, 7);
            sortedDict.Add(1030, 6.5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "4 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(40, 18);
            sortedDict.Add(400, 16);
            sortedDict.Add(600, 14);
            sortedDict.Add(800, 12);
            sortedDict.Add(1000, 9);
            sortedDict.Add(1060, 8);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "6 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(40, 20);
            sortedDict.Add(400, 18);
            sortedDict.Add(600, 16);
            sortedDict.Add(800, 14);
            sortedDict.Add(1000, 11);
            sortedDict.Add(1100, 9.5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "8 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(40, 23);
            sortedDict.Add(400, 20.5);
            sortedDict.Add(600, 19);
            sortedDict.Add(800, 16.8);
            sortedDict.Add(1000, 14);
            sortedDict.Add(1145, 11.5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "10 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(40, 25);
            sortedDict.Add(400, 23.5);
            sortedDict.Add(600, 22);
            sortedDict.Add(800, 20);
            sortedDict.Add(1000, 17.5);
            sortedDict.Add(1180, 14);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "12 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(40, 28);
            sortedDict.Add(400, 26);
            sortedDict.Add(600, 24.5);
            sortedDict.Add(800, 22.5);
            sortedDict.Add(1000, 19.5);
            sortedDict.Add(1200, 15);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY224-L. At key 1000 the values are 5, 7, 9, 11, 14, 17.5 and 19.5 from
            // "0 giri" to "12 giri".
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // R206CY225 with R206CY225-L has seven tables. Each uses the same five keys, 100, 400,
            // 800, 1200 and 1600, so values can be compared label by label at equal keys.
            articolo = "R206CY225";
            articoloZero = "R206CY225-L";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "0 giri";
            sortedDict = new SortedDictionary<double, double>();
            // Worked reading: at key 1600, "0 giri" gives 14 and "12 giri" gives 28, twice as
            // much. At key 100 the same two tables give 24 and 38.5.
            sortedDict.Add(100, 24);
            sortedDict.Add(400, 22.5);
            sortedDict.Add(800, 21);
            sortedDict.Add(1200, 18);
            sortedDict.Add(1600, 14);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "2 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 25);
            sortedDict.Add(400, 24);
            sortedDict.Add(800, 23);
            sortedDict.Add(1200, 20);
            sortedDict.Add(1600, 15);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "4 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 27.5);
            sortedDict.Add(400, 26);
            sortedDict.Add(800, 24.5);
            sortedDict.Add(1200, 22);
            sortedDict.Add(1600, 16.5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "6 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 32);
            sortedDict.Add(400, 29.5);
            sortedDict.Add(800, 27);
            sortedDict.Add(1200, 25);
            sortedDict.Add(1600, 21);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "8 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 35);
            sortedDict.Add(400, 32);
            sortedDict.Add(800, 29);
            sortedDict.Add(1200, 27);
            sortedDict.Add(1600, 23);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "10 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 37);
            sortedDict.Add(400, 34);
            sortedDict.Add(800, 32);
            sortedDict.Add(1200, 30);
            sortedDict.Add(1600, 25.5);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "12 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 38.5);
            sortedDict.Add(400, 37);
            sortedDict.Add(800, 35);
            sortedDict.Add(1200, 33);
            sortedDict.Add(1600, 28);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));
            // Closes R206CY225-L at index 14 of the list.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // R206CY233 with R206CY233-H has eight tables, from "0 giri" to "14 giri", with seven
            // to nine points each and first keys that differ between tables. The first key ranges
            // from 31 ("6 giri") to 82 ("14 giri") and the last key from 888 to 935.
            articolo = "R206CY233";
            articoloZero = "R206CY233-H";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "0 giri";
            sortedDict = new SortedDictionary<double, double>();
            // In "0 giri" the value falls at each key, from 27 at key 34 to 17.7 at key 920. The
            // first step, 34 to 139, drops 1.5 over 105, while the last, 888 to 920, drops 1.3
            // over 32.
            sortedDict.Add(34, 27);
            sortedDict.Add(139, 25.5);
            sortedDict.Add(378, 24);
            sortedDict.Add(630, 22);
            sortedDict.Add(760, 21);
            sortedDict.Add(840, 20);
            sortedDict.Add(888, 19);
            sortedDict.Add(920, 17.7);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "2 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(60, 30);
            sortedDict.Add(113, 29);
            sortedDict.Add(308, 26.9);
            sortedDict.Add(456, 26.2);
            sortedDict.Add(573, 25);
            sortedDict.Add(688, 23.5);
            sortedDict.Add(802, 21.3);
            sortedDict.Add(930, 18.2);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "4 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(35, 34);
            sortedDict.Add(159, 31);
            sortedDict.Add(320, 30.3);
            sortedDict.Add(480, 29.2);
            sortedDict.Add(662, 27);
            sortedDict.Add(771, 25.5);
            sortedDict.Add(846, 23.8);
            sortedDict.Add(920, 21.8);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // "6 giri" has nine points, the most in this entry, and ends at key 931.
            giri = "6 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(31, 38.5);
            sortedDict.Add(118, 36.2);
            sortedDict.Add(330, 34.6);
            sortedDict.Add(497, 33.3);
            sortedDict.Add(612, 32.3);
            sortedDict.Add(748, 29.8);
            sortedDict.Add(834, 27.9);
            sortedDict.Add(905, 26.2);
            sortedDict.Add(931, 24.2);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "8 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(50, 41);
            sortedDict.Add(164, 39.3);
            sortedDict.Add(334, 38.2);
            sortedDict.Add(493, 37.6);
            sortedDict.Add(648, 35.7);
            sortedDict.Add(790, 32.7);
            sortedDict.Add(854, 30.6);
            sortedDict.Add(921, 27.4);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "10 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(60, 45);
            sortedDict.Add(171, 42.2);
            sortedDict.Add(308, 41.8);
            sortedDict.Add(592, 40.3);
            sortedDict.Add(753, 37);
            sortedDict.Add(870, 33);
            sortedDict.Add(935, 28);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "12 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(60, 49);
            sortedDict.Add(146, 46.5);
            sortedDict.Add(306, 45.8);
            sortedDict.Add(520, 44.2);
            sortedDict.Add(676, 42.3);
            sortedDict.Add(828, 38.5);
            sortedDict.Add(931, 31.9);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "14 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(82, 52);
            sortedDict.Add(156, 50.2);
            sortedDict.Add(357, 49.4);
            sortedDict.Add(485, 49.2);
            sortedDict.Add(664, 46.8);
            sortedDict.Add(795, 43.2);
            sortedDict.Add(888, 37.4);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY233-H. At each table's own first key the values rise 27, 30, 34, 38.5,
            // 41, 45, 49 and 52 from "0 giri" to "14 giri", though those first keys are not the
            // same.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // R206CY234 with R206CY234-H has seven tables, from "0 giri" to "12 giri", with seven
            // to ten points. "0 giri" has the most points, ten, and "4 giri" the fewest, seven.
            // The last keys lie between 1241 and 1440.
            articolo = "R206CY234";
            articoloZero = "R206CY234-H";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "0 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(35, 29);
            sortedDict.Add(95, 28.5);
            sortedDict.Add(195, 27.5);
            sortedDict.Add(418, 27.2);
            sortedDict.Add(713, 26);
            sortedDict.Add(902, 23.7);
            sortedDict.Add(1022, 22.2);
            sortedDict.Add(1139, 20.4);
            sortedDict.Add(1212, 18.4);
            sortedDict.Add(1241, 16.9);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "2 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(30, 32.2);
            sortedDict.Add(112, 31);
            sortedDict.Add(462, 29.8);
            sortedDict.Add(718, 28.4);
            sortedDict.Add(918, 26.5);
            sortedDict.Add(1073, 24.5);
            sortedDict.Add(1200, 22.1);
            sortedDict.Add(1250, 21);
            sortedDict.Add(1280, 20);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "4 giri";
            sortedDict = new SortedDictionary<double, double>();
            // "4 giri" jumps from key 35 straight to 536, the widest gap between neighbouring keys
            // in this entry, and the value changes only from 35.3 to 33.4 across it.
            sortedDict.Add(35, 35.3);
            sortedDict.Add(536, 33.4);
            sortedDict.Add(717, 32.2);
            sortedDict.Add(911, 30.4);
            sortedDict.Add(1076, 27.8);
            sortedDict.Add(1197, 25.5);
            sortedDict.Add(1400, 20.3);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "6 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(49, 39);
            sortedDict.Add(106, 38);
            sortedDict.Add(174, 37.8);
            sortedDict.Add(444, 37.3);
            sortedDict.Add(733, 35.8);
            sortedDict.Add(963, 33.2);
            sortedDict.Add(1111, 31);
            sortedDict.Add(1264, 28);
            sortedDict.Add(1383, 24.3);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "8 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(81, 40.8);
            sortedDict.Add(153, 40);
            sortedDict.Add(394, 39.4);
            sortedDict.Add(709, 38);
            sortedDict.Add(963, 35.2);
            sortedDict.Add(1104, 33.1);
            sortedDict.Add(1224, 30.7);
            sortedDict.Add(1340, 28);
            sortedDict.Add(1434, 24.4);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "10 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(72, 44.3);
            sortedDict.Add(194, 43.5);
            sortedDict.Add(477, 43.2);
            sortedDict.Add(694, 41.7);
            sortedDict.Add(920, 39.5);
            sortedDict.Add(1090, 37.1);
            sortedDict.Add(1241, 34);
            sortedDict.Add(1373, 30);
            sortedDict.Add(1440, 27);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "12 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(56, 49.4);
            sortedDict.Add(136, 48.1);
            sortedDict.Add(389, 46.9);
            sortedDict.Add(761, 45.7);
            sortedDict.Add(1045, 42.3);
            sortedDict.Add(1228, 38.5);
            sortedDict.Add(1333, 34.5);
            sortedDict.Add(1434, 30);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY234-H at index 16 of the list.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // R206CY235 with R206CY235-H is the last entry. It has seven tables, from "0 giri" to
            // "12 giri", with first keys between 100 and 223 and last keys between 1763 and 1821.
            articolo = "R206CY235";
            articoloZero = "R206CY235-H";
            ListaRegolazioni = new List<TabellaRegR206C>();
            giri = "0 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(132, 34);
            sortedDict.Add(365, 31.6);
            sortedDict.Add(585, 30.1);
            sortedDict.Add(1019, 27);
            sortedDict.Add(1320, 23.8);
            sortedDict.Add(1497, 21.7);
            sortedDict.Add(1681, 18.6);
            sortedDict.Add(1763, 15.4);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "2 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(165, 37.4);
            sortedDict.Add(393, 34.9);
            sortedDict.Add(667, 32.8);
            sortedDict.Add(1010, 30.2);
            sortedDict.Add(1338, 26.6);
            sortedDict.Add(1570, 23.9);
            sortedDict.Add(1725, 20.8);
            sortedDict.Add(1801, 17.1);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "4 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(141, 40.8);
            sortedDict.Add(393, 38);
            sortedDict.Add(832, 35.2);
            sortedDict.Add(1078, 33.2);
            sortedDict.Add(1376, 30.1);
            sortedDict.Add(1659, 26.2);
            sortedDict.Add(1821, 21.7);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "6 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(100, 45);
            sortedDict.Add(201, 43.2);
            sortedDict.Add(648, 40);
            sortedDict.Add(1078, 37);
            sortedDict.Add(1375, 33.6);
            sortedDict.Add(1721, 27.9);
            sortedDict.Add(1800, 25);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "8 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(118, 48);
            sortedDict.Add(231, 46.7);
            sortedDict.Add(506, 44.9);
            sortedDict.Add(1094, 40.4);
            sortedDict.Add(1396, 37.2);
            sortedDict.Add(1634, 33.5);
            sortedDict.Add(1750, 30);
            sortedDict.Add(1800, 27);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "10 giri";
            sortedDict = new SortedDictionary<double, double>();
            sortedDict.Add(219, 50.2);
            sortedDict.Add(336, 49.3);
            sortedDict.Add(681, 47.3);
            sortedDict.Add(1213, 42.7);
            sortedDict.Add(1540, 38.6);
            sortedDict.Add(1677, 35);
            sortedDict.Add(1803, 30);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            giri = "12 giri";
            sortedDict = new SortedDictionary<double, double>();
            // "12 giri" has nine points, the most in this entry, and starts at its highest first
            // key, 223.
            sortedDict.Add(223, 54.1);
            sortedDict.Add(358, 53.3);
            sortedDict.Add(732, 51.1);
            sortedDict.Add(940, 49.8);
            sortedDict.Add(1224, 47);
            sortedDict.Add(1429, 45.1);
            sortedDict.Add(1606, 40);
            sortedDict.Add(1700, 37);
            sortedDict.Add(1768, 34);
            ListaRegolazioni.Add(new TabellaRegR206C(giri, sortedDict));

            // Closes R206CY235-H, the eighteenth entry, at index 17.
            listaValvole.Add(new ValvolaR206C(articolo, articoloZero, ListaRegolazioni));

            // Returns the list with all eighteen entries, which the constructor then stores in
            // ListaR206C.
            return listaValvole;
        }
    }
}
