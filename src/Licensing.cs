/*
 * Builds a product code from the first processor's ProcessorId and the lowercased Windows user
 * name, and derives an activation key from such a code. VerificaChiave accepts a key only when it
 * equals the key recomputed from the given product code. SalvaCodiceProdotto writes a code to disk
 * by binary-serializing a Cpro.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;

namespace TorraZo
{
    class Autenticazione
    {
        public bool VerificaChiave(string chiave, string codiceProdotto)
        {
            // The key is recomputed rather than stored, so the same code always yields the same
            // expected key.
            string daCalcolare = OttieniChiaveDiAttivazione(codiceProdotto);

            if (chiave.Equals(daCalcolare))
                return true;
            else
                return false;
        }

        private static string Reverse(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        public string OttieniChiaveDiAttivazione(string codice)
        {
            byte[] codiceCifrato = ASCIIEncoding.ASCII.GetBytes(codice);

            HashSet<long> b1 = new HashSet<long>();

            // The byte set collapses duplicates, so each repeated character of the code counts
            // only once.
            foreach (byte by in codiceCifrato)
            {
                b1.Add(by);
            }

            HashSet<string> l1 = new HashSet<string>();

            foreach (long x in b1)
            {
                // Each distinct byte becomes uppercase hex with no padding; for example 65 gives
                // 41 and 10 gives A.
                l1.Add(x.ToString("X"));
            }

            StringBuilder sb = new StringBuilder();

            foreach (string s in l1)
            {
                sb.Append(s);
            }

            char[] charArray = sb.ToString().ToCharArray();

            // The hex characters are deduplicated again, so the key body holds at most sixteen
            // distinct hex digits.
            var letters1 = new HashSet<char>(charArray);
            StringBuilder sb1 = new StringBuilder();
            foreach (char c in letters1)
            {
                sb1.Append(c);
            }

            // A dash follows every full group of three characters; for example ABCDE becomes
            // ABC-DE and ABCDEF becomes ABC-DEF-.
            return System.Convert.ToString(Regex.Replace(sb1.ToString(), ".{3}", "$0-"));
        }

        public string GeneraCodiceProdotto()
        {

            string ch = OttieniCodiceHardware();
            string us = Environment.UserName;

            string testoCrittografato = ch + us.ToLower();
            byte[] caratteri = ASCIIEncoding.ASCII.GetBytes(testoCrittografato);

            List<byte> dati = new List<byte>();

            // Only characters at indices 0, 3, 6 and so on are kept; for example a seven-byte
            // input keeps bytes 0, 3 and 6.
            for (int i = 0; i < caratteri.Length; i++)
            {
                if (i % 3 == 0)
                    dati.Add(caratteri[i]);
            }

            return ASCIIEncoding.ASCII.GetString(dati.ToArray());
        }

        private string OttieniCodiceHardware()
        {
            //Eventuale stringa di ritorno
            string ret = string.Empty;

            //Otteniamo il codice hardware dalla CPU (unico)
            ManagementClass mc = new ManagementClass("Win32_Processor");

            //Otteniamo la collezione di oggetti di tipo processore
            ManagementObjectCollection moc = mc.GetInstances();

            //Otteniamo il primo
            foreach (ManagementObject mo in moc)
            {
                // The loop breaks after the first processor, so only its ProcessorId is used.
                if (ret == string.Empty)
                {
                    ret = mo.Properties["ProcessorId"].Value.ToString(); //Prendiamone l'ID
                    break;
                }
            }

            //Ritorniamo il codice
            return ret;
        }

        public void SalvaCodiceProdotto(string codice)
        {
            Cpro cp = new Cpro(codice);

            string fileCodiceProdotto = PercorsiFileStringhe.fileCodiceProdotto;

            // FileMode.Create overwrites any existing code file.
            FileStream fileOutput = new FileStream(fileCodiceProdotto, FileMode.Create, FileAccess.Write);
            BinaryFormatter formatterFileSerializzato = new BinaryFormatter();

            formatterFileSerializzato.Serialize(fileOutput, cp);

            fileOutput.Close();
            fileOutput.Dispose();
        }
    }

    [Serializable]
    class Cpro
    {
        /// <summary>
        /// The code is held as ASCII bytes, and characters outside ASCII become question marks.
        /// </summary>
        public byte[] cfr;

        public Cpro(string s)
        {
            cfr = ASCIIEncoding.ASCII.GetBytes(s);
        }
    }
}
