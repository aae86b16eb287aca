/*
 * A dialog whose title and labels come from the TorraZo.Resources.Resource strings. The
 * constructor shows the product code read-only. The click handler trims the typed key and checks
 * it against that code. When the key passes, it creates the activation folder, overwrites the key
 * file and closes the form.
 */
using System;
using System.IO;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace TorraZo.Attivazione
{
    /// <summary>
    /// Shows the product code and takes the activation key. Only a key that
    /// Autenticazione.VerificaChiave accepts is saved, as an Apro, where Program looks for it.
    /// </summary>
    public partial class FormAttivazione : Form
    {
        readonly ResourceManager rm = new ResourceManager("TorraZo.Resources.Resource", typeof(FormAttivazione).Assembly);
        readonly string CodiceProdotto;

        public FormAttivazione(string codiceProdotto)
        {
            InitializeComponent();
            CodiceProdotto = codiceProdotto;
            textBoxCodiceProdotto.Text = codiceProdotto;
            Text = PercorsiFileStringhe.HeaderMsgBox + " - " + rm.GetString("Attivazione");
            labelCodiceProdotto.Text = rm.GetString("CodiceProdotto");
            labelChiave.Text = rm.GetString("ChiaveAttivazione");
            buttonAttiva.Text = rm.GetString("Attiva");
        }

        void buttonAttiva_Click(object sender, EventArgs e)
        {
            string chiave = textBoxChiave.Text.Trim();
            // An empty or all-blank key is turned down without calling VerificaChiave, and the
            // dialog stays open so the user can try again.
            if (chiave == string.Empty || !new Autenticazione().VerificaChiave(chiave, CodiceProdotto))
            {
                MessageBox.Show(rm.GetString("Chiave_non_valida"), PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // CreateDirectory does nothing when the folder already exists, and FileMode.Create
            // then replaces any earlier key file.
            Directory.CreateDirectory(PercorsiFileStringhe.PathAttivazioneProdotto);
            using (var fs = new FileStream(PercorsiFileStringhe.fileChiaveAttivazione, FileMode.Create, FileAccess.Write))
            {
                new BinaryFormatter().Serialize(fs, new Apro(chiave));
            }
            MessageBox.Show(rm.GetString("Attivazione_riuscita"), PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
