/*
 * Checks text for the forbidden characters held in Fdb and, when one is present, warns the user
 * with a message box built from localized resource strings. The two warning methods differ only in
 * the closing message. They only notify and return nothing, so callers that must block saving have
 * to call ControllaPresenzaCaratterispeciali themselves.
 */
using System.Resources;
using System.Windows.Forms;

namespace TorraZo
{
    public class ControlloCaratteriSpeciali
    {
        /// <summary>
        /// Reads message strings from the TorraZo.Resources.Resource resources of the assembly that
        /// contains FormDB.
        /// </summary>
        private ResourceManager rmMessaggi;

        public ControlloCaratteriSpeciali()
        {
            rmMessaggi = new System.Resources.ResourceManager("TorraZo.Resources.Resource", typeof(FormDB).Assembly);
        }

        public void ControllaNomeProgetto(string testo)
        {
            if (!ControllaPresenzaCaratterispeciali(testo))
            {
                string prima = rmMessaggi.GetString("Carattere_non_valido._I_caratteri_speciali");
                // Puts Fdb's printable list of forbidden characters between the two localized
                // fragments, set off by a colon and newlines.
                string caratteriSpeciali = ":\n" + TorraZo.Fdb.stringaCaratteriSpeciali + "\n";
                string dopo = rmMessaggi.GetString("non_devono_essere_presenti_nel_nome_del_progetto._Modificare_o_non_sarà_possibile_salvare.");

                MessageBox.Show(prima + caratteriSpeciali + dopo,
                            PercorsiFileStringhe.HeaderMsgBox,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            }
        }

        public void ControllaRiferimentoProgettista(string testo)
        {
            if (!ControllaPresenzaCaratterispeciali(testo))
            {
                string prima = rmMessaggi.GetString("Carattere_non_valido._I_caratteri_speciali");
                string caratteriSpeciali = ":\n" + TorraZo.Fdb.stringaCaratteriSpeciali + "\n";
                string dopo = rmMessaggi.GetString("non_devono_essere_presenti_nel_riferimento_del_progetto._Modificare_o_non_sarà_possibile_salvare.");

                MessageBox.Show(prima + caratteriSpeciali + dopo,
                                PercorsiFileStringhe.HeaderMsgBox,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns true when testo contains none of Fdb.CaratteriSpeciali, so true means acceptable
        /// text. An empty string passes, and a null testo throws.
        /// </summary>
        public bool ControllaPresenzaCaratterispeciali(string testo)
        {
            int index = testo.IndexOfAny(TorraZo.Fdb.CaratteriSpeciali);
            if (index == -1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
