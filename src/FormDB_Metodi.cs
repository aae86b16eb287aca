/*
 * General helpers of FormDB. They set the working directory, fill the unit and language combos,
 * load the R206 and catalogue XML tables, and format the grid columns by unit. They also make
 * negative inputs positive, attach or detach every tab's handlers together, and build 24×24
 * article thumbnails. For the grid handlers they choose the active grid, refresh the print button
 * from ProgettoDB and open the Dpcv chart for R206C and R206B+C rows. The unit combo formats grid
 * columns when it loads, so the grids must already have their columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Resources;

namespace TorraZo
{
    public partial class FormDB : Form
    {       
        #region Funzioni Generali
        private void AssegnaDirectoryDefault()
        {
            // CreateDirectory does nothing when the folder already exists. Making it the current
            // directory means relative paths resolve inside ProjectsDB.
            DefaultDir = PercorsiFileStringhe.fixPath + "/ProjectsDB/";
            Directory.CreateDirectory(DefaultDir);
            Environment.CurrentDirectory = DefaultDir;  //Directory attiva, utilizzato da tutti i metodi
           

        }

        private void CaricaComboUnitaDiMisura()
        {
            // Items[0] is read, so SetUM needs at least one key. The first key becomes the current
            // unit and its formats are applied at once.
            string[] selectionList = UnitaDiMisura.SetUM.Keys.ToArray<string>();
            ComboBoxUnitaDiMisura.Items.AddRange(selectionList);
            ComboBoxUnitaDiMisura.SelectedItem = ComboBoxUnitaDiMisura.Items[0];
            UnitaDiMisura.UnitaCorrente = ComboBoxUnitaDiMisura.SelectedItem.ToString();
            ImpostaFormatiNumericiDataGridViews();
        }

        /// <summary>
        /// The first table of the DbLingue XML supplies ID as the value and Descrizione as the
        /// text. A read error is shown in a message box and leaves the combo unbound.
        /// </summary>
        private void CaricaComboLingue()
        {
            try
            {
                DataSet dataSetLingue = new DataSet();
                using (XmlReader myXmlReader = XmlReader.Create(PercorsiFileStringhe.DbLingue, new XmlReaderSettings()))
                    dataSetLingue.ReadXml(myXmlReader);
                dtLingue = dataSetLingue.Tables[0];
                ComboBoxLingue.DisplayMember = "Descrizione";
                ComboBoxLingue.ValueMember = "ID";
                ComboBoxLingue.DataSource = dtLingue;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CaricaSchema(string schema, string titolo)
        {
            // The file name is appended to PathSchemi, and PictureBox.Load throws if the file
            // cannot be opened.
            string nomeSchema = PercorsiFileStringhe.PathSchemi + schema;
            pictureBoxSchema.Load(nomeSchema);
            textBoxSchema.Text = titolo;

        }

        private void CreaDataTables()
        {
            // Each table is read through Fdb.CreaDataTable, and the valve handlers query these
            // fields directly.
            dtR206A = Fdb.CreaDataTable("R206A.xml");
            dtAccessoriR206A = Fdb.CreaDataTable("AccessoriR206A.xml");
            dtR206B = Fdb.CreaDataTable("R206B.xml");
            dtR206C = Fdb.CreaDataTable("R206C.xml");
            dtCatalogo=Fdb.CreaDataTable("Catalogo.xml");
        }

        /// <summary>
        /// The unit formats are refreshed first. Flow columns then get FnG and pressure columns
        /// FnP, with one style object shared by all columns of a kind.
        /// </summary>
        private void ImpostaFormatiNumericiDataGridViews()
        {
            UnitaDiMisura.OttieniFormatiNumerici();

            DataGridViewCellStyle formGP = new DataGridViewCellStyle();
            formGP.Format = UnitaDiMisura.FnG;  // portate

            DataGridViewCellStyle formKPa = new DataGridViewCellStyle();
            formKPa.Format = UnitaDiMisura.FnP; // pressioni

            dgvR206A.Columns["PortataR206A"].DefaultCellStyle = formGP;
            string[] colonne = { "DpUnitaTerminaleR206A", "DpMisuratoreEnergiaR206A", "DpMinimoValvolaR206A", "HminPompaR206A" };
            ImpostaFormatiNumericiDgv(dgvR206A, formKPa, colonne);

            dgvR206B.Columns["PortataR206B"].DefaultCellStyle = formGP;
            string[] colonne1 = { "DpUnitaTerminaleR206B", "DpMisuratoreEnergiaR206B", "DpDaOttenereR206B", "DpAlSetDiRegolazioneR206B", "DpValvolaR206B", "HminPompaR206B" };
            ImpostaFormatiNumericiDgv(dgvR206B, formKPa, colonne1);

            dgvR206C.Columns["PortataR206C"].DefaultCellStyle = formGP;
            string[] colonne2 = { "DpUnitaTerminaleR206C", "DpMisuratoreEnergiaR206C", "DpRegolatoR206C","HminPompaR206C"};
            ImpostaFormatiNumericiDgv(dgvR206C, formKPa, colonne2);

            dgvR206BC.Columns["PortataBC"].DefaultCellStyle = formGP;
            string[] colonne3 = { "DpUnitaTerminaleBC", "DpMisuratoreEnergiaBC","HminPompaBC" };
            ImpostaFormatiNumericiDgv(dgvR206BC, formKPa, colonne3);

        }

        /// <summary>
        /// Metodo per impostare i formati numeri tramite oggetti DataGridViewCellStyle
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="formatoNumero"></param>
        /// <param name="colonne"></param>
        private void ImpostaFormatiNumericiDgv(DataGridView dgv, DataGridViewCellStyle formatoNumero, params string[] colonne)
        {
            foreach (string colName in colonne)
            {
                // Names not found in the grid are skipped, so a list may name columns that a grid
                // lacks.
                if (dgv.Columns[colName] != null) //verifica se esiste la colonna
                {
                    dgv.Columns[colName].DefaultCellStyle = formatoNumero;
                }


            }
        }

        /// <summary>
        /// Metodo che verifica se le celle contenenti numeri delle colonne indicate sono valorizzate,
        /// in tal caso, nel caso in cui siano dei numeri negativi li converte in positivi
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="rowIdx"></param>
        /// <param name="arrColonne"></param>
        private void ControllaInputNumerici(DataGridView dgv, int rowIdx, params string[] arrColonne)
        {
            double n = 0;                       
            // Only the listed columns are changed. A value of -3 becomes 3, and text that is not a
            // number is left alone. Each listed cell needs a non-null value, because ToString is
            // called on it.
            foreach (DataGridViewCell cell in dgv.Rows[rowIdx].Cells)
            {

                if (!arrColonne.Contains(cell.OwningColumn.Name)) //evita di modificare le celle della colonne escluse                            
                {
                    continue;
                }
                if (double.TryParse(cell.Value.ToString(), out n))
                {
                    if (n < 0) { cell.Value = Math.Abs(n); }
                }
            }

        }

        /// <summary>
        /// Opens the list as soon as the combo editor gets focus, so one click shows the choices.
        /// </summary>
        private void AttivaDropDown(object sender, EventArgs e)
        {
            (sender as ComboBox).DroppedDown = true;
        }

        /// <summary>
        /// Pairs with CancellaEventiTabPage and attaches the handlers of all five tabs in one call.
        /// </summary>
        private void RegistraEventiTabPage()
        {
            RegistraEventiTabPageBilanciamentoStatico();
            RegistraEventiTabPageBilanciamentoDinamico();
            RegistraEventiTabPageRegolatorePressioneDifferenziale();
            RegistraEventiTabPageRegolPressDiffConValvolaPartner();
            RegistraEventiTabPageCatalogo();
        }

        /// <summary>
        /// Detaches the handlers of all five tabs, which RegistraEventiTabPage puts back.
        /// </summary>
        private void CancellaEventiTabPage()
        {
            CancellaEventiTabPageBilanciamentoStatico();
            CancellaEventiTabPageBilanciamentoDinamico();
            CancellaEventiTabPageRegolatorePressioneDifferenziale();
            CancellaEventiTabPageRegolPressDiffConValvolaPartner();
            CancellaEventiTabPageCatalogo();
        }
        #endregion

        #region Funzioni TabPageCatalogo
        private Bitmap OttieniImmagine(string fileImg)
        {
            // The generic picture is the default. It is replaced by <fileImg>.jpg from
            // PathImmagini only when a name is given and that file exists, and the replaced bitmap
            // is disposed. Example: "" keeps Generico.jpg.
            Bitmap img = new Bitmap(PercorsiFileStringhe.PathImmagini + "Generico.jpg");

            if (!string.IsNullOrEmpty(fileImg))
            {
                fileImg = fileImg + ".jpg";
                if (File.Exists(PercorsiFileStringhe.PathImmagini + fileImg))
                {
                    img.Dispose();
                    img = new Bitmap(PercorsiFileStringhe.PathImmagini + fileImg);                    
                }
            }

            // Every image is scaled to 24 by 24 for display in the grid; the full-size one is released.
            Bitmap originale = img;
            img = (Bitmap)RidimensionaImmagine.ResizeImmagine(img, 24, 24);
            originale.Dispose();

            return img;            
        }

        #endregion

        /// <summary>
        /// Opens the schema tab with the R206A picture and disables graph and paste until a grid
        /// row click enables them.
        /// </summary>
        private void AttivaPaginaIniziale() // --- Riferirsi anche alla funzione CambiaDiLinguaTabPageCatalogo
        {
            tabControlDB.SelectedTab = tabControlDB.TabPages["tabPageSchema"];
            CaricaSchema("Schema R206A.png", tabControlDB.TabPages["tabPageR206A"].Text);

            toolStripButtonGrafico.Enabled = false;
            toolStripIncollaDaClipboard.Enabled = false;

        }

        private DataGridView GetDataGridViewAttivo()
        {
            // Maps the selected tab to its grid, and any other tab gives null.
            switch (tabControlDB.SelectedTab.Name)
            {
                case "tabPageR206A":
                    return dgvR206A;
                case "tabPageR206B":
                    return dgvR206B;
                case "tabPageR206C":
                    return dgvR206C;
                case "tabPageR206CeR206B":
                    return dgvR206BC;

                case "tabPageCatalogo":
                    return dgvArticoliDaCatalogo;

                default:
                    return null;
            }
        }

        private void AggiornaStatoPulsanteStampa()
        {
            // The print button simply follows ProgettoDB.VerificaProgettoStampabile.
            stampaDropDownButton.Enabled = ProgettoDB.VerificaProgettoStampabile();
        }

        private void VisualizzaGrafico(DataGridView dgv)
        {
            // Only dgvR206C and dgvR206BC open a chart. Null grids, new rows and valves whose
            // Attacco is "Flangiato" show nothing.
            if (dgv != null && dgv.CurrentRow != null && !dgv.CurrentRow.IsNewRow)
            {

                // Any exception in the lookup or the chart is caught and ignored, so the user sees
                // no chart and no message.
                try
                {
                    // Only a pending edit is committed: Mono commits the editing value again when EndEdit
                    // runs inside the CellValueChanged of that commit, and the handler recurses.
                    if (dgv.IsCurrentCellDirty) dgv.EndEdit();
                    ////______________ R206C _________
                    if (dgv.Equals(dgvR206C))
                    {
                        string codiceR206C = dgv.CurrentRow.Cells["CodiceValvolaR206C"].Value.ToString();
                        // The Attacco of the chosen code is read from R206C.xml, and the grid row
                        // index selects the system passed to the chart.
                        string attaccoR206C = Fdb.InterrogaDataBase("R206C.xml", "R206C", "Codice", codiceR206C, "Attacco");
                        if (attaccoR206C == "Flangiato")
                        {
                            return;
                        }

                        FormChartDpcv ch = new FormChartDpcv(rmMessaggi, ProgettoDB.SistemiR206C[dgv.CurrentRow.Index]);
                        ch.ShowDialog();
                        // The modal form is disposed explicitly, because closing a form shown with
                        // ShowDialog does not dispose it.
                        ch.Dispose();
                    }
                    ////______________ R206B+C _________
                    else if (dgv.Equals(dgvR206BC))
                    {
                        string codiceValvolaC = dgv.CurrentRow.Cells["CodiceValvolaC"].Value.ToString();
                        // For the pair, only the R206C valve's Attacco decides whether a chart is
                        // shown.
                        string attaccoValvolaC = Fdb.InterrogaDataBase("R206C.xml", "R206C", "Codice", codiceValvolaC, "Attacco");
                        if (attaccoValvolaC == "Flangiato")
                        {
                            return;
                        }

                        FormChartDpcv chartDpv = new FormChartDpcv(rmMessaggi, ProgettoDB.SistemiR206BC[dgv.CurrentRow.Index]);
                        chartDpv.ShowDialog();
                        chartDpv.Dispose();
                    }
                }
                catch { }

            }


        }


    }
}
