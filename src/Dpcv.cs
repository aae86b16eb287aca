/*
 * Gives each Dpcv valve a code and pseudo code, a working-point flag and a chosen CurvaDpcv, which
 * pairs a set label with its regulated drop. Each subclass decides from its own tables whether a
 * flow, drop and Kv fit, and which set to return.
 */
namespace TorraZo
{
    public class CurvaDpcv
    {
        public string Set;
        public double DpRegolato;
        public CurvaDpcv(string set, double dp)
        {
            this.Set = set;
            this.DpRegolato = dp;
        }
    }

    public abstract class Dpcv
    {
        public string Codice;
        public string PseudoCodice;
        public bool PuntoDiLavoroInRange;
        public CurvaDpcv CurvaDiregolazioneSelezionata;
        public abstract bool PortataDeltaPinRange(double portata, double deltaP, double kv);

        public abstract CurvaDpcv GetSetDiRegolazione(double g, double dP, double kv);

        protected Dpcv(string codice, string pseudoCodice)
        {
            this.Codice = codice;
            this.PseudoCodice = pseudoCodice;
        }
    }
}
