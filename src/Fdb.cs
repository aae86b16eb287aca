/*
 * Static helpers shared by the forms: a deep copy made through binary serialization, and two
 * readers of XML files stored under PercorsiFileStringhe.PathDb. One reader loads a whole file as
 * a DataTable; the other looks up one field of a matching element. The characters checked in grid
 * cells are also kept here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml;
using System.Data;

namespace TorraZo
{
    public static class Fdb
    {
        #region Creazione di una copia (deep copy) di un oggetto da replicare

        /// <summary>
        /// Serializes the whole object graph into memory and reads it back, so the copy shares no
        /// references with the input; every type in the graph must be serializable for
        /// BinaryFormatter.
        /// </summary>
        public static T DeepCopy<T>(T oggetto) // Per istanziare un oggetto indipendente ma uguale a quello iniziale
        {
            using (var ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, oggetto);
                ms.Position = 0;
                return (T)bf.Deserialize(ms);
            }
        }

        #endregion

        #region Creazione datatables

        /// <summary>
        /// Returns the first table the DataSet infers from the XML. On any error the message is
        /// shown and the empty table created beforehand is returned, so callers get a table with no
        /// columns instead of an exception.
        /// </summary>
        public static DataTable CreaDataTable(string fileDataBase)
        {
            string percorso = PercorsiFileStringhe.PathDb + fileDataBase;
            DataTable dt = new DataTable();

            try
            {
                // salvo tutto in un Dataset
                using (XmlReader xmlFile = XmlReader.Create(percorso, new XmlReaderSettings()))
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(xmlFile);

                    // recupero il datatable
                    dt = ds.Tables[0];
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return dt;
        }

        #endregion

        #region Interrogazione dei database

        /// <summary>
        /// Returns the campoDaCercare text of the last element named nomeXElement whose trimmed
        /// campoNoto child equals valoreNoto, or an empty string when none matches; valoreNoto
        /// itself is compared untrimmed.
        /// </summary>
        public static string InterrogaDataBase(string db, string nomeXElement, string campoNoto, string valoreNoto, string campoDaCercare)
        {
            string risultato = string.Empty;
            XElement root = XElement.Load(PercorsiFileStringhe.PathDb + db);
            IEnumerable<XElement> chOrig =
                from el in root.Elements(nomeXElement)
                where ((string)el.Element(campoNoto)).Trim() == valoreNoto 
                select el;

            foreach (XElement el in chOrig)
            {
                risultato= el.Element(campoDaCercare).Value.ToString();
            }

            return risultato;
        }

        #endregion

        #region Controlli vari sulle celle delle griglie

        /// <summary>
        /// In the verbatim literal, each doubled quote yields one quote character.
        /// </summary>
        public static readonly char[] CaratteriSpeciali = @"\/:*?""""<>|".ToCharArray();
        public static readonly string stringaCaratteriSpeciali = @"\ / :*""""?<>|";

        #endregion
    }
}
