using System.Collections.Generic;

namespace TorraZo
{
    /// <summary>
    /// Setting table of a dynamic valve. The key is a flow value and the value is a pair {first
    /// field, setting label}. Several tables may share Codice and differ only in PseudoCodice.
    /// </summary>
    public class TabellaR206A
    {
        // VARIABILI DI CLASSE
        public string Codice;
        public string PseudoCodice;
        /// <summary>
        /// SortedDictionary keeps the keys in ascending order whatever the order of insertion, and
        /// Add throws on a duplicate key.
        /// </summary>
        public SortedDictionary<double, string[]> sdSet;

        public TabellaR206A(string codice, string pseudoCodice, SortedDictionary<double, string[]> sd)
        {
            Codice = codice;
            PseudoCodice = pseudoCodice;
            sdSet = sd;
        }
    }

    /// <summary>
    /// Built completely in the constructor; each instance holds its own list.
    /// </summary>
    public class TabelleRegR206A
    {
        public List<TabellaR206A> TabelleValvoleBilDinamico;
        public TabelleRegR206A()
        {
            TabelleValvoleBilDinamico = new List<TabellaR206A>();
            TabelleValvoleBilDinamico.AddRange(GetListR206A());
        }

        /// <summary>
        /// Each block creates a new dictionary before adding to lt, so no table shares entries with
        /// another.
        /// </summary>
        private List<TabellaR206A> GetListR206A()
        {
            string codice = string.Empty;
            string pseudoCodice = string.Empty;
            SortedDictionary<double, string[]> SetRegDR;
            List<TabellaR206A> lt = new List<TabellaR206A>();

            /////////////////////////////////////////////
            // Ever_FREE
            ////////////////////////////////////////////

            // R206AxY113
            codice = "R206AY113";
            pseudoCodice = "R206AY113";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(35, new string[] { "25", "Min" });      //set di regolazione
            SetRegDR.Add(95, new string[] { "25", "1" });      //set di regolazione
            SetRegDR.Add(120, new string[] { "25", "2" });     //set di regolazione
            SetRegDR.Add(230, new string[] { "25", "3" });     //set di regolazione
            SetRegDR.Add(310, new string[] { "25", "4" });     //set di regolazione
            SetRegDR.Add(400, new string[] { "25", "5" });     //set di regolazione
            SetRegDR.Add(460, new string[] { "25", "6" });     //set di regolazione
            SetRegDR.Add(520, new string[] { "25", "7" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));

            //R206AUY113
            codice = "R206AUY113";
            pseudoCodice = "R206AUY113";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(35, new string[] { "25", "Min" });   //set di regolazione
            SetRegDR.Add(95, new string[] { "25", "1" });      //set di regolazione
            SetRegDR.Add(120, new string[] { "25", "2" });     //set di regolazione
            SetRegDR.Add(230, new string[] { "25", "3" });     //set di regolazione
            SetRegDR.Add(310, new string[] { "25", "4" });     //set di regolazione
            SetRegDR.Add(400, new string[] { "25", "5" });     //set di regolazione
            SetRegDR.Add(460, new string[] { "25", "6" });     //set di regolazione
            SetRegDR.Add(520, new string[] { "25", "7" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));

            /////////////////////////////////////////////
            // Aequatio flow
            ////////////////////////////////////////////

            // R206AY103
            codice = "R206AY103";
            // The same codice appears twice, once with an L and once with an H PseudoCodice. A
            // search by Codice alone finds the L table first, because of the order of insertion.
            pseudoCodice = "R206AY103-L";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(150, new string[] { "25", "L - 1" });     //set di regolazione
            SetRegDR.Add(175, new string[] { "25", "L - 2" });     //set di regolazione
            SetRegDR.Add(200, new string[] { "25", "L - 3" });     //set di regolazione
            SetRegDR.Add(250, new string[] { "25", "L - 4" });     //set di regolazione
            SetRegDR.Add(300, new string[] { "25", "L - 5" });     //set di regolazione
            SetRegDR.Add(340, new string[] { "25", "L - 6" });     //set di regolazione
            SetRegDR.Add(380, new string[] { "25", "L - 7" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));

            codice = "R206AY103";
            pseudoCodice = "R206AY103-H";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(180, new string[] { "25", "H - 1" });     //set di regolazione
            SetRegDR.Add(250, new string[] { "25", "H - 2" });     //set di regolazione
            SetRegDR.Add(350, new string[] { "25", "H - 3" });     //set di regolazione
            SetRegDR.Add(440, new string[] { "25", "H - 4" });     //set di regolazione
            SetRegDR.Add(500, new string[] { "25", "H - 5" });     //set di regolazione
            SetRegDR.Add(570, new string[] { "25", "H - 6" });     //set di regolazione
            SetRegDR.Add(630, new string[] { "25", "H - 7" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));


            // R206AY104
            codice = "R206AY104";
            pseudoCodice = "R206AY104-L";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(320, new string[] { "25", "L - 1" });    //set di regolazione
            SetRegDR.Add(400, new string[] { "25", "L - 2" });    //set di regolazione
            SetRegDR.Add(520, new string[] { "25", "L - 3" });    //set di regolazione
            SetRegDR.Add(640, new string[] { "25", "L - 4" });    //set di regolazione
            SetRegDR.Add(770, new string[] { "25", "L - 5" });    //set di regolazione
            SetRegDR.Add(870, new string[] { "25", "L - 6" });    //set di regolazione
            SetRegDR.Add(910, new string[] { "25", "L - 7" });    //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));

            codice = "R206AY104";
            pseudoCodice = "R206AY104-H";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(700, new string[] { "25", "H - 1" });    //set di regolazione
            SetRegDR.Add(820, new string[] { "25", "H - 2" });    //set di regolazione
            SetRegDR.Add(910, new string[] { "25", "H - 3" });    //set di regolazione
            SetRegDR.Add(970, new string[] { "25", "H - 4" });    //set di regolazione
            SetRegDR.Add(1030, new string[] { "25", "H - 5" });    //set di regolazione
            SetRegDR.Add(1100, new string[] { "25", "H - 6" });    //set di regolazione
            SetRegDR.Add(1175, new string[] { "25", "H - 7" });    //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));



            // R206AY105
            codice = "R206AY105";
            pseudoCodice = "R206AY105-L";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(290, new string[] { "25", "L - 1" });    //set di regolazione
            SetRegDR.Add(400, new string[] { "25", "L - 2" });    //set di regolazione
            SetRegDR.Add(500, new string[] { "25", "L - 3" });    //set di regolazione
            SetRegDR.Add(640, new string[] { "25", "L - 4" });    //set di regolazione
            SetRegDR.Add(730, new string[] { "25", "L - 5" });    //set di regolazione
            SetRegDR.Add(900, new string[] { "25", "L - 6" });    //set di regolazione
            SetRegDR.Add(1000, new string[] { "25", "L - 7" });    //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));

            codice = "R206AY105";
            pseudoCodice = "R206AY105-H";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(860, new string[] { "25", "H - 1" });      //set di regolazione
            SetRegDR.Add(900, new string[] { "25", "H - 2" });      //set di regolazione
            SetRegDR.Add(940, new string[] { "25", "H - 3" });      //set di regolazione
            SetRegDR.Add(1110, new string[] { "25", "H - 4" });     //set di regolazione
            SetRegDR.Add(1270, new string[] { "25", "H - 5" });     //set di regolazione
            SetRegDR.Add(1330, new string[] { "25", "H - 6" });     //set di regolazione
            SetRegDR.Add(1500, new string[] { "25", "H - 7" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));


            // R206AY125
            codice = "R206AY125";
            pseudoCodice = "R206AY125";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(400, new string[] { "25", "1" });     //set di regolazione
            SetRegDR.Add(900, new string[] { "25", "2" });     //set di regolazione
            SetRegDR.Add(1300, new string[] { "25", "3" });     //set di regolazione
            SetRegDR.Add(1800, new string[] { "25", "4" });     //set di regolazione
            SetRegDR.Add(2200, new string[] { "25", "5" });     //set di regolazione
            SetRegDR.Add(2700, new string[] { "25", "6" });     //set di regolazione
            SetRegDR.Add(3000, new string[] { "25", "7" });     //set di regolazione
            SetRegDR.Add(3500, new string[] { "25", "8" });     //set di regolazione
            SetRegDR.Add(3800, new string[] { "25", "9" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));


            // R206AY106
            codice = "R206AY106";
            pseudoCodice = "R206AY106";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(400, new string[] { "25", "1" });     //set di regolazione
            SetRegDR.Add(670, new string[] { "25", "2" });     //set di regolazione
            SetRegDR.Add(1200, new string[] { "25", "3" });     //set di regolazione
            SetRegDR.Add(1800, new string[] { "25", "4" });     //set di regolazione
            SetRegDR.Add(2300, new string[] { "25", "5" });     //set di regolazione
            SetRegDR.Add(3000, new string[] { "25", "6" });     //set di regolazione
            SetRegDR.Add(3600, new string[] { "25", "7" });     //set di regolazione
            SetRegDR.Add(4300, new string[] { "25", "8" });     //set di regolazione
            SetRegDR.Add(4700, new string[] { "25", "9" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));


            // R206AY107
            codice = "R206AY107";
            pseudoCodice = "R206AY107";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(5200, new string[] { "25", "1" });     //set di regolazione
            SetRegDR.Add(6300, new string[] { "25", "2" });     //set di regolazione
            SetRegDR.Add(8500, new string[] { "25", "3" });     //set di regolazione
            SetRegDR.Add(10300, new string[] { "25", "4" });     //set di regolazione
            SetRegDR.Add(12000, new string[] { "25", "5" });     //set di regolazione
            SetRegDR.Add(13000, new string[] { "25", "6" });     //set di regolazione
            SetRegDR.Add(14000, new string[] { "25", "7" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));


            // R206AY108
            codice = "R206AY108";
            pseudoCodice = "R206AY108";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(5200, new string[] { "25", "1" });     //set di regolazione
            SetRegDR.Add(6300, new string[] { "25", "2" });     //set di regolazione
            SetRegDR.Add(8500, new string[] { "25", "3" });     //set di regolazione
            SetRegDR.Add(10300, new string[] { "25", "4" });     //set di regolazione
            SetRegDR.Add(12000, new string[] { "25", "5" });     //set di regolazione
            SetRegDR.Add(13000, new string[] { "25", "6" });     //set di regolazione
            SetRegDR.Add(14000, new string[] { "25", "7" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));



            /////////////////////////////////////////////
            // Fulcorum flow
            ////////////////////////////////////////////

            // R206AY306
            codice = "R206AY306";
            pseudoCodice = "R206AY306";
            SetRegDR = new SortedDictionary<double, string[]>();
            // In these tables the first field changes from 30 to 50 at the upper settings, so it
            // is stored per entry rather than per table.
            SetRegDR.Add(4700, new string[] { "30", "1.5" });    //set di regolazione
            SetRegDR.Add(5600, new string[] { "30", "2" });    //set di regolazione
            SetRegDR.Add(8400, new string[] { "30", "3" });    //set di regolazione
            SetRegDR.Add(11200, new string[] { "30", "4" });    //set di regolazione
            SetRegDR.Add(14000, new string[] { "30", "5" });    //set di regolazione
            SetRegDR.Add(16800, new string[] { "30", "6" });    //set di regolazione
            SetRegDR.Add(19600, new string[] { "30", "7" });    //set di regolazione
            SetRegDR.Add(22400, new string[] { "50", "8" });    //set di regolazione
            SetRegDR.Add(25200, new string[] { "50", "9" });    //set di regolazione
            SetRegDR.Add(28000, new string[] { "50", "10" });    //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));

            // R206AY308
            codice = "R206AY308";
            pseudoCodice = "R206AY308";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(6300, new string[] { "30", "1.5" });     //set di regolazione
            SetRegDR.Add(7600, new string[] { "30", "2" });     //set di regolazione
            SetRegDR.Add(11400, new string[] { "30", "3" });     //set di regolazione
            SetRegDR.Add(15200, new string[] { "30", "4" });     //set di regolazione
            SetRegDR.Add(19000, new string[] { "30", "5" });     //set di regolazione
            SetRegDR.Add(22800, new string[] { "30", "6" });     //set di regolazione
            SetRegDR.Add(26600, new string[] { "30", "7" });     //set di regolazione
            SetRegDR.Add(30400, new string[] { "50", "8" });     //set di regolazione
            SetRegDR.Add(34200, new string[] { "50", "9" });     //set di regolazione
            SetRegDR.Add(38000, new string[] { "50", "10" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));

            // R206AY310
            codice = "R206AY310";
            pseudoCodice = "R206AY310";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(7500, new string[] { "30", "1" });     //set di regolazione
            SetRegDR.Add(12500, new string[] { "30", "1.5" });     //set di regolazione
            SetRegDR.Add(15000, new string[] { "30", "2" });     //set di regolazione
            SetRegDR.Add(22500, new string[] { "30", "3" });     //set di regolazione
            SetRegDR.Add(30000, new string[] { "30", "4" });     //set di regolazione
            SetRegDR.Add(37500, new string[] { "30", "5" });     //set di regolazione
            SetRegDR.Add(45000, new string[] { "30", "6" });     //set di regolazione
            SetRegDR.Add(52500, new string[] { "50", "7" });     //set di regolazione
            SetRegDR.Add(60000, new string[] { "50", "8" });     //set di regolazione
            SetRegDR.Add(67500, new string[] { "50", "9" });     //set di regolazione
            SetRegDR.Add(75000, new string[] { "50", "10" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));

            // R206AY312
            codice = "R206AY312";
            pseudoCodice = "R206AY312";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(12500, new string[] { "30", "1" });     //set di regolazione
            SetRegDR.Add(20800, new string[] { "30", "1.5" });     //set di regolazione
            SetRegDR.Add(25000, new string[] { "30", "2" });     //set di regolazione
            SetRegDR.Add(37500, new string[] { "30", "3" });     //set di regolazione
            SetRegDR.Add(50000, new string[] { "30", "4" });     //set di regolazione
            SetRegDR.Add(62500, new string[] { "30", "5" });     //set di regolazione
            SetRegDR.Add(75000, new string[] { "30", "6" });     //set di regolazione
            SetRegDR.Add(87500, new string[] { "30", "7" });     //set di regolazione
            SetRegDR.Add(100000, new string[] { "30", "8" });     //set di regolazione
            SetRegDR.Add(112500, new string[] { "50", "9" });     //set di regolazione
            SetRegDR.Add(125000, new string[] { "50", "10" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));

            // R206AY315
            codice = "R206AY315";
            pseudoCodice = "R206AY315";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(16000, new string[] { "30", "1" });     //set di regolazione
            SetRegDR.Add(26700, new string[] { "30", "1.5" });     //set di regolazione
            SetRegDR.Add(32000, new string[] { "30", "2" });     //set di regolazione
            SetRegDR.Add(48000, new string[] { "30", "3" });     //set di regolazione
            SetRegDR.Add(64000, new string[] { "30", "4" });     //set di regolazione
            SetRegDR.Add(80000, new string[] { "30", "5" });     //set di regolazione
            SetRegDR.Add(96000, new string[] { "30", "6" });     //set di regolazione
            SetRegDR.Add(112000, new string[] { "30", "7" });     //set di regolazione
            SetRegDR.Add(128000, new string[] { "30", "8" });     //set di regolazione
            SetRegDR.Add(144000, new string[] { "50", "9" });     //set di regolazione
            SetRegDR.Add(160000, new string[] { "50", "10" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));




            /////////////////////////////////////////////
            // R206AY056
            codice = "R206AY056";
            pseudoCodice = "R206AY056";
            SetRegDR = new SortedDictionary<double, string[]>();
            // Settings here go in 0.1 steps from 1.0 to 5.0, giving 41 entries.
            SetRegDR.Add(865, new string[] { "16", "1.0" });     //set di regolazione
            SetRegDR.Add(1010, new string[] { "16", "1.1" });     //set di regolazione
            SetRegDR.Add(1160, new string[] { "16", "1.2" });     //set di regolazione
            SetRegDR.Add(1300, new string[] { "16", "1.3" });     //set di regolazione
            SetRegDR.Add(1430, new string[] { "16", "1.4" });     //set di regolazione
            SetRegDR.Add(1570, new string[] { "16", "1.5" });     //set di regolazione
            SetRegDR.Add(1700, new string[] { "16", "1.6" });     //set di regolazione
            SetRegDR.Add(1820, new string[] { "16", "1.7" });     //set di regolazione
            SetRegDR.Add(1940, new string[] { "16", "1.8" });     //set di regolazione
            SetRegDR.Add(2060, new string[] { "16", "1.9" });     //set di regolazione
            SetRegDR.Add(2180, new string[] { "16", "2.0" });     //set di regolazione
            SetRegDR.Add(2290, new string[] { "16", "2.1" });     //set di regolazione
            SetRegDR.Add(2400, new string[] { "16", "2.2" });     //set di regolazione
            SetRegDR.Add(2510, new string[] { "16", "2.3" });     //set di regolazione
            SetRegDR.Add(2610, new string[] { "16", "2.4" });     //set di regolazione
            SetRegDR.Add(2710, new string[] { "16", "2.5" });     //set di regolazione
            SetRegDR.Add(2810, new string[] { "16", "2.6" });     //set di regolazione
            SetRegDR.Add(2900, new string[] { "16", "2.7" });     //set di regolazione
            SetRegDR.Add(3000, new string[] { "16", "2.8" });     //set di regolazione
            SetRegDR.Add(3090, new string[] { "16", "2.9" });     //set di regolazione
            SetRegDR.Add(3180, new string[] { "16", "3.0" });     //set di regolazione
            SetRegDR.Add(3260, new string[] { "16", "3.1" });     //set di regolazione
            SetRegDR.Add(3350, new string[] { "16", "3.2" });     //set di regolazione
            SetRegDR.Add(3430, new string[] { "16", "3.3" });     //set di regolazione
            SetRegDR.Add(3510, new string[] { "16", "3.4" });     //set di regolazione
            SetRegDR.Add(3590, new string[] { "16", "3.5" });     //set di regolazione
            SetRegDR.Add(3670, new string[] { "16", "3.6" });     //set di regolazione
            SetRegDR.Add(3740, new string[] { "16", "3.7" });     //set di regolazione
            SetRegDR.Add(3820, new string[] { "16", "3.8" });     //set di regolazione
            SetRegDR.Add(3890, new string[] { "16", "3.9" });     //set di regolazione
            SetRegDR.Add(3960, new string[] { "16", "4.0" });     //set di regolazione
            SetRegDR.Add(4030, new string[] { "16", "4.1" });     //set di regolazione
            SetRegDR.Add(4100, new string[] { "16", "4.2" });     //set di regolazione
            SetRegDR.Add(4170, new string[] { "16", "4.3" });     //set di regolazione
            SetRegDR.Add(4240, new string[] { "16", "4.4" });     //set di regolazione
            SetRegDR.Add(4300, new string[] { "16", "4.5" });     //set di regolazione
            SetRegDR.Add(4370, new string[] { "16", "4.6" });     //set di regolazione
            SetRegDR.Add(4440, new string[] { "16", "4.7" });     //set di regolazione
            SetRegDR.Add(4500, new string[] { "16", "4.8" });     //set di regolazione
            SetRegDR.Add(4570, new string[] { "16", "4.9" });     //set di regolazione
            SetRegDR.Add(4630, new string[] { "16", "5.0" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));

            // R206AY057
            codice = "R206AY057";
            pseudoCodice = "R206AY057";     
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(1900, new string[] { "16", "1.0" });     //set di regolazione
            SetRegDR.Add(2278, new string[] { "16", "1.1" });     //set di regolazione
            SetRegDR.Add(2655, new string[] { "16", "1.2" });     //set di regolazione
            SetRegDR.Add(3033, new string[] { "16", "1.3" });     //set di regolazione
            SetRegDR.Add(3410, new string[] { "16", "1.4" });     //set di regolazione
            SetRegDR.Add(3787, new string[] { "16", "1.5" });     //set di regolazione
            SetRegDR.Add(4163, new string[] { "16", "1.6" });     //set di regolazione
            SetRegDR.Add(4537, new string[] { "16", "1.7" });     //set di regolazione
            SetRegDR.Add(4909, new string[] { "16", "1.8" });     //set di regolazione
            SetRegDR.Add(5279, new string[] { "16", "1.9" });     //set di regolazione
            SetRegDR.Add(5646, new string[] { "16", "2.0" });     //set di regolazione
            SetRegDR.Add(6011, new string[] { "16", "2.1" });     //set di regolazione
            SetRegDR.Add(6372, new string[] { "16", "2.2" });     //set di regolazione
            SetRegDR.Add(6730, new string[] { "16", "2.3" });     //set di regolazione
            SetRegDR.Add(7083, new string[] { "16", "2.4" });     //set di regolazione
            SetRegDR.Add(7432, new string[] { "16", "2.5" });     //set di regolazione
            SetRegDR.Add(7776, new string[] { "16", "2.6" });     //set di regolazione
            SetRegDR.Add(8115, new string[] { "16", "2.7" });     //set di regolazione
            SetRegDR.Add(8449, new string[] { "16", "2.8" });     //set di regolazione
            SetRegDR.Add(8777, new string[] { "16", "2.9" });     //set di regolazione
            SetRegDR.Add(9098, new string[] { "16", "3.0" });     //set di regolazione
            SetRegDR.Add(9413, new string[] { "16", "3.1" });     //set di regolazione
            SetRegDR.Add(9721, new string[] { "16", "3.2" });     //set di regolazione
            SetRegDR.Add(10021, new string[] { "16", "3.3" });     //set di regolazione
            SetRegDR.Add(10314, new string[] { "16", "3.4" });     //set di regolazione
            SetRegDR.Add(10599, new string[] { "16", "3.5" });     //set di regolazione
            SetRegDR.Add(10875, new string[] { "16", "3.6" });     //set di regolazione
            SetRegDR.Add(11142, new string[] { "16", "3.7" });     //set di regolazione
            SetRegDR.Add(11400, new string[] { "16", "3.8" });     //set di regolazione
            SetRegDR.Add(11649, new string[] { "16", "3.9" });     //set di regolazione
            SetRegDR.Add(11888, new string[] { "16", "4.0" });     //set di regolazione
            SetRegDR.Add(12116, new string[] { "16", "4.1" });     //set di regolazione
            SetRegDR.Add(12334, new string[] { "16", "4.2" });     //set di regolazione
            SetRegDR.Add(12540, new string[] { "16", "4.3" });     //set di regolazione
            SetRegDR.Add(12735, new string[] { "16", "4.4" });     //set di regolazione
            SetRegDR.Add(12919, new string[] { "16", "4.5" });     //set di regolazione
            SetRegDR.Add(13090, new string[] { "16", "4.6" });     //set di regolazione
            SetRegDR.Add(13249, new string[] { "16", "4.7" });     //set di regolazione
            SetRegDR.Add(13395, new string[] { "16", "4.8" });     //set di regolazione
            SetRegDR.Add(13527, new string[] { "16", "4.9" });     //set di regolazione
            SetRegDR.Add(13647, new string[] { "16", "5.0" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));

            // R206AY058
            codice = "R206AY058";
            pseudoCodice = "R206AY058";
            SetRegDR = new SortedDictionary<double, string[]>();
            SetRegDR.Add(1900, new string[] { "16", "1.0" });     //set di regolazione
            SetRegDR.Add(2278, new string[] { "16", "1.1" });     //set di regolazione
            SetRegDR.Add(2655, new string[] { "16", "1.2" });     //set di regolazione
            SetRegDR.Add(3033, new string[] { "16", "1.3" });     //set di regolazione
            SetRegDR.Add(3410, new string[] { "16", "1.4" });     //set di regolazione
            SetRegDR.Add(3787, new string[] { "16", "1.5" });     //set di regolazione
            SetRegDR.Add(4163, new string[] { "16", "1.6" });     //set di regolazione
            SetRegDR.Add(4537, new string[] { "16", "1.7" });     //set di regolazione
            SetRegDR.Add(4909, new string[] { "16", "1.8" });     //set di regolazione
            SetRegDR.Add(5279, new string[] { "16", "1.9" });     //set di regolazione
            SetRegDR.Add(5646, new string[] { "16", "2.0" });     //set di regolazione
            SetRegDR.Add(6011, new string[] { "16", "2.1" });     //set di regolazione
            SetRegDR.Add(6372, new string[] { "16", "2.2" });     //set di regolazione
            SetRegDR.Add(6730, new string[] { "16", "2.3" });     //set di regolazione
            SetRegDR.Add(7083, new string[] { "16", "2.4" });     //set di regolazione
            SetRegDR.Add(7432, new string[] { "16", "2.5" });     //set di regolazione
            SetRegDR.Add(7776, new string[] { "16", "2.6" });     //set di regolazione
            SetRegDR.Add(8115, new string[] { "16", "2.7" });     //set di regolazione
            SetRegDR.Add(8449, new string[] { "16", "2.8" });     //set di regolazione
            SetRegDR.Add(8777, new string[] { "16", "2.9" });     //set di regolazione
            SetRegDR.Add(9098, new string[] { "16", "3.0" });     //set di regolazione
            SetRegDR.Add(9413, new string[] { "16", "3.1" });     //set di regolazione
            SetRegDR.Add(9721, new string[] { "16", "3.2" });     //set di regolazione
            SetRegDR.Add(10021, new string[] { "16", "3.3" });     //set di regolazione
            SetRegDR.Add(10314, new string[] { "16", "3.4" });     //set di regolazione
            SetRegDR.Add(10599, new string[] { "16", "3.5" });     //set di regolazione
            SetRegDR.Add(10875, new string[] { "16", "3.6" });     //set di regolazione
            SetRegDR.Add(11142, new string[] { "16", "3.7" });     //set di regolazione
            SetRegDR.Add(11400, new string[] { "16", "3.8" });     //set di regolazione
            SetRegDR.Add(11649, new string[] { "16", "3.9" });     //set di regolazione
            SetRegDR.Add(11888, new string[] { "16", "4.0" });     //set di regolazione
            SetRegDR.Add(12116, new string[] { "16", "4.1" });     //set di regolazione
            SetRegDR.Add(12334, new string[] { "16", "4.2" });     //set di regolazione
            SetRegDR.Add(12540, new string[] { "16", "4.3" });     //set di regolazione
            SetRegDR.Add(12735, new string[] { "16", "4.4" });     //set di regolazione
            SetRegDR.Add(12919, new string[] { "16", "4.5" });     //set di regolazione
            SetRegDR.Add(13090, new string[] { "16", "4.6" });     //set di regolazione
            SetRegDR.Add(13249, new string[] { "16", "4.7" });     //set di regolazione
            SetRegDR.Add(13395, new string[] { "16", "4.8" });     //set di regolazione
            SetRegDR.Add(13527, new string[] { "16", "4.9" });     //set di regolazione
            SetRegDR.Add(13647, new string[] { "16", "5.0" });     //set di regolazione
            lt.Add(new TabellaR206A(codice, pseudoCodice, SetRegDR));

            return lt;
        }
    }
}
