/*
 * Sizes a static balancing valve for one circuit. From the terminal-unit pressure drop and the
 * flow it derives a suggested pressure range, picks a regulation set from the valve's Kv table for
 * the pressure to obtain, and computes the valve's pressure drop, an authority check and the
 * minimum pump head. Results live in fields exposed through properties, so CalcolaValvolaR206B
 * must run again after any input changes. A missing input clears the results. Unit conversion
 * rescales stored inputs and results in place, including the text range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace TorraZo
{
    [Serializable]
    class SistemaR206B : SistemaDiBilanciamento
    {

        // VARIABILI -------------------------------
        string codice;
        string descrizione;
        /// <summary>
        /// Text of the form "min - max", which ConvertiUnitaDiMisura splits on '-'.
        /// CalcolaValvolaR206B treats an empty value as a missing input.
        /// </summary>
        string dpSuggerito;
        double dpDaOttenere;
        double dpValvolaR206B;
        string setDiRegolazioneSelezionato;
        /// <summary>
        /// Authority check result. It is kept only as a flag and exposed through the
        /// VerificaAutorita property as an icon.
        /// </summary>
        bool verificaAutorita;
        //---------------------------------------------

        // PROPRIETA --------------------------------
        public string Codice
        {
            get { return codice; }
            set { codice = value; }
        }
        public string Descrizione
        {
            get { return descrizione; }
            set { descrizione = value; }
        }
        public string DpSuggerito
        {
            get { return dpSuggerito; }
            set { dpSuggerito = value; }
        }
        public double DpDaOttenere
        {
            get { return dpDaOttenere; }
            set { dpDaOttenere = value; }
        }
        public double DpValvolaR206B
        {
            get { return dpValvolaR206B; }
            set { dpValvolaR206B = value; }
        }
        public string SetDiRegolazioneSelezionato
        {
            get { return setDiRegolazioneSelezionato; }
            set { setDiRegolazioneSelezionato = value; }
        }
        /// <summary>
        /// Each read loads a new image from disk and returns a new resized icon, so the caller owns
        /// the returned bitmap.
        /// </summary>
        public Bitmap VerificaAutorita
        {
            get
            {
                Bitmap bmp;
                String path = PercorsiFileStringhe.PathImmaginiTabPage;

                if (verificaAutorita)
                    bmp = new Bitmap(path + @"Ok.jpg");
                else
                    bmp = new Bitmap(path + @"No.jpg");

                // 20 x 20 pixels, the size used for the status icon; the full-size one is released.
                Bitmap icona = (Bitmap)RidimensionaImmagine.ResizeImmagine(bmp, 20, 20);
                bmp.Dispose();
                return icona;
            }
        }
        //------------------------------------------------------------------

        // DICHIARAZIONI METODI
        SortedDictionary<double, string> GetKvTable()
        {
            TabelleKvR206B tabelleKvR206B = new TabelleKvR206B();
            List<TabellaKvR206B> tabelleValvoleBilStatico = tabelleKvR206B.TabelleKvValvoleBilStatico;
            // This fallback with an empty code is returned when no table matches codice.
            TabellaKvR206B tabellaValvoleBilStatico = new TabellaKvR206B("", null);

            // Linear search by valve code; the first table with a matching code wins.
            foreach (TabellaKvR206B tbl in tabelleValvoleBilStatico)
            {
                if (tbl.Codice == codice)
                {
                    tabellaValvoleBilStatico = tbl;
                    break;
                }

            }
            return tabellaValvoleBilStatico.Kv_Set;

        }
        public void CalcolaValvolaR206B()
        {
            // Zero flow, zero terminal-unit drop or an empty suggested range clears earlier
            // results instead of leaving stale ones.
            if ((DpUnitaTerminale == 0 | portata == 0) | dpSuggerito == string.Empty)
                CancellaCalcoliR206B();
            else
            {
                // The suggested range is rebuilt from the terminal-unit drop plus Fmisuratore
                // times the energy meter drop, formatted with the pressure format FnP.
                dpSuggerito = Formule.CalcolaRangeAutoritaValvolaR206B(DpUnitaTerminale + Fmisuratore * DpMisuratoreEnergia, UnitaDiMisura.FnP);
                if (dpDaOttenere == 0)
                    CancellaCalcoliR206B();
                else
                {
                    SortedDictionary<double, string> _KvTable = GetKvTable();
                    setDiRegolazioneSelezionato = Formule.GetSetDiRegolazioneR206B(portata, dpDaOttenere, _KvTable);

                    // The table is keyed by Kv, so the Kv is found by searching values for the
                    // chosen set name. If no entry matches, the default pair yields a Kv of 0.
                    double _kv = _KvTable.Where(x => x.Value == setDiRegolazioneSelezionato).FirstOrDefault().Key;

                    dpValvolaR206B = Formule.CalcolaDeltaPconPortata_Kv(portata, _kv);
                    verificaAutorita = Formule.VerificaAutoritaR206B(dpValvolaR206B, dpUnitaTerminale);
                    hMinPompa = CalcolaHminPompa(dpValvolaR206B, false);
                }
            }
        }

        /// <summary>
        /// Resets only the computed outputs; the inputs dpSuggerito and dpDaOttenere are left
        /// unchanged.
        /// </summary>
        void CancellaCalcoliR206B()
        {
            setDiRegolazioneSelezionato = string.Empty;
            dpValvolaR206B = 0;
            hMinPompa = 0;
            verificaAutorita = false;
        }
        public void ConvertiUnitaDiMisura(string um1, string um2)
        {
            portata = Formule.ConvertiPortata(portata, um1, um2);
            if (!string.IsNullOrEmpty(DpSuggerito))
            {
                // Example: "10 - 20" gives "10 " and " 20", which are trimmed, converted and
                // rejoined with " - ".
                string[] splitval = dpSuggerito.Split('-');
                double dpmin = Convert.ToDouble(splitval[0].Trim());
                double dpmax = Convert.ToDouble(splitval[1].Trim());
                string dpMinTx = (Formule.ConvertiPressione(dpmin, um1, um2)).ToString(UnitaDiMisura.FnP);
                string dpMaxTx = (Formule.ConvertiPressione(dpmax, um1, um2)).ToString(UnitaDiMisura.FnP);
                dpSuggerito = dpMinTx + " - " + dpMaxTx;

            }
            dpUnitaTerminale = Formule.ConvertiPressione(dpUnitaTerminale, um1, um2);
            dpMisuratoreEnergia = Formule.ConvertiPressione(dpMisuratoreEnergia, um1, um2);
            dpDaOttenere = Formule.ConvertiPressione(dpDaOttenere, um1, um2);
            dpValvolaR206B = Formule.ConvertiPressione(dpValvolaR206B, um1, um2);
            hMinPompa = Formule.ConvertiPressione(hMinPompa, um1, um2);
        }
    }
}
