/*
 * Starts the program behind an activation check. A product code is read from its file, or
 * generated and handed to SalvaCodiceProdotto on first run. A stored activation key, if present,
 * is checked against that code: a match opens FormDB, and otherwise FormAttivazione is shown with
 * the code.
 */
using TorraZo.Attivazione;
using System;
using System.Windows.Forms;
using System.Deployment.Application;

namespace TorraZo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The code is fetched first because both VerificaChiave and FormAttivazione take it.
            var cpu = GetCodiceUtente();
            if (!System.IO.Directory.Exists(PercorsiFileStringhe.PathAttivazioneProdotto))
                System.IO.Directory.CreateDirectory(PercorsiFileStringhe.PathAttivazioneProdotto);
            string file = PercorsiFileStringhe.fileChiaveAttivazione;
            if (System.IO.File.Exists(file))
            {
                var fs = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The key file holds a serialized Apro whose sch field is the key passed to
                // VerificaChiave. A read or cast failure is not caught here and ends Main.
                Apro a = (Apro)bf.Deserialize(fs);
                fs.Close();
                fs.Dispose();
                var chiave = a.sch;
                Autenticazione au = new Autenticazione();
                var attivato = au.VerificaChiave(chiave, cpu);
                if (attivato)
                {
                    string fda = FileDaAprire();
                    Application.Run(new FormDB(fda));
                }
                else
                    Application.Run(new FormAttivazione(cpu));
            }
            else
                Application.Run(new FormAttivazione(cpu));
        }

        private static string FileDaAprire()
        {
            string fileDaAprire = string.Empty;
            // ActivationArguments or its data is null when there are no activation arguments, so
            // both are checked. With several entries the last one wins, and with none the result
            // is an empty string.
            if (System.AppDomain.CurrentDomain.SetupInformation.ActivationArguments != null && System.AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData != null)
                foreach (string d in System.AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData)
                    fileDaAprire = d;
            return fileDaAprire;
        }

        private static string GetCodiceUtente()
        {
            string codice = string.Empty;
            string file = PercorsiFileStringhe.fileCodiceProdotto;
            if (System.IO.File.Exists(file))
            {
                var fs = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                Cpro a = (Cpro)bf.Deserialize(fs);
                fs.Close();
                fs.Dispose();
                // The cfr bytes are copied into a list and decoded as ASCII to rebuild the code
                // text.
                var cpr = new System.Collections.Generic.List<byte>();
                foreach (var c in a.cfr)
                    cpr.Add(c);
                codice = System.Text.Encoding.ASCII.GetString(cpr.ToArray());
            }
            else
            {
                Autenticazione a = new Autenticazione();
                codice = a.GeneraCodiceProdotto();
                // The Cpd folder is created before the save because it is the folder of
                // fileCodiceProdotto.
                System.IO.Directory.CreateDirectory(PercorsiFileStringhe.PathCodiceProdotto);
                a.SalvaCodiceProdotto(codice);
            }

            if (!System.IO.Directory.Exists(PercorsiFileStringhe.PathCodiceProdotto))
                System.IO.Directory.CreateDirectory(PercorsiFileStringhe.PathCodiceProdotto);
            return codice;
        }
    }
}
