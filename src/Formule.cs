/*
 * Hydraulic helpers built around Kv = flow / (101 * √drop). The flow formulas move their inputs
 * from the current units to the standard ones before computing, and CalcolaDeltaPconPortata_Kv
 * moves its result back. The authority pair judges a valve's drop against its circuit's drop.
 */
using System;
using System.Linq;

namespace TorraZo
{
    public static class Formule
    {
        public static string CalcolaRangeAutoritaValvolaR206B(double deltaP, string fnP)
        {
            if (deltaP == 0) return string.Empty;
            double s = deltaP * 0.9;
            double e = deltaP * 1.1;
            return s.ToString(fnP) + " - " + e.ToString(fnP);
        }

        public static string GetSetDiRegolazioneR206B(double portata, double deltaP,
            System.Collections.Generic.SortedDictionary<double, string> tabella)
        {
            if (UnitaDiMisura.UnitaCorrente != UnitaDiMisura.UnitaStandard)
            {
                string unitaAttuale = UnitaDiMisura.UnitaCorrente;
                string unitaStandard = UnitaDiMisura.UnitaStandard;
                portata = Formule.ConvertiPortata(portata, unitaAttuale, unitaStandard);
                deltaP = Formule.ConvertiPressione(deltaP, unitaAttuale, unitaStandard);
            }
            double kv = CalcolaKv(portata, deltaP);
            double[] keys = tabella.Keys.ToArray();
            int cnt = keys.Count() - 1;
            // A SortedDictionary keeps its keys ascending, so scanning down returns the largest
            // key not above kv. With keys 0.5, 1 and 2, a kv of 1.5 gives the entry for 1, while a
            // kv of 0.3, or 0 from a non-positive drop, falls through to the smallest. An empty
            // table throws.
            for (int i = cnt; i > 0; i--)
                if (kv >= keys[i])
                    return tabella[keys[i]];
            return tabella[keys.First()];
        }

        /// <summary>
        /// For example, 1010 at a drop of 100 gives 1010 / (101 * 10) = 1. A non-positive drop
        /// returns 0 instead of failing.
        /// </summary>
        private static double CalcolaKv(double portata, double deltaP)
        {
            double kv;
            if (deltaP > 0)
                kv = portata / (101 * Math.Sqrt(deltaP));
            else
                kv = 0;
            return kv;
        }

        public static double CalcolaDeltaPconPortata_Kv(double portata, double Kv)
        {
            if (UnitaDiMisura.UnitaCorrente != UnitaDiMisura.UnitaStandard)
                portata = Formule.ConvertiPortata(portata, UnitaDiMisura.UnitaCorrente, UnitaDiMisura.UnitaStandard);
            // For example, 2020 with Kv 2 gives (2020 / 202)² = 100. A zero Kv gives infinity for
            // a positive flow, since this is double arithmetic.
            double deltaP = Math.Pow((portata / (101 * Kv)), 2);
            if (UnitaDiMisura.UnitaCorrente != UnitaDiMisura.UnitaStandard)
                deltaP = Formule.ConvertiPressione(deltaP, UnitaDiMisura.UnitaStandard, UnitaDiMisura.UnitaCorrente);
            return deltaP;
        }

        public static double CalcolaAutoritaR206B(double deltaPvalvola, double deltaPcircuito)
        {
            double autorita = deltaPvalvola / (deltaPvalvola + deltaPcircuito);
            return autorita;
        }

        public static bool VerificaAutoritaR206B(double dpValvola, double dpCircuito)
        {
            double a = Formule.CalcolaAutoritaR206B(dpValvola, dpCircuito);
            // Authority is valve / (valve + circuit). Drops of 30 and 20 give 0.6 and pass; 10 and
            // 30 give 0.25 and fail. Two zero drops give NaN, which fails both bounds.
            if (a >= 0.35 && a <= 0.75)
                return true;
            return false;
        }

        public static double ConvertiPortata(double portata, string um1, string um2)
        {
            double k1 = UnitaDiMisura.OttieniKg(um1);
            double k2 = UnitaDiMisura.OttieniKg(um2);
            // Equal units leave the value unchanged, and converting back with the units swapped
            // restores it.
            return (portata * k2) / k1;
        }

        public static double ConvertiPressione(double pressione, string um1, string um2)
        {
            double kp1 = UnitaDiMisura.OttieniKp(um1);
            double kp2 = UnitaDiMisura.OttieniKp(um2);
            return (pressione * kp2) / kp1;
        }
    }
}
