/*
 * Sizes a pair of balancing valves, a static R206B and a differential-pressure R206C, and sums
 * their drops into the pump minimum head. GetValvoleCompatibiliColPuntoDiLavoro filters R206C
 * candidates, threaded or flanged according to TipoDiAttacco, against the working point. Its lists
 * then go to CalcolaDpcv, which picks one valve and reads its setting and regulated drop from its
 * curve. CalcolaValvolaR206B chooses the R206B setting from its Kv table. CalcolaPrevalenzaMinima
 * only adds the three stored drops, so it must follow the other two calculations. Flows and drops
 * are kept in the current units and converted to the standard ones for table lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TorraZo
{
    [System.Serializable()]
    public class SistemaR206BC : SistemaDiBilanciamento
    {
        private string codiceR206B;
        private string descrizioneR206B;
        /// <summary>
        /// Drop across the R206B at its chosen Kv, zero when the terminal drop is zero; read by
        /// CalcolaPrevalenzaMinima.
        /// </summary>
        private double dpValvolaR206B;

        /// <summary>
        /// When true, CalcolaDpcv adds the drop across the R206B at its largest Kv to the terminal
        /// drop before the working point is evaluated.
        /// </summary>
        public bool HaPresaDiPressioneAtMonte;

        private string setDiRegolazioneSelezionatoR206B;

        // dati comuni alle due valvole
        private string codiceR206C;
        private string descrizioneR206C;
      
        /// <summary>
        /// "Flangiato" selects the flanged R206CF list; any other value, null included, selects the
        /// threaded R206C list.
        /// </summary>
        public string TipoDiAttacco;


        /// <summary>
        /// Drop across the R206C at its Kv for the stored flow; recomputed by every CalcolaDpcv
        /// call.
        /// </summary>
        public double dpValvolaR206C;
        private string setDiRegolazioneSelezionatoR206C;
        /// <summary>
        /// Regulated drop from the chosen valve's curve, in the current pressure units.
        /// </summary>
        public double dpRegolazioneR206C;


        public string CodiceR206B
        {
            get { return this.codiceR206B; }
            set { this.codiceR206B = value; }
        }
       
        public string DescrizioneR206B
        {
            get { return this.descrizioneR206B; }
            set { this.descrizioneR206B = value; }
        }

        public string SetDiRegolazioneSelezionatoR206B
        {
            get { return this.setDiRegolazioneSelezionatoR206B; }
            set { this.setDiRegolazioneSelezionatoR206B = value; }
        }

        // dati della valvola R206C i cui dati di regolazione sono visti anche dagli accessori DCPV
        public string CodiceR206C
        {
            get { return this.codiceR206C; }
            set { this.codiceR206C = value; }
        }


        public string DescrizioneR206C
        {
            get { return this.descrizioneR206C; }
            set { this.descrizioneR206C = value; }
        }

        public string SetDiRegolazioneSelezionatoR206C
        {
            get { return this.setDiRegolazioneSelezionatoR206C; }
            set { this.setDiRegolazioneSelezionatoR206C = value; }
        }
      
        /// <summary>
        /// Builds a fresh ValvoleR206C on each call and keeps the entries whose Codice equals
        /// codiceR206C; the result can be empty.
        /// </summary>
        private List<ValvolaR206C> GetValvoleCandidateR206C()
        {
            ValvoleR206C tbls = new ValvoleR206C();

            var query = from v in tbls.ListaR206C
                        where v.Codice == codiceR206C
                        select v;
            return query.ToList();
        }

        /// <summary>
        /// Same lookup over a fresh ValvoleR206CF.
        /// </summary>
        private List<ValvolaR206CF> GetValvoleCandidateR206CF()
        {
            ValvoleR206CF tbls = new ValvoleR206CF();

            var query = from v in tbls.ListaR206CF
                        where v.Codice == codiceR206C
                        select v;
            return query.ToList();
        }

        /// <summary>
        /// The lists are normally the outputs of GetValvoleCompatibiliColPuntoDiLavoro. Flow and
        /// terminal drop are moved into standard units for the valve curves, while the final valve
        /// drop is computed from the flow in the current units. hMinPompa is not touched here.
        /// </summary>
        public void CalcolaDpcv(List<ValvolaR206C> lstR206C, List<ValvolaR206CF> lstR206CF, DataTable dt)
        {
            string um = UnitaDiMisura.UnitaCorrente;
            string uIntl = UnitaDiMisura.UnitaStandard;
            double Gnom = Formule.ConvertiPortata(portata, um, uIntl);
            double dP = Formule.ConvertiPressione(dpUnitaTerminale, um, uIntl);
            if (HaPresaDiPressioneAtMonte)
            {
                // devo sommare la caduta di pressione sulla regolazione prima delle valvole (R206B o R206C)
                SortedDictionary<double, string> kv = GetKvTable();
                double[] arr = kv.Keys.ToArray<double>();
                // Kv_Set keys are sorted ascending, so the last key is the largest Kv.
                double lastKey = arr.Length > 0 ? arr[arr.GetUpperBound(0)] : arr.GetUpperBound(0);
                // The drop comes in the current units and is moved into kPa, as dP has been.
                double dpMonte = Formule.ConvertiPressione(Formule.CalcolaDeltaPconPortata_Kv(portata, lastKey), um, uIntl);
                dP += dpMonte;
            }
            ValvolaR206C vlPattoFf = null;
            // la seguente porzione serve per identificare la valvola con pseudocodice terminante per L
            // che va considerata fra quelle candidate alla regolazione nel punto di lavoro
            if (lstR206C.Count > 1)
            {
                foreach (ValvolaR206C v in lstR206C)
                {
                    if (v.PseudoCodice.EndsWith("L"))
                    {
                        vlPattoFf = v;
                        break;
                    }
                }
            }
            else if (lstR206C.Count == 1)
            {
                // A single threaded valve is used whatever its PseudoCodice.
                vlPattoFf = lstR206C[0];
            }
            // se non esiste la valvola R206C si usa la prima valvola R206CF
            ValvolaR206CF vlR206Cf = null;
            if (lstR206CF.Count > 0)
            {
                vlR206Cf = lstR206CF[0];
            }
            // Kv is read from the dt row whose Codice equals codiceR206C and parsed with the
            // invariant culture; a code absent from dt makes CopyToDataTable throw, so dt must
            // contain it.
            double Kv = GetKvDpcv(dt, codiceR206C);
            // A threaded valve takes precedence over a flanged one. When both lists are empty, the
            // setting and the regulated drop keep their previous values. Curve values are in kPa, so
            // the regulated drop is moved into the current units as it is taken.
            if (vlPattoFf != null)
            {
                CurvaDpcv curvaDpcv = vlPattoFf.GetSetDiRegolazione(Gnom, dP, Kv);
                setDiRegolazioneSelezionatoR206C = curvaDpcv.Set;
                dpRegolazioneR206C = Formule.ConvertiPressione(curvaDpcv.DpRegolato, uIntl, um);
                // Only the threaded branch updates PseudoCodice.
                PseudoCodice = vlPattoFf.PseudoCodice;
            }
            else if (vlR206Cf != null)
            {
                CurvaDpcv curvaDpcv = vlR206Cf.GetSetDiRegolazione(Gnom, dP, Kv);
                setDiRegolazioneSelezionatoR206C = curvaDpcv.Set;
                dpRegolazioneR206C = Formule.ConvertiPressione(curvaDpcv.DpRegolato, uIntl, um);
            }
            
            // Computed whichever branch ran, also when neither list held a valve.
            dpValvolaR206C = Formule.CalcolaDeltaPconPortata_Kv(portata, Kv);
        }


        /// <summary>
        /// in base al codice R206C e al tipo di attacco si ottengono le valvole candidate
        /// (R206CF per l'attacco flangiato, R206C altrimenti) e si tengono quelle che ammettono il punto di lavoro
        /// </summary>
        /// <param name="lstR206C"></param>
        /// <param name="lstR206CF"></param>
        /// <param name="msg">contiene info sul perché non ci sono valvole candidate</param>
        /// <param name="dt"></param>
        public void GetValvoleCompatibiliColPuntoDiLavoro(DataTable dt, out List<ValvolaR206C> lstR206C, out List<ValvolaR206CF> lstR206CF, out string msg)
        {
            // Both lists start empty and only the one matching TipoDiAttacco is filled, so passing
            // both outputs to CalcolaDpcv gives it at most one non-empty list.
            lstR206C = new List<ValvolaR206C>();
            lstR206CF = new List<ValvolaR206CF>();
            msg = string.Empty;

            string um = UnitaDiMisura.UnitaCorrente;
            string uIntl = UnitaDiMisura.UnitaStandard;
            double Gnom = Formule.ConvertiPortata(portata, um, uIntl);
            double dP = Formule.ConvertiPressione(dpUnitaTerminale, um, uIntl);
            double Kv = GetKvDpcv(dt, codiceR206C);
            switch (TipoDiAttacco)
            {
                case "Flangiato":     //flangiato/flange
                    List<ValvolaR206CF> lstR206CFCandidate = GetValvoleCandidateR206CF();
                    foreach (ValvolaR206CF v in lstR206CFCandidate)
                    {
                        // Stores the working-point test on each candidate as PuntoDiLavoroInRange,
                        // which the next query filters on.
                        v.PuntoDiLavoroInRange = v.PortataDeltaPinRange(Gnom, dP, Kv);
                    }

                    var valR206CF = from v in lstR206CFCandidate where v.PuntoDiLavoroInRange == true select v;

                    lstR206CF = valR206CF.ToList<ValvolaR206CF>();

                    // msg is built only when no flanged valve fits: per candidate, the minimum
                    // flow line, a blank line and one operating-range summary per regulation
                    // table.
                    if (lstR206CF.Count == 0)
                    {
                        StringBuilder sb = new StringBuilder();

                        foreach (ValvolaR206CF v in lstR206CFCandidate)
                        {
                            sb.AppendLine(GetPortataMinimaVerificaAutoritaR206CF(Gnom, dP, Kv));
                            sb.AppendLine();
                            foreach (TabellaRegR206CF t in v.TabelleDiRegR206CF)
                            {
                                sb.AppendLine(RiepilogaRangeOperativitaValvolaFlangiata(t, Gnom, dP, Kv));
                            }
                        }
                        msg = sb.ToString();
                    }
                    break;
                // For threaded valves msg stays empty even when no candidate fits.
                default:     //altro valore di attacco => attacco filettato
                    List<ValvolaR206C> lstR206CCandidate = GetValvoleCandidateR206C();
                    foreach (ValvolaR206C v in lstR206CCandidate)
                    {
                        v.PuntoDiLavoroInRange = v.PortataDeltaPinRange(Gnom, dP, Kv);
                    }

                    var valR206C = from v in lstR206CCandidate where v.PuntoDiLavoroInRange == true select v;

                    lstR206C = valR206C.ToList<ValvolaR206C>();

                    break;
            } 
        }

        /// <summary>
        /// The minimum flow is 124 · Kv · √(1.5 · dP) in standard units, then converted to the
        /// current flow unit. Example: Kv 2 and dP 6 give √9 = 3 and 124 · 2 · 3 = 744. The text is
        /// the PortataMinima resource, the value formatted with FnG and the flow unit found before
        /// '-'.
        /// </summary>
        private string GetPortataMinimaVerificaAutoritaR206CF(double g, double dP, double kv)
        {
            string uIntl = UnitaDiMisura.UnitaStandard;
            string um = UnitaDiMisura.UnitaCorrente;
            string[] objs = um.Split(new char[] { '-' });
            string uMis = objs[0].Trim();

            // considero un limite di 1,5 nel coefficiente 124
            double dPmin = 1.5 * dP;
            double g_p = 124 * kv * Math.Sqrt(dPmin);
            string s = Formule.ConvertiPortata(g_p, uIntl, um).ToString(UnitaDiMisura.FnG);

            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("TorraZo.Resources.Resource", typeof(FormDB).Assembly);
            string msg = rm.GetString("PortataMinima") + " " + s + " " + uMis;

            return msg;
        }


        /// <summary>
        /// Returns a "Set" line followed by a line holding the table's flow range and, after a tab,
        /// a band from 0.9 to 1.1 times DeltaPreg, all moved from standard to current units.
        /// Example: DeltaPreg 20 gives 18 - 22 before conversion. The pressure unit is the part of
        /// the current unit string after '-'.
        /// </summary>
        private string RiepilogaRangeOperativitaValvolaFlangiata(TabellaRegR206CF t, double g, double dP, double kv)
        {
            string uIntl = UnitaDiMisura.UnitaStandard;
            string um = UnitaDiMisura.UnitaCorrente;
            string[] objs = um.Split(new char[] { '-' });
            string uMis = objs[0].Trim();
            string[] objs1 = um.Split(new char[] { '-' });
            string uPre = objs1[1].Trim();

            StringBuilder sbRange = new StringBuilder();
            sbRange.AppendLine("Set " + t.Set);
            string portataMin = Formule.ConvertiPortata(t.PortataMinima, uIntl, um).ToString(UnitaDiMisura.FnG);
            string portataMax = Formule.ConvertiPortata(t.PortataMassima, uIntl, um).ToString(UnitaDiMisura.FnG);
            sbRange.Append(portataMin + " - " + portataMax + " " + uMis);

            double deltaPMin = 0.9 * t.DeltaPreg;
            double deltaPMax = 1.1 * t.DeltaPreg;
            string pMin = Formule.ConvertiPressione(deltaPMin, uIntl, um).ToString(UnitaDiMisura.FnP);
            string pMax = Formule.ConvertiPressione(deltaPMax, uIntl, um).ToString(UnitaDiMisura.FnP);
            sbRange.AppendLine("\t" + pMin + " - " + pMax + " " + uPre);
            return sbRange.ToString();
        }

        /// <summary>
        /// Linear search of a fresh TabelleKvR206B for the first table whose Codice equals
        /// codiceR206B; when none matches, the Kv_Set of a placeholder table built with null is
        /// returned.
        /// </summary>
        private SortedDictionary<double, string> GetKvTable()
        {
            TabelleKvR206B tbls = new TabelleKvR206B();
            List<TabellaKvR206B> lista = tbls.TabelleKvValvoleBilStatico;
            TabellaKvR206B tabella = new TabellaKvR206B("", null);
            foreach (TabellaKvR206B t in lista)
            {
                if (t.Codice == codiceR206B)
                {
                    tabella = t;
                    break;
                }
            }
            return tabella.Kv_Set;
        }

        #region Cartella 6 - Pannello HMIN POMPA

        /// <summary>
        /// A zero terminal drop clears setting and valve drop and skips the lookup.
        /// </summary>
        public void CalcolaValvolaR206B()
        {
            if (DpUnitaTerminale == 0)
            {
                setDiRegolazioneSelezionatoR206B = string.Empty;
                dpValvolaR206B = 0;
                return;
            }
            SortedDictionary<double, string> kv = GetKvTable();
            // The target drop is Fmisuratore (0.3) times the sum of terminal and energy meter
            // drops; e.g. 20 and 10 give 9.
            double dpTerminale = (Fmisuratore * dpUnitaTerminale) + (Fmisuratore * dpMisuratoreEnergia);

            setDiRegolazioneSelezionatoR206B = Formule.GetSetDiRegolazioneR206B(portata, dpTerminale, kv);
            // Kv is the key whose value equals the chosen setting; if none does, FirstOrDefault
            // returns a default pair and Kv is 0.
            double Kv = kv.FirstOrDefault(x => x.Value == setDiRegolazioneSelezionatoR206B).Key;
            dpValvolaR206B = Formule.CalcolaDeltaPconPortata_Kv(portata, Kv);
        }

      

        /// <summary>
        /// true leaves the terminal drop out: hMinPompa = DpMisuratoreEnergia + dpValvolaR206B +
        /// dpValvolaR206C + dpRegolazioneR206C. It reads stored fields only, so CalcolaValvolaR206B
        /// and CalcolaDpcv must run first.
        /// </summary>
        public void CalcolaPrevalenzaMinima()
        {
            double dpTot = dpValvolaR206B + dpValvolaR206C + dpRegolazioneR206C;
            hMinPompa = CalcolaHminPompa(dpTot, true);
        }

        /// <summary>
        /// Every stored flow and drop is moved into the new units.
        /// </summary>
        public void ConvertiUnitaDiMisura(string um1, string um2)
        {
            // um1 is the source and um2 the target system; the calculations read portata and
            // dpUnitaTerminale as current units, so this must follow each unit change.
            this.portata = Formule.ConvertiPortata(this.portata, um1, um2);
            this.dpUnitaTerminale = Formule.ConvertiPressione(this.dpUnitaTerminale, um1, um2);
            this.dpMisuratoreEnergia = Formule.ConvertiPressione(this.dpMisuratoreEnergia, um1, um2);
            this.dpRegolazioneR206C = Formule.ConvertiPressione(this.dpRegolazioneR206C, um1, um2);
            this.dpValvolaR206C = Formule.ConvertiPressione(this.dpValvolaR206C, um1, um2);
            this.dpValvolaR206B = Formule.ConvertiPressione(this.dpValvolaR206B, um1, um2);
            this.hMinPompa = Formule.ConvertiPressione(this.hMinPompa, um1, um2);
        }
        #endregion
    }
}
