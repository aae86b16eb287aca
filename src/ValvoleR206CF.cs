/*
 * Models R206CF valves as a fixed catalogue, where each valve code carries regulation sets with a
 * flow range and a regulated drop. A working point of flow g, drop dP and a Kv fits a set when
 * three things hold: g is in range, dP lies within 10% of the set's drop, and the Kv's own drop at
 * g exceeds 1.5 times dP. GetSetDiRegolazione returns the fitting set whose drop is nearest dP.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorraZo
{
    /// <summary>
    /// One regulation set: its label, the flow band it accepts, and the drop it regulates to.
    /// </summary>
    public struct TabellaRegR206CF
    {
        public string Set;
        public double PortataMinima;
        public double PortataMassima;
        public double DeltaPreg;

        public TabellaRegR206CF(string posizione, double Gmin, double Gmax, double deltaPregolazione)
        {
            this.Set = posizione;
            this.PortataMinima = Gmin;
            this.PortataMassima = Gmax;
            this.DeltaPreg = deltaPregolazione;
        }
    }

    public class ValvolaR206CF : Dpcv
    {
        /// <summary>
        /// Sets are kept in the order they were listed, and that order decides ties in
        /// GetSetDiRegolazione.
        /// </summary>
        public System.Collections.Generic.List<TabellaRegR206CF> TabelleDiRegR206CF;

        public ValvolaR206CF(string codice, string pseudoCodice, System.Collections.Generic.List<TabellaRegR206CF> tabelle) : base(codice, pseudoCodice)
        {
            this.TabelleDiRegR206CF = new System.Collections.Generic.List<TabellaRegR206CF>();
            // The caller's list itself is kept, so later changes to that list show up here.
            this.TabelleDiRegR206CF = tabelle;
        }

        /// <summary>
        /// Returns true as soon as any set fits the point; an empty table list gives false.
        /// </summary>
        public override bool PortataDeltaPinRange(double g, double dP, double kv)
        {
            foreach (var tab in this.TabelleDiRegR206CF)
                if (VerificaPortataDpInRange(tab, g, dP, kv)) return true;
            return false;
        }

        private bool VerificaPortataDpInRange(TabellaRegR206CF tbl, double g, double dP, double kv)
        {
            // Both flow bounds are inclusive: with Gmin 1000 and Gmax 40000, flows of 1000 and
            // 40000 pass and 40001 fails.
            if (g > tbl.PortataMassima || g < tbl.PortataMinima)
                return false;
            // This is the same ±10% band that CalcolaRangeAutoritaValvolaR206B prints; for a set
            // drop of 20 it runs from 18 to 22.
            double minAut = 0.9 * tbl.DeltaPreg;
            double maxAut = 1.1 * tbl.DeltaPreg;
            if (dP < minAut || dP > maxAut)
                return false;

            string unitaAttuale = UnitaDiMisura.UnitaCorrente;
            string unitaStandard = UnitaDiMisura.UnitaStandard;
            // g goes from standard to current units. CalcolaDeltaPconPortata_Kv takes it back to
            // standard, computes, and returns the drop in current units, which is then converted
            // to standard again. The conversions cancel, leaving (g / (101 * kv))² on g as given.
            double portataInStandard = Formule.ConvertiPortata(g, unitaStandard, unitaAttuale);
            // The drop comes in the current units; dP is in kPa.
            double dpNuovaPortata = Formule.ConvertiPressione(Formule.CalcolaDeltaPconPortata_Kv(portataInStandard, kv), unitaAttuale, unitaStandard);
            // The comparison is strict. With g 10000, dP 20 and kv 10, (10000 / 1010)² ≈ 98 beats
            // 30 and passes; a kv of 20 gives about 24.5 and fails.
            double minDPPortata = 1.5 * dP;
            if (!(dpNuovaPortata > minDPPortata))
                return false;
            return true;
        }

        /// <summary>
        /// Keeps every fitting set, then takes the one whose drop is nearest dP; OrderBy is stable,
        /// so on a tie the earlier set wins. For R206CY316 at dP 130, sets "1" (band 108–132) and
        /// "1.5" (band 126–154) both fit, each 10 away, so "1" is returned. With no fitting set,
        /// First throws; a true result from PortataDeltaPinRange with the same arguments guarantees
        /// one exists.
        /// </summary>
        public override CurvaDpcv GetSetDiRegolazione(double g, double dP, double kv)
        {
            var posizioni = new System.Collections.Generic.List<CurvaDpcv>();
            foreach (var tabella in TabelleDiRegR206CF)
                if (VerificaPortataDpInRange(tabella, g, dP, kv))
                {
                    var dpTabella = tabella.DeltaPreg;
                    posizioni.Add(new CurvaDpcv(tabella.Set, dpTabella));
                }
            CurvaDpcv pos = posizioni.OrderBy(s => System.Math.Abs(s.DpRegolato - dP)).First();
            return pos;
        }
    }

    /// <summary>
    /// The whole catalogue is built on construction, and each instance gets its own lists.
    /// </summary>
    public class ValvoleR206CF
    {
        public System.Collections.Generic.List<ValvolaR206CF> ListaR206CF;

        public ValvoleR206CF()
        {
            this.ListaR206CF = new System.Collections.Generic.List<ValvolaR206CF>();
            this.ListaR206CF = GetListR206CF();
        }

        /// <summary>
        /// Eight valves, each with its sets in rising regulated drop. R206CY306 to R206CY315 have
        /// seven sets from 20 to 100, and R206CY316 to R206CY320 have five sets from 80 to 160.
        /// Code and pseudo code are the same string for every valve.
        /// </summary>
        private System.Collections.Generic.List<ValvolaR206CF> GetListR206CF()
        {
            var lista = new System.Collections.Generic.List<ValvolaR206CF>();

            string d = string.Empty;
            string p = string.Empty;

            #region 306
            d = "R206CY306";
            p = "R206CY306";
            List<TabellaRegR206CF> tabelle = new List<TabellaRegR206CF>();
            tabelle.Add(new TabellaRegR206CF("0", 1000.0D, 40000.0D, 20.0D));
            tabelle.Add(new TabellaRegR206CF("1", 1000.0D, 60000.0D, 30.0D));
            tabelle.Add(new TabellaRegR206CF("1.5", 1500.0D, 65000.0D, 40.0D));
            tabelle.Add(new TabellaRegR206CF("2", 1500.0D, 65000.0D, 50.0D));
            tabelle.Add(new TabellaRegR206CF("2.3", 1500.0D, 75000.0D, 60.0D));
            tabelle.Add(new TabellaRegR206CF("2.8", 1500.0D, 75000.0D, 80.0D));
            tabelle.Add(new TabellaRegR206CF("3", 1500.0D, 75000.0D, 100.0D));
            lista.Add(new ValvolaR206CF(d, p, tabelle));
            #endregion

            #region 308
            d = "R206CY308";
            p = "R206CY308";
            // A fresh list is needed here, because each valve keeps the list it was given; reusing
            // the old one would also add these sets to R206CY306.
            tabelle = new List<TabellaRegR206CF>();
            tabelle.Add(new TabellaRegR206CF("0", 1200.0D, 60000.0D, 20.0D));
            tabelle.Add(new TabellaRegR206CF("0.5", 1500.0D, 70000.0D, 30.0D));
            tabelle.Add(new TabellaRegR206CF("0.8", 1500.0D, 85000.0D, 40.0D));
            tabelle.Add(new TabellaRegR206CF("1.2", 1500.0D, 85000.0D, 50.0D));
            tabelle.Add(new TabellaRegR206CF("1.7", 1500.0D, 85000.0D, 60.0D));
            tabelle.Add(new TabellaRegR206CF("3", 1500.0D, 85000.0D, 80.0D));
            tabelle.Add(new TabellaRegR206CF("3.5", 1500.0D, 85000.0D, 100.0D));
            lista.Add(new ValvolaR206CF(d, p, tabelle));
            #endregion

            #region 310
            d = "R206CY310";
            p = "R206CY310";
            tabelle = new List<TabellaRegR206CF>();
            tabelle.Add(new TabellaRegR206CF("0", 1500.0D, 100000.0D, 20.0D));
            tabelle.Add(new TabellaRegR206CF("1", 2000.0D, 120000.0D, 30.0D));
            tabelle.Add(new TabellaRegR206CF("1.5", 2000.0D, 120000.0D, 40.0D));
            tabelle.Add(new TabellaRegR206CF("2", 2000.0D, 120000.0D, 50.0D));
            tabelle.Add(new TabellaRegR206CF("2.7", 2000.0D, 120000.0D, 60.0D));
            tabelle.Add(new TabellaRegR206CF("3.5", 3000.0D, 120000.0D, 80.0D));
            tabelle.Add(new TabellaRegR206CF("3.8", 3000.0D, 120000.0D, 100.0D));
            lista.Add(new ValvolaR206CF(d, p, tabelle));
            #endregion

            #region 312
            d = "R206CY312";
            p = "R206CY312";
            tabelle = new List<TabellaRegR206CF>();
            tabelle.Add(new TabellaRegR206CF("0", 3000.0D, 110000.0D, 20.0D));
            tabelle.Add(new TabellaRegR206CF("0.5", 4000.0D, 140000.0D, 30.0D));
            tabelle.Add(new TabellaRegR206CF("1", 4000.0D, 140000.0D, 40.0D));
            tabelle.Add(new TabellaRegR206CF("1.5", 4000.0D, 150000.0D, 50.0D));
            tabelle.Add(new TabellaRegR206CF("2", 5000.0D, 170000.0D, 60.0D));
            tabelle.Add(new TabellaRegR206CF("3", 5000.0D, 170000.0D, 80.0D));
            tabelle.Add(new TabellaRegR206CF("3.6", 5000.0D, 170000.0D, 100.0D));
            lista.Add(new ValvolaR206CF(d, p, tabelle));
            #endregion

            #region 315
            d = "R206CY315";
            p = "R206CY315";
            tabelle = new List<TabellaRegR206CF>();
            tabelle.Add(new TabellaRegR206CF("0", 4000.0D, 120000.0D, 20.0D));
            tabelle.Add(new TabellaRegR206CF("0.5", 5000.0D, 160000.0D, 30.0D));
            tabelle.Add(new TabellaRegR206CF("1", 5000.0D, 160000.0D, 40.0D));
            tabelle.Add(new TabellaRegR206CF("1.5", 5000.0D, 200000.0D, 50.0D));
            tabelle.Add(new TabellaRegR206CF("2", 5000.0D, 230000.0D, 60.0D));
            tabelle.Add(new TabellaRegR206CF("3", 7000.0D, 230000.0D, 80.0D));
            tabelle.Add(new TabellaRegR206CF("3.6", 7000.0D, 230000.0D, 100.0D));
            lista.Add(new ValvolaR206CF(d, p, tabelle));
            #endregion

            #region 316
            d = "R206CY316";
            p = "R206CY316";
            tabelle = new List<TabellaRegR206CF>();
            // Here the drops step by 20, so from 100 upwards neighbouring ±10% bands overlap (120
            // reaches 132 while 140 starts at 126), and a drop in an overlap fits two sets.
            tabelle.Add(new TabellaRegR206CF("0", 2000.0D, 75000.0D, 80.0D));
            tabelle.Add(new TabellaRegR206CF("0.5", 2000.0D, 75000.0D, 100.0D));
            tabelle.Add(new TabellaRegR206CF("1", 2000.0D, 75000.0D, 120.0D));
            tabelle.Add(new TabellaRegR206CF("1.5", 3000.0D, 75000.0D, 140.0D));
            tabelle.Add(new TabellaRegR206CF("2", 3000.0D, 75000.0D, 160.0D));
            lista.Add(new ValvolaR206CF(d, p, tabelle));
            #endregion

            #region 318
            d = "R206CY318";
            p = "R206CY318";
            tabelle = new List<TabellaRegR206CF>();
            tabelle.Add(new TabellaRegR206CF("0", 3000.0D, 100000.0D, 80.0D));
            tabelle.Add(new TabellaRegR206CF("1", 3000.0D, 100000.0D, 100.0D));
            tabelle.Add(new TabellaRegR206CF("1.7", 3000.0D, 100000.0D, 120.0D));
            tabelle.Add(new TabellaRegR206CF("2.2", 3000.0D, 100000.0D, 140.0D));
            tabelle.Add(new TabellaRegR206CF("2.5", 4000.0D, 100000.0D, 160.0D));
            lista.Add(new ValvolaR206CF(d, p, tabelle));
            #endregion
            
            #region 320
            d = "R206CY320";
            p = "R206CY320";
            tabelle = new List<TabellaRegR206CF>();
            tabelle.Add(new TabellaRegR206CF("0", 3000.0D, 140000.0D, 80.0D));
            tabelle.Add(new TabellaRegR206CF("1", 3000.0D, 140000.0D, 100.0D));
            tabelle.Add(new TabellaRegR206CF("2", 3000.0D, 140000.0D, 120.0D));
            tabelle.Add(new TabellaRegR206CF("2.3", 4000.0D, 150000.0D, 140.0D));
            tabelle.Add(new TabellaRegR206CF("2.5", 4000.0D, 150000.0D, 160.0D));
            lista.Add(new ValvolaR206CF(d, p, tabelle));
            #endregion

            return lista;
        }
    }
}
