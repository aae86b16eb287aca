/*
 * Central store of the program's folder and file paths, each built once by a static initializer.
 * Data files live under PathDati, which follows the ClickOnce data directory when the program is
 * network deployed. Images, schemes, codes, activation and registration files sit under the
 * program's start folder.
 */
using System.Windows.Forms;

namespace TorraZo
{
    public static class PercorsiFileStringhe
    {
        private static string OttieniPercorsoDati()
        {
            string path = string.Empty;
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                path = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.DataDirectory;
            else
                path = Application.StartupPath;
            return path;
        }

        public static string HeaderMsgBox = "TorraZo";
        public static string fixPath = Application.StartupPath;
        /// <summary>
        /// Static initializers run in textual order, so each path here must come after the fields
        /// it joins. Moved above them, it would read null and keep only its suffix, for example
        /// "/DbXml/" alone.
        /// </summary>
        public static string PathDati = PercorsiFileStringhe.OttieniPercorsoDati();
        public static string PathDb = PercorsiFileStringhe.PathDati + @"/DbXml/";
        public static string PathImmaginiTabPage = PercorsiFileStringhe.fixPath + @"/ImmaginiTabPage/";
        public static string PathImmagini = PercorsiFileStringhe.fixPath + @"/Immagini/";
        public static string PathSchemi = PercorsiFileStringhe.fixPath + @"/Schemi/";
        public static string PathCodiceProdotto = PercorsiFileStringhe.fixPath + @"/Cpd";
        /// <summary>
        /// The product code and the activation key both use the file name AboutFlr.gcf; only the
        /// Cpd and Atv folders tell them apart.
        /// </summary>
        public static string fileCodiceProdotto = PercorsiFileStringhe.PathCodiceProdotto + @"/AboutFlr.gcf";
        public static string PathAttivazioneProdotto = PercorsiFileStringhe.fixPath + @"/Atv";
        public static string fileChiaveAttivazione = PercorsiFileStringhe.PathAttivazioneProdotto + @"/AboutFlr.gcf";
        public static string PathFileXmlRegistrazioneUtente = PercorsiFileStringhe.fixPath + @"/Anagrafica/";
        public static string NomeFileXmlRegistrazioneUtente = PercorsiFileStringhe.PathFileXmlRegistrazioneUtente + @"Nuova Registrazione.xml";
        public static string DbLingue = PercorsiFileStringhe.PathDb + @"Lingue.xml";
        public static string fixSubPath = PercorsiFileStringhe.fixPath + @"/Modelli/";
        public static string PathDossier = @"/Dossier DB.xlsx";
    }
}
