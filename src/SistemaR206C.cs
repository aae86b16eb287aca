/*
 * Sizes a single R206C differential-pressure valve, threaded or flanged, and derives the pump
 * minimum head from it. GetValvoleCompatibiliColPuntoDiLavoro tests the candidates with the code
 * against the working point and, for flanged valves, reports why none fits. CalcolaDpcv then takes
 * the filtered lists, picks one valve, reads its setting and regulated drop from its curve and
 * sets hMinPompa. Flow and terminal drop are kept in the current units and converted to the
 * standard ones for the curve lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TorraZo
{
    [System.Serializable()]
    public class SistemaR206C: SistemaDiBilanciamento
    {
        private string codice;
        private string descrizione;

        /// <summary>
        /// "Flangiato" selects flanged valves; every other value, null included, selects threaded
        /// ones.
        /// </summary>
        public string TipoDiAttacco;

        /// <summary>
        /// Drop across the valve at its Kv for the stored flow; recomputed by each CalcolaDpcv
        /// call.
        /// </summary>
        private double dpValvolaR206C;

        /// <summary>
        /// Setting from the chosen curve; kept from the previous call when neither list passed to
        /// CalcolaDpcv yields a valve.
        /// </summary>
        private string setDiRegolazioneSelezionato;
        /// <summary>
        /// Regulated drop in the current pressure units.
        /// </summary>
        private double dpRegolazioneR206C;    
      
        public string Codice
        {
            get { return this.codice; }
            set { this.codice = value; }
        }

        public string Descrizione
        {
            get { return this.descrizione; }
            set { this.descrizione = value; }
        }

        public double DpValvolaR206C
        {
            get { return this.dpValvolaR206C; }
            set { this.dpValvolaR206C = value; }
        }

        public string SetDiRegolazioneSelezionato
        {
            get { return this.setDiRegolazioneSelezionato; }
            set { this.setDiRegolazioneSelezionato = value; }
        }

        public double DpRegolazioneR206C
        {
            get { return this.dpRegolazioneR206C; }
            set { this.dpRegolazioneR206C = value; }
        }

        /// <summary>
        /// Builds a fresh ValvoleR206C on each call and keeps the entries whose Codice equals
        /// codice; the list can be empty.
        /// </summary>
        private List<ValvolaR206C> GetValvoleCandidateR206C()
        {
            ValvoleR206C tbls = new ValvoleR206C();

            var query = from v in tbls.ListaR206C
                        where v.Codice == codice
                        select v;
            return query.ToList();
        }

        /// <summary>
        /// Same filter over a fresh ValvoleR206CF.
        /// </summary>
        private List<ValvolaR206CF> GetValvoleCandidateR206CF()
        {
            ValvoleR206CF tbls = new ValvoleR206CF();

            var query = from v in tbls.ListaR206CF
                        where v.Codice == codice
                        select v;
            return query.ToList();
        }

        /// <summary>
        /// The lists are normally the outputs of GetValvoleCompatibiliColPuntoDiLavoro. Unlike the
        /// BC type there is no upstream pressure-tap term, and this method also sets the pump head.
        /// </summary>
        public void CalcolaDpcv(List<ValvolaR206C> lstR206C, List<ValvolaR206CF> lstR206CF, DataTable dt)
        {
            string um = UnitaDiMisura.UnitaCorrente;
            string uIntl = UnitaDiMisura.UnitaStandard;
            double Gnom = Formule.ConvertiPortata(portata, um, uIntl);
            double dP = Formule.ConvertiPressione(dpUnitaTerminale, um, uIntl);
            ValvolaR206C vlPattoFf= null;
            // la seguente porzione serve per identificare la valvola con pseudocodice terminante per L
            // che va considerata fra quelle candidate alla regolazione nel punto di lavoro
            if (lstR206C.Count > 1) { 
                // Among several threaded valves, the first whose PseudoCodice ends in L is taken;
                // if none does, vlPattoFf stays null and the first flanged valve is used instead.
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
                // A lone threaded valve is used whatever its PseudoCodice.
                vlPattoFf = lstR206C[0];
            }
            // se non esiste la valvola R206C si usa la prima valvola R206CF
            ValvolaR206CF vlR206Cf = null;
            if (lstR206CF.Count > 0)
            {
                vlR206Cf = lstR206CF[0];
            }
            // Kv comes from the dt row whose Codice equals codice, parsed with the invariant
            // culture; dt must hold that code, since an empty match makes CopyToDataTable throw.
            double Kv = GetKvDpcv(dt, codice);
            // Curve values are in kPa, so the regulated drop is moved into the current units as it
            // is taken; a kept previous value is already in them.
            if (vlPattoFf != null)
            {
                CurvaDpcv curvaDpcv = vlPattoFf.GetSetDiRegolazione(Gnom, dP, Kv);
                setDiRegolazioneSelezionato = curvaDpcv.Set;
                dpRegolazioneR206C = Formule.ConvertiPressione(curvaDpcv.DpRegolato, uIntl, um);
                // Only the threaded branch updates PseudoCodice.
                PseudoCodice = vlPattoFf.PseudoCodice;
            }
            else if (vlR206Cf != null)
            {
                CurvaDpcv curvaDpcv = vlR206Cf.GetSetDiRegolazione(Gnom, dP, Kv);
                setDiRegolazioneSelezionato = curvaDpcv.Set;
                dpRegolazioneR206C = Formule.ConvertiPressione(curvaDpcv.DpRegolato, uIntl, um);
            }
            // Computed from the flow in the current units, whichever branch ran.
            dpValvolaR206C = Formule.CalcolaDeltaPconPortata_Kv(portata, Kv);
            double dpDpcv = dpValvolaR206C + dpRegolazioneR206C;
            // true leaves the terminal drop out: hMinPompa = DpMisuratoreEnergia + dpValvolaR206C
            // + dpRegolazioneR206C.
            hMinPompa = CalcolaHminPompa(dpDpcv, true);
        }
       
        // lo stesso codice del tipo BC
        public void GetValvoleCompatibiliColPuntoDiLavoro(DataTable dt, out List<ValvolaR206C> lstR206C, out List<ValvolaR206CF> lstR206CF, out string msg)
        {
            // Both lists start empty and only the one matching TipoDiAttacco is filled; msg is
            // filled only for flanged valves when none fits.
            lstR206C = new List<ValvolaR206C>();
            lstR206CF = new List<ValvolaR206CF>();
            msg = string.Empty;

            string um = UnitaDiMisura.UnitaCorrente;
            string uIntl = UnitaDiMisura.UnitaStandard;
            double Gnom = Formule.ConvertiPortata(portata, um, uIntl);
            double dP = Formule.ConvertiPressione(dpUnitaTerminale, um, uIntl);
            double Kv = GetKvDpcv(dt, codice);
            switch (TipoDiAttacco)
            {
                case "Flangiato":     //flangiato/flange
                    List<ValvolaR206CF> lstR206CFCandidate = GetValvoleCandidateR206CF();
                    foreach (ValvolaR206CF v in lstR206CFCandidate)
                    {
                        // Each candidate records its own working-point test as
                        // PuntoDiLavoroInRange, which the next query filters on.
                        v.PuntoDiLavoroInRange = v.PortataDeltaPinRange(Gnom, dP, Kv);
                    }

                    var valR206CF = from v in lstR206CFCandidate where v.PuntoDiLavoroInRange == true select v;

                    lstR206CF = valR206CF.ToList<ValvolaR206CF>();

                    // For each unfit candidate the message holds the minimum-flow line, a blank
                    // line, then a range summary per regulation table.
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
        /// Minimum flow = 124 · Kv · √(1.5 · dP) in standard units, converted to the current flow
        /// unit; Kv 2 and dP 6 give 124 · 2 · 3 = 744. The value is prefixed by the PortataMinima
        /// resource and followed by the flow unit before '-'.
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
        /// Gives a "Set" line, then the table's flow range plus, after a tab, a band of 0.9 to 1.1
        /// times DeltaPreg (20 gives 18 - 22), all moved from standard to current units; the
        /// pressure unit is the part after '-'.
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
        /// Every stored flow and drop is moved into the new units.
        /// </summary>
        public void ConvertiUnitaDiMisura(string um1, string um2)
        {
            // um1 is the source and um2 the target system; call it after each unit change, since
            // the calculations read the stored flow and terminal drop as current units.
            this.portata = Formule.ConvertiPortata(this.portata, um1, um2);
            this.dpUnitaTerminale = Formule.ConvertiPressione(this.dpUnitaTerminale, um1, um2);
            this.dpMisuratoreEnergia = Formule.ConvertiPressione(this.dpMisuratoreEnergia, um1, um2);
            this.dpRegolazioneR206C = Formule.ConvertiPressione(this.dpRegolazioneR206C, um1, um2);
            this.dpValvolaR206C = Formule.ConvertiPressione(this.dpValvolaR206C, um1, um2);
            this.hMinPompa = Formule.ConvertiPressione(this.hMinPompa, um1, um2);
        }
    }
}
