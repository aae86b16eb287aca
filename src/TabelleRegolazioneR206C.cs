/*
 * Models a differential-pressure regulating valve whose sets each carry a flow-to-pressure curve.
 * A set accepts a flow and pressure pair when the flow lies within the curve's flow range and the
 * pressure is no more than 5% above the curve value at that flow. Selection then picks, among the
 * accepting sets, the one whose interpolated pressure is closest to the request. Pressure values
 * between tabulated flows come from a cubic spline that is rebuilt on each lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorraZo
{
    public struct TabellaRegR206C
    {
        public string Set;
        public SortedDictionary<double, double> TabellaRegolazioneR206C;
        public double PortataMinima;
        public double PortataMassima;

        /// <summary>
        /// The flow range comes from the first and last keys of the sorted table, so an empty table
        /// throws IndexOutOfRangeException.
        /// </summary>
        public TabellaRegR206C(string setRegolazione, SortedDictionary<double, double> tabella)
        {
            Set = setRegolazione;
            TabellaRegolazioneR206C = tabella;
            // ricava valore min e max
            double[] p = TabellaRegolazioneR206C.Keys.ToArray();
            double[] dp = TabellaRegolazioneR206C.Values.ToArray();
            PortataMinima = p[0];
            PortataMassima = p[p.GetUpperBound(0)];
        }
    }

    public class ValvolaR206C : Dpcv
    {
        public List<TabellaRegR206C> TabelleDiRegR206C;

        public ValvolaR206C(string codice, string pseudoCodice, List<TabellaRegR206C> tabelle) : base(codice, pseudoCodice)
        {
            TabelleDiRegR206C = new List<TabellaRegR206C>();
            TabelleDiRegR206C = tabelle;
        }

        /// <summary>
        /// True when any set accepts the pair; kv is not used.
        /// </summary>
        public override bool PortataDeltaPinRange(double g, double dP, double kv)
        {
            foreach (TabellaRegR206C tbl in TabelleDiRegR206C)
            {
                if (VerificaPortataDpInRange(tbl, g, dP))
                    return true;
            }
            return false;
        }

        bool VerificaPortataDpInRange(TabellaRegR206C tbl, double g, double dP)
        {
            // verifica range Portata
            if (g < tbl.PortataMinima || g > tbl.PortataMassima)
                return false;
            else
            {
                // verifica range Dp secondo una tolleranza del 5%
                double tolleranzaPerc = 1.05;   // tolleranza pressione
                double dpmax = InterpolaCurvaDiRegolazione(tbl, g);
                // Example: if the curve gives 40 at this flow, dP up to 42 is accepted and 42.1 is
                // rejected.
                if (dP > tolleranzaPerc * dpmax)
                    return false;
                else
                    return true;
            }
        }
        public override CurvaDpcv GetSetDiRegolazione(double g, double dP, double kv)
        {
            List<CurvaDpcv> lsCv = new List<CurvaDpcv>();
            foreach (TabellaRegR206C tbl in TabelleDiRegR206C)
            {
                if (VerificaPortataDpInRange(tbl, g, dP))
                {
                    double val = InterpolaCurvaDiRegolazione(tbl, g);
                    lsCv.Add(new CurvaDpcv(tbl.Set, val));
                }

            }

            // First() throws InvalidOperationException when no set qualifies, so
            // PortataDeltaPinRange should be true before calling. OrderBy is stable, so on equal
            // distances the earlier set in the list wins.
            CurvaDpcv curvaRegolatoreDpSelezionato = lsCv.OrderBy(s => Math.Abs(s.DpRegolato - dP)).First();
            return curvaRegolatoreDpSelezionato;
        }
        private double InterpolaCurvaDiRegolazione(TabellaRegR206C t, double g)
        {
            // Keys and values come out in ascending flow order, which gives the spline sorted
            // abscissae.
            double[] p = t.TabellaRegolazioneR206C.Keys.ToArray();
            double[] dp = t.TabellaRegolazioneR206C.Values.ToArray();

            SplineCubica spl = new SplineCubica(p, dp);

            double dpx = spl.Interpola(g);
            // restituisce un valore di dPasterisco
            return dpx;
        }

    }
}
