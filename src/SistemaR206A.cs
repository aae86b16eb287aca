/*
 * Sizes an R206A dynamic balancing valve for the stored flow and derives the pump minimum head
 * from it. CalcolaValvolaR206A takes the flow in the current units and moves it into the standard
 * units of the valve tables. It then gathers every table whose Codice matches and, through
 * PortataInRange, keeps those whose flow keys bracket the flow; the chosen key gives the minimum
 * valve drop and the setting. VerificaPortataGestibile runs the same range test to build a user
 * message instead. Results are kept in the current units, and ConvertiUnitaDiMisura moves them
 * when those units change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Text;

namespace TorraZo
{
    [System.Serializable()]
    class SistemaR206A: SistemaDiBilanciamento
    {
        /// <summary>
        /// Selects the valve tables: GetValvoleCandidate keeps those whose Codice equals this
        /// value.
        /// </summary>
        private string codice;
        private string descrizione;
        /// <summary>
        /// Minimum drop across the chosen valve, stored in the current pressure units; set to zero
        /// when the flow is zero or no table has this code, and left unchanged when no table
        /// brackets the flow.
        /// </summary>
        private double dpMinimoValvolaR206A;

        /// <summary>
        /// Setting text taken from the chosen table entry; emptied when the flow is zero or no
        /// table has this code.
        /// </summary>
        private string setDiRegolazioneSelezionato;
        public List<Articolo> AccessoriR206A;
        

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

        public double DpMinimoValvolaR206A
        {
            get { return this.dpMinimoValvolaR206A; }
            set { this.dpMinimoValvolaR206A = value; }
        }

        public string SetDiRegolazioneSelezionato
        {
            get { return this.setDiRegolazioneSelezionato; }
            set { this.setDiRegolazioneSelezionato = value; }
        }

        /// <summary>
        /// Builds a fresh TabelleRegR206A on each call and returns every table whose Codice equals
        /// codice, in list order; several tables can match and the list can be empty.
        /// </summary>
        private List<TabellaR206A> GetValvoleCandidate()
        {
            TabelleRegR206A tbls = new TabelleRegR206A();

            var query = from v in tbls.TabelleValvoleBilDinamico
                where v.Codice == codice
                select v;
            return query.ToList();
        }

        /// <summary>
        /// Three outcomes: zero flow clears setting, drop and pump head; no matching table clears
        /// setting and drop but leaves hMinPompa as it was; otherwise hMinPompa is recomputed,
        /// reusing the previous drop when no table brackets the flow.
        /// </summary>
        public void CalcolaValvolaR206A()
        {
            double portataStandard = 0;
            if (this.Portata == 0)
            {
                setDiRegolazioneSelezionato = string.Empty;
                hMinPompa = 0;
                dpMinimoValvolaR206A = 0;
            }
            else
            {
                portataStandard = portata;
                // Tables are keyed by flow in standard units, so the flow is converted only when
                // the two unit strings differ.
                if (UnitaDiMisura.UnitaCorrente != UnitaDiMisura.UnitaStandard)
                {   // nei campi ho l'unità corrente, nella valvola "l/h - kPa"
                    string um1 = UnitaDiMisura.UnitaCorrente;
                    string um2 = UnitaDiMisura.UnitaStandard;
                    portataStandard = Formule.ConvertiPortata(portata, um1, um2);
                }
                // più tabelle possono avere lo stesso codice
                List<TabellaR206A> tbls = GetValvoleCandidate();
                if (tbls.Count == 0)
                {
                    setDiRegolazioneSelezionato = string.Empty;
                    dpMinimoValvolaR206A = 0;
                }
                else
                {
                    // IsInRange becomes true once any table brackets the flow; tmp holds, per
                    // table, the smallest key not below the flow and idxVlv its position, with -1
                    // for tables that do not bracket it.
                    bool IsInRange = false;
                    double[] tmp = new double[tbls.Count];
                    int[] idxVlv = new int[tbls.Count];
                    for (int i = 0; i < tbls.Count; i++)
                    {
                        idxVlv[i] = -1;
                        TabellaR206A tbl = tbls[i];
                        SortedDictionary<double, string[]> sd = tbl.sdSet;
                        double[] arr = sd.Keys.ToArray<double>();
                        string range = string.Empty;
                        if (PortataInRange(arr, portataStandard, out range))
                        {
                            IsInRange = true;
                            // Keys are ascending, so the first key at or above the flow is the
                            // nearest upper step; since the flow is at most the last key, one is
                            // always found.
                            foreach (double d in arr)
                            {
                                if (portataStandard <= d)
                                {
                                    tmp[i] = d;
                                    idxVlv[i] = Array.IndexOf(arr, d);
                                    break;
                                }
                            }

                        } // if (PortataInRange(arr, portataStandard, out range))
                    } // for
                    if (IsInRange)
                    {
                        // Chooses the table whose matching key sits furthest along its key list;
                        // ties go to the first such table and out-of-range tables lose with -1.
                        // Example: flow 120 with keys 100,200,300 gives index 1, with keys
                        // 50,100,150,200 gives index 2, so the second table and key 150 are
                        // chosen.
                        int max = idxVlv[0];
                        for (int i = 1; i < idxVlv.Count(); i++)
                        {
                            if (idxVlv[i] > max)
                            {
                                max = idxVlv[i];
                            }
                        }
                        int j = Array.IndexOf(idxVlv, max);
                        double g = tmp[j];
                        TabellaR206A tbl = tbls[j];
                        SortedDictionary<double, string[]> sd = tbl.sdSet;
                        // Each entry holds the minimum drop at position 0 and the setting at
                        // position 1.
                        string[] val = sd[g];
                        dpMinimoValvolaR206A = System.Convert.ToDouble(val[0]);
                        
                        // Unit strings are split at '-' and the part after it is the pressure
                        // unit; the drop is converted only when the current pressure unit differs
                        // from the standard one.
                        string uIntl = UnitaDiMisura.UnitaStandard;
                        string[] arrInt = uIntl.Split(new char[] { '-' });
                        string uIntlPre = arrInt[1].Trim();
                        string um = UnitaDiMisura.UnitaCorrente;
                        string[] arrUM = um.Split(new char[] { '-' });
                        string umPre = arrUM[1].Trim();
                        if (uIntlPre != umPre)
                        {
                            dpMinimoValvolaR206A = Formule.ConvertiPressione(dpMinimoValvolaR206A, uIntl, um);
                        }
                        setDiRegolazioneSelezionato = val[1];
                    } // if (IsInRange) 
                     
                    // false adds the terminal and energy meter drops: hMinPompa = DpUnitaTerminale
                    // + DpMisuratoreEnergia + valve minimum drop.
                    hMinPompa = CalcolaHminPompa(dpMinimoValvolaR206A, false);
                } // if (tbls.Count > 0)
            } // if (this.Portata != 0)
        } // CalcolaValvolaR206A
        
        /// <summary>
        /// Returns true as soon as one matching table brackets the flow, leaving msg empty. With no
        /// matching table it returns false with an empty msg; otherwise msg starts with the
        /// Portata_fuori_range resource text and lists each out-of-range table's PseudoCodice with
        /// its admissible range.
        /// </summary>
        public bool VerificaPortataGestibile(int idx, out string msg)
        {
            // interrogo le tabelle
            bool portataInRange = false;
            string um = UnitaDiMisura.UnitaCorrente;
            string uIntl = UnitaDiMisura.UnitaStandard;
            double portataStandard = Formule.ConvertiPortata(portata, um, uIntl);
            List<TabellaR206A> tbls = GetValvoleCandidate();
            if (tbls.Count == 0)
            {
                msg = string.Empty;
                return false;
            }

            StringBuilder sb = new StringBuilder();
            ResourceManager resManag = new ResourceManager("TorraZo.Resources.Resource", typeof(FormDB).Assembly);

            sb.AppendLine(resManag.GetString("Portata_fuori_range"));
            sb.AppendLine();

            for (int i = 0; i < tbls.Count; i++)
            {
                TabellaR206A tbl = tbls[i];
                SortedDictionary<double, string[]> sd = tbl.sdSet;
                double[] arr = sd.Keys.ToArray<double>();
                string range = string.Empty;
                if (!PortataInRange(arr, portataStandard, out range))
                {
                    portataInRange = false;
                    sb.AppendLine(tbl.PseudoCodice + ": " + range);
                }
                else
                {
                    portataInRange = true;
                    break;
                }
            }
            if (portataInRange)
            {
                msg = string.Empty;
                return true;
            }
            else
            {
                msg = sb.ToString();
                return false;
            }
        }


        /// <summary>
        /// Bounds are the first and last keys of arr, which come from a SortedDictionary and are
        /// therefore ascending; both ends count as in range. On failure rangePortata reads "min -
        /// max unit", with the bounds moved to the current units, formatted with FnG and followed
        /// by the flow part of the unit string before '-'.
        /// </summary>
        private bool PortataInRange(double[] arr, double Gset, out string rangePortata)
        {
            double Gmin = arr[0];
            double Gmax = arr[arr.Count() - 1];

            if (Gset < Gmin || Gset > Gmax)
            {
                string uIntl = UnitaDiMisura.UnitaStandard;
                string um = UnitaDiMisura.UnitaCorrente;
                string g1 = Formule.ConvertiPortata(Gmin, uIntl, um).ToString(UnitaDiMisura.FnG);
                string g2 = Formule.ConvertiPortata(Gmax, uIntl, um).ToString(UnitaDiMisura.FnG);
                string[] objs = um.Split(new char[] { '-' });
                string uMis = objs[0].Trim();
                rangePortata = g1 + " - " + g2 + " " + uMis;
                return false;
            }
            else
            {
                rangePortata = string.Empty;
                return true;
            }
        }

        /// <summary>
        /// converte solo portata, dp terminale, dp contatore-misuratore, dp minimo della valvola e hmin della pompa
        /// </summary>
        /// <param name="um1"></param>
        /// <param name="um2"></param>
        public void ConvertiUnitaDiMisura(string um1, string um2)
        {
            // um1 is the source and um2 the target system; calling this after every unit change
            // keeps portata in the current units that CalcolaValvolaR206A assumes.
            this.portata = Formule.ConvertiPortata(this.portata, um1, um2);
            this.dpUnitaTerminale = Formule.ConvertiPressione(this.dpUnitaTerminale, um1, um2);
            this.dpMisuratoreEnergia = Formule.ConvertiPressione(this.dpMisuratoreEnergia, um1, um2);
            this.dpMinimoValvolaR206A = Formule.ConvertiPressione(this.dpMinimoValvolaR206A, um1, um2);
            this.hMinPompa = Formule.ConvertiPressione(this.hMinPompa, um1, um2);
        }
    }
}
