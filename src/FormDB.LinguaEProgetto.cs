/*
 * Keeps the form's grids, labels, tab captions and tooltips in step with the language chosen in
 * ComboBoxLingue, and handles new, open, save, duplicate and delete for the balancing project held
 * in ProgettoDB. SwitchLingua is the hub: it switches the thread culture, rewrites every visible
 * text from rmMessaggi and refreshes the description combo cells and project descriptions from
 * dtR206B, dtR206C and dtCatalogo. The selected language value serves both as a culture name and
 * as the name of the description column in those tables. Loading a file replaces ProgettoDB,
 * rebinds, refills the per-size combo lists of each grid and then calls SwitchLingua. Duplication
 * appends a copy of the current row through the grid's BindingSource and then refills the combo
 * lists of every row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Linq;

namespace TorraZo
{
    public partial class FormDB : Form 
    {        
        /// <summary>
        /// Refills both description combos of each row of the two-valve grid with the rows of
        /// dtR206B and dtR206C whose size matches the row's SizeBC, selects the first entry of
        /// each, and then rewrites DescrizioneR206B and DescrizioneR206C of every SistemaR206BC in
        /// the project from its codes.
        /// </summary>
        private void SincronizzaDgvR206BCconStrutturaDati()
        {
            // The same value is used below as a column name of dtR206B and dtR206C, so each
            // selectable language must have a matching description column in both tables.
            string linguaCorrente = ComboBoxLingue.SelectedValue.ToString();
            List<string> elenco = IntersecaDimensioniValvoleBC();
            // The DataError handler is attached only while cells are refilled, and it is detached
            // with an equal delegate at the end of the method.
            dgvR206BC.DataError += new DataGridViewDataErrorEventHandler(dgvR206BC_DataError);
            foreach (DataGridViewRow row in dgvR206BC.Rows)
            {
                if (row.IsNewRow) 
                    continue;
                // Rows with no size yet have nothing to filter on and keep their current combo
                // items.
                if (row.Cells["SizeBC"].Value == null) 
                    continue;
                string size = row.Cells["SizeBC"].Value.ToString();

                #region R206B
                // CopyToDataTable throws when no row matches, so every size shown in the grid must
                // exist in dtR206B (and, below, in dtR206C); the comparison is exact and
                // case-sensitive.
                DataTable dtR206BcicloFiltrati = dtR206B.AsEnumerable()
                    .Where(r => r.Field<string>("SizeR206B") == size)
                    .CopyToDataTable();
                DataGridViewComboBoxCell cellR206B = (DataGridViewComboBoxCell)row.Cells["DescrizioneR206BsistemaBC"];
                CaricaComboCellConLista(cellR206B, dtR206BcicloFiltrati, linguaCorrente);
                // Each row's selection is reset to the first item of the refilled list, so after a
                // language switch the combo shows the first description for that size rather than
                // the earlier choice.
                object valoreAssegnatoChR206B = cellR206B.Items[0].ToString();
                cellR206B.Value = valoreAssegnatoChR206B;
                #endregion
                #region R206C
                DataTable dtR206CcicloFiltrati = dtR206C.AsEnumerable()
                            .Where(r => r.Field<string>("SizeR206C") == size)
                            .CopyToDataTable();
                DataGridViewComboBoxCell cellR206C = (DataGridViewComboBoxCell)row.Cells["DescrizioneR206CsistemaBC"];
                CaricaComboCellConLista(cellR206C, dtR206CcicloFiltrati, linguaCorrente);
                object valoreAssegnatoChR206C = cellR206C.Items[0].ToString();
                cellR206C.Value = valoreAssegnatoChR206C;
                #endregion
            }
            // The grid rows and the project objects are updated separately: the loop above sets
            // the cells, this one sets the descriptions held in ProgettoDB.SistemiR206BC.
            foreach (SistemaR206BC sistema in ProgettoDB.SistemiR206BC)
            {
                string filterR206B = string.Format("Codice = '{0}'", sistema.CodiceR206B);
                DataRow[] result = dtR206B.Select(filterR206B);
                // Select returns an empty array for an unknown code, so each CodiceR206B and
                // CodiceR206C in the project must be present in its table for result[0] to exist.
                sistema.DescrizioneR206B =  result[0].Field<string>(linguaCorrente);
                string filterR206C = string.Format("Codice = '{0}'", sistema.CodiceR206C);
                result = dtR206C.Select(filterR206C);
                sistema.DescrizioneR206C =  result[0].Field<string>(linguaCorrente);
            }
            // Detaching here relies on delegate equality: a new delegate for the same method on
            // the same form removes the one added above.
            dgvR206BC.DataError -= new DataGridViewDataErrorEventHandler(dgvR206BC_DataError);
        }

        /// <summary>
        /// Returns the sizes that occur both in the R206B table and in the R206C table, in the
        /// order of the R206B list.
        /// </summary>
        private List<string> IntersecaDimensioniValvoleBC()
        {
            List<string> elenco1 = new List<string>();
            List<string> elenco2 = new List<string>();
            List<string> elencoRisultante = new List<string>();
            elenco1 = DataTableColumnToList(dtR206B, "SizeR206B");
            elenco2 = DataTableColumnToList(dtR206C, "SizeR206C");
            // Intersect yields distinct values and compares ignoring case; for B sizes {DN15,
            // DN20, dn20} and C sizes {DN20, DN25} the result is {DN20}, since dn20 counts as
            // already returned.
            IEnumerable<string> inbocca = elenco1.Intersect(elenco2,StringComparer.OrdinalIgnoreCase);
            elencoRisultante = inbocca.ToList();
            return elencoRisultante;
        }

        /// <summary>
        /// Catalogue refresh: the page is initialised first, then the descriptions of the chosen
        /// articles are translated into the current language.
        /// </summary>
        private void SincronizzaTabPageCatalogo()
        {
            InizializzaTabPageCatalogo();
            TraduciDescrizioniDgvArticoliDaCatalogo();
        }
        private void TraduciDescrizioniDgvArticoliDaCatalogo()
        {
            // A project with no catalogue list has nothing to translate, and the binding is left
            // untouched.
            if (ProgettoDB.ArticoliDaCatalogo == null)
                return;
            string linguaCorrente = ComboBoxLingue.SelectedValue.ToString();
            //per ogni elemento dell'elenco aggiorno la descrizione nella lingua corrente e ricarico col binding
            foreach (Articolo articolo in ProgettoDB.ArticoliDaCatalogo)
            {
                string filterR206B = string.Format("Codice = '{0}'", articolo.Codice);
                DataRow[] result = dtCatalogo.Select(filterR206B);
                // Each article code must exist in dtCatalogo, otherwise result[0] is out of range;
                // the description is taken from the column named after the current language.
                articolo.Descrizione = result[0].Field<string>(linguaCorrente);
            }
            // ResetBindings(false) tells the grid that values changed but the list shape did not,
            // so the new descriptions show without rebuilding the columns.
            bsArticoliDaCatalogo.ResetBindings(false);
        }
        /// <summary>
        /// Switches the whole form to the language selected in ComboBoxLingue; any default project
        /// texts are swapped for their translation, while texts typed by the user are kept.
        /// </summary>
        private void SwitchLingua()
        {
            // All refresh steps run between CancellaEventiTabPage and RegistraEventiTabPage; a new
            // step that changes grid values belongs between these two calls.
            CancellaEventiTabPage();
            bool isIdProgettoSystemValue = false;
            // The project fields are compared with the default texts while the old culture is
            // still active; after the switch GetString returns the new language, and a default
            // text in the old language would no longer match.
            if (ProgettoDB.IdProgetto == rmMessaggi.GetString("RifProgetto"))
            {
                isIdProgettoSystemValue = true;
            }
            bool isRiferimentoSystemValue = false;
            if (ProgettoDB.Riferimento == rmMessaggi.GetString("RifProgettista"))
            {
                isRiferimentoSystemValue = true;
            }
            string linguaCorrente = ComboBoxLingue.SelectedValue.ToString();
            // ResourceManager.GetString without a culture argument reads CurrentUICulture, so
            // every rmMessaggi lookup below returns text in the new language.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(linguaCorrente);
            // CurrentCulture, created with user overrides allowed, sets number and date
            // formatting, so numeric cells format with the separators of the chosen language.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(linguaCorrente, true);
            //Resetto le stringhe di RiferimentoProgetto e Riferimento progettista ai valori tradotti per mezzo della lingua corrente
            if (isIdProgettoSystemValue)
                ProgettoDB.IdProgetto = rmMessaggi.GetString("RifProgetto");
            if (isRiferimentoSystemValue)
                ProgettoDB.Riferimento = rmMessaggi.GetString("RifProgettista");

            // Tab captions are written before TraduciTitoloSchema, which reads the already
            // translated caption of tabPageR206A.
            ScriviHeaderTextTabPage();
            ScriviHeaderTextDgvR206A();
            ScriviHeaderTextDgvAccessoriR206A();
            ScriviHeaderTextDgvR206B();
            ScriviHeaderTextDgvR206C();
            ScriviHeaderTextDgvR206BC();
            ScriviHeaderTextDgvArticoliDaCatalogo();
            TraduciLabel();
            TraduciToolTip();
            TraduciTitoloSchema();
            // Grid contents are refreshed after the headers; the BC step also rewrites the
            // project's R206B and R206C descriptions.
            SincronizzaDgvR206AconStrutturaDati();
            SincronizzaDgvR206BconStrutturaDati();
            SincronizzaDgvR206CconStrutturaDati();
            SincronizzaDgvR206BCconStrutturaDati();
            SincronizzaTabPageCatalogo();
            RegistraEventiTabPage();
        }
        
        /// <summary>
        /// Caption of the two filter labels in the new language.
        /// </summary>
        private void TraduciLabel()
        {
            labelFiltroCodice.Text = rmMessaggi.GetString("Filtro_codice");
            labelFiltroDescrizione.Text = rmMessaggi.GetString("Filtro_descrizione");
        }

        /// <summary>
        /// Toolbar buttons get a translated tooltip, while the two items of the export drop-down
        /// get a translated Text, because their label is what the user reads.
        /// </summary>
        private void TraduciToolTip() 
        {
            nuovoToolStripButton.ToolTipText = rmMessaggi.GetString("Nuovo");
            apriToolStripButton.ToolTipText = rmMessaggi.GetString("Apri");
            salvaToolStripButton.ToolTipText = rmMessaggi.GetString("Salva");
            salvaConNomeToolStripButton.ToolTipText = rmMessaggi.GetString("SalvaConNome");
            stampaDropDownButton.ToolTipText = rmMessaggi.GetString("EsportaDossier");
            CreaListaMaterialiToolStripMenuItem.Text = rmMessaggi.GetString("Lista_materiali");
            CreaDossierToolStripMenuItem.Text = rmMessaggi.GetString("Dossier_completo");
            tagliaToolStripButton.ToolTipText = rmMessaggi.GetString("Elimina");
            copiaToolStripButton.ToolTipText = rmMessaggi.GetString("Copia");
            toolStripButtonGrafico.ToolTipText = rmMessaggi.GetString("Grafico");
            toolStripIncollaDaClipboard.ToolTipText = rmMessaggi.GetString("Incolla_da_Excel");
        }
        
        /// <summary>
        /// The schema caption comes from the text of tabPageR206A, so it must run after
        /// ScriviHeaderTextTabPage has translated the tab captions.
        /// </summary>
        private void TraduciTitoloSchema()
        {
            CaricaSchema("Schema R206A.png", tabControlDB.TabPages["tabPageR206A"].Text);
        }

        private void ScriviHeaderTextDgvR206A()
        {
             dgvR206A.Columns["EtichettaR206A"].HeaderText = rmMessaggi.GetString("Etichetta");
            dgvR206A.Columns["QuantitaR206A"].HeaderText = rmMessaggi.GetString("Quantita");
            // Pressure-drop columns share one translated label told apart by a numeric suffix: 1
            // for the terminal unit, 2 for the energy meter and 3 for the valve.
            dgvR206A.Columns["DpUnitaTerminaleR206A"].HeaderText = rmMessaggi.GetString("DeltaP") + "1";
            dgvR206A.Columns["DpMisuratoreEnergiaR206A"].HeaderText = rmMessaggi.GetString("DeltaP") + "2";
            dgvR206A.Columns["PortataR206A"].HeaderText = rmMessaggi.GetString("Portata");
            dgvR206A.Columns["SizeR206A"].HeaderText = rmMessaggi.GetString("Size");
            dgvR206A.Columns["DescrizioneR206A"].HeaderText = rmMessaggi.GetString("Descrizione");
            dgvR206A.Columns["CodiceValvolaR206A"].HeaderText = rmMessaggi.GetString("Codice");
            dgvR206A.Columns["SetRegolazioneR206A"].HeaderText = rmMessaggi.GetString("SetRegolazione");
            dgvR206A.Columns["DpMinimoValvolaR206A"].HeaderText = rmMessaggi.GetString("DeltaP") + "3";
            // The pump column uses the plain pressure-drop label with no suffix.
            dgvR206A.Columns["HminPompaR206A"].HeaderText = rmMessaggi.GetString("DeltaP");
        }
        
        private void ScriviHeaderTextDgvAccessoriR206A()
        {
           dgvAccessoriR206A.Columns["CodiceAccessoriR206A"].HeaderText = rmMessaggi.GetString("Codice") ;
            dgvAccessoriR206A.Columns["DescrizioneAccessoriR206A"].HeaderText = rmMessaggi.GetString("Descrizione") ;
            dgvAccessoriR206A.Columns["QuantitaAccessoriR206A"].HeaderText = rmMessaggi.GetString("Quantita") ;
            // The image column keeps an empty header in every language.
            dgvAccessoriR206A.Columns["ImmagineAccessoriR206A"].HeaderText =  string.Empty;
        }
        
        private void ScriviHeaderTextDgvR206B()
        {
            dgvR206B.Columns["EtichettaR206B"].HeaderText = rmMessaggi.GetString("Etichetta");
            dgvR206B.Columns["QuantitaR206B"].HeaderText = rmMessaggi.GetString("Quantita");
            dgvR206B.Columns["DpUnitaTerminaleR206B"].HeaderText = rmMessaggi.GetString("DeltaP") + "1";
            dgvR206B.Columns["DpMisuratoreEnergiaR206B"].HeaderText = rmMessaggi.GetString("DeltaP") + "2";
            dgvR206B.Columns["SizeR206B"].HeaderText = rmMessaggi.GetString("Size");
            dgvR206B.Columns["DescrizioneR206B"].HeaderText = rmMessaggi.GetString("Descrizione");
            dgvR206B.Columns["CodiceValvolaR206B"].HeaderText = rmMessaggi.GetString("Codice");
            dgvR206B.Columns["PortataR206B"].HeaderText = rmMessaggi.GetString("Portata");
            // Composite header: the numbered pressure-drop label, then a space and a second
            // translated string, e.g. the label followed by "3 " and the suggested-range text.
            dgvR206B.Columns["RangeDpSuggeritoR206B"].HeaderText = rmMessaggi.GetString("DeltaP") + "3 " + rmMessaggi.GetString("RangeDpSuggerito");
            dgvR206B.Columns["DpDaOttenereR206B"].HeaderText = rmMessaggi.GetString("DeltaP") + "3 " + rmMessaggi.GetString("DpDaOttenere");
            dgvR206B.Columns["DpValvolaR206B"].HeaderText = rmMessaggi.GetString("DeltaP") + "3";
            dgvR206B.Columns["SetRegolazioneR206B"].HeaderText = rmMessaggi.GetString("SetRegolazione");
            dgvR206B.Columns["VerificaAutoritaR206B"].HeaderText = rmMessaggi.GetString("VerificaAutorita");
            dgvR206B.Columns["HminPompaR206B"].HeaderText = rmMessaggi.GetString("DeltaP");
        }
        
        private void ScriviHeaderTextDgvR206C()
        {
            dgvR206C.Columns["EtichettaR206C"].HeaderText = rmMessaggi.GetString("Etichetta");
            dgvR206C.Columns["QuantitaR206C"].HeaderText = rmMessaggi.GetString("Quantita");
            dgvR206C.Columns["DpUnitaTerminaleR206C"].HeaderText = rmMessaggi.GetString("DeltaP") + "1";
            dgvR206C.Columns["DpMisuratoreEnergiaR206C"].HeaderText = rmMessaggi.GetString("DeltaP") + "2";
            dgvR206C.Columns["SizeR206C"].HeaderText = rmMessaggi.GetString("Size"); ;
            dgvR206C.Columns["DescrizioneR206C"].HeaderText = rmMessaggi.GetString("Descrizione"); ;
            dgvR206C.Columns["CodiceValvolaR206C"].HeaderText = rmMessaggi.GetString("Codice");  ;
            dgvR206C.Columns["PortataR206C"].HeaderText = rmMessaggi.GetString("Portata"); ;
            // The R206C grid has a regulated pressure-drop column with its own resource key
            // instead of a numbered label.
            dgvR206C.Columns["DpRegolatoR206C"].HeaderText = rmMessaggi.GetString("DeltaPregolato");
            dgvR206C.Columns["SetRegolazioneR206C"].HeaderText = rmMessaggi.GetString("SetRegolazione");
            dgvR206C.Columns["HminPompaR206C"].HeaderText = rmMessaggi.GetString("DeltaP");
        }
        
        private void ScriviHeaderTextDgvR206BC()
        {
            dgvR206BC.Columns["EtichettaBC"].HeaderText = rmMessaggi.GetString("Etichetta");
            dgvR206BC.Columns["QuantitaBC"].HeaderText = rmMessaggi.GetString("Quantita");
            dgvR206BC.Columns["DpUnitaTerminaleBC"].HeaderText = rmMessaggi.GetString("DeltaP") + "1";
            dgvR206BC.Columns["DpMisuratoreEnergiaBC"].HeaderText = rmMessaggi.GetString("DeltaP") + "2";
            dgvR206BC.Columns["PortataBC"].HeaderText = rmMessaggi.GetString("Portata"); 
            dgvR206BC.Columns["SizeBC"].HeaderText = rmMessaggi.GetString("Size"); 
            // Both description columns of the two-valve grid get the same "Descrizione" label, as
            // do the two code columns and the two setting columns.
            dgvR206BC.Columns["DescrizioneR206BsistemaBC"].HeaderText = rmMessaggi.GetString("Descrizione");
            dgvR206BC.Columns["CodiceValvolaB"].HeaderText = rmMessaggi.GetString("Codice");
            dgvR206BC.Columns["SetDiRegolazioneSelezionatoR206B"].HeaderText = rmMessaggi.GetString("SetRegolazione");
            dgvR206BC.Columns["DescrizioneR206CsistemaBC"].HeaderText = rmMessaggi.GetString("Descrizione"); ;
            dgvR206BC.Columns["CodiceValvolaC"].HeaderText = rmMessaggi.GetString("Codice");
            dgvR206BC.Columns["SetDiRegolazioneSelezionatoR206C"].HeaderText = rmMessaggi.GetString("SetRegolazione");
            dgvR206BC.Columns["HminPompaBC"].HeaderText = rmMessaggi.GetString("DeltaP");
        }
        
        private void ScriviHeaderTextDgvArticoliDaCatalogo()
        {
           dgvArticoliDaCatalogo.Columns["CodiceArticoloDaCatalogo"].HeaderText = rmMessaggi.GetString("Codice");
            dgvArticoliDaCatalogo.Columns["DescrizioneArticoloDaCatalogo"].HeaderText = rmMessaggi.GetString("Descrizione");
            dgvArticoliDaCatalogo.Columns["QuantitaArticoloDaCatalogo"].HeaderText = rmMessaggi.GetString("Quantita");
            // The image column of the catalogue grid keeps an empty header, as in the accessories
            // grid.
            dgvArticoliDaCatalogo.Columns["ImmagineArticoloDaCatalogo"].HeaderText = string.Empty;
        }

        private void ScriviHeaderTextTabPage()
        {
            // Captions of all six tab pages; the schema page is included here but gets no icon in
            // AggiungiImmaginiAlTabPage.
            tabPageSchema.Text = rmMessaggi.GetString("tabSchema");
            tabPageR206B.Text = rmMessaggi.GetString("tabBilanciamentoStatico");
            tabPageR206A.Text = rmMessaggi.GetString("tabBilanciamentoDinamico");
            tabPageR206C.Text = rmMessaggi.GetString("tabRegolatorePressioneDifferenziale");
            tabPageR206CeR206B.Text = rmMessaggi.GetString("tabPressioneDifferenzialeConValvolaPartner");
            tabPageCatalogo.Text = rmMessaggi.GetString("tabCatalogo");
        }

        /// <summary>
        /// Loads one icon per product tab from the image folder and assigns it by key to the tab
        /// control's ImageList.
        /// </summary>
        private void AggiungiImmaginiAlTabPage()
        {
            // The file names are appended straight to this string, so
            // PercorsiFileStringhe.PathImmaginiTabPage must end with a directory separator;
            // Image.FromFile throws when a file is missing.
            string paths = PercorsiFileStringhe.PathImmaginiTabPage;            
            ImageList images = new ImageList();
            images.Images.Add("R206B.jpg", Image.FromFile(paths + "R206B.jpg"));
            images.Images.Add("R206A.jpg", Image.FromFile(paths + "R206A.jpg"));
            images.Images.Add("R206C-1.jpg", Image.FromFile(paths + "R206C-1.jpg"));
            images.Images.Add("R206BeC.jpg", Image.FromFile(paths + "R206BeC.jpg"));
            images.Images.Add("Catalogo.jpg", Image.FromFile(paths + "Catalogo.jpg"));
            tabControlDB.ImageList = images;
            // Each index is looked up from the key it was added under, so the order of the Add
            // calls above does not matter.
            tabPageR206B.ImageIndex = images.Images.IndexOfKey("R206B.jpg");
            tabPageR206A.ImageIndex = images.Images.IndexOfKey("R206A.jpg");
            tabPageR206C.ImageIndex = images.Images.IndexOfKey("R206C-1.jpg");
            tabPageR206CeR206B.ImageIndex = images.Images.IndexOfKey("R206BeC.jpg");
            tabPageCatalogo.ImageIndex = images.Images.IndexOfKey("Catalogo.jpg");
        }

        private void duplicaToolStripButton_Click(object sender, EventArgs e)
        { 
            DuplicaRigaDataGridView();
        }

        /// <summary>
        /// Appends a copy of the current row of one of the single-valve grids and then refills the
        /// size-dependent description combos of every row.
        /// </summary>
        private void DuplicaSistemaConUnaValvolaDiBilanciamento(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            string filtroDT = string.Empty;
            string filtroDGV = string.Empty;
            string colItems = string.Empty;
            // Only dgvR206A, dgvR206B and dgvR206C are mapped to a table, a size column and a
            // description column.
            if (dgv.Equals(dgvR206A))
            {
                dt = dtR206A;
                filtroDT = "SizeR206A";
                colItems = "DescrizioneR206A";
            }
            else if (dgv.Equals(dgvR206B))
            {
                dt = dtR206B;
                filtroDT = "SizeR206B";
                colItems = "DescrizioneR206B";
            }
            else if (dgv.Equals(dgvR206C))
            {
                dt = dtR206C;
                filtroDT = "SizeR206C";
                colItems = "DescrizioneR206C";
            }
            // The grid must be bound through a BindingSource; the copy is added to its list, so it
            // becomes part of the project data and not just a grid row.
            BindingSource bs = dgv.DataSource as BindingSource;
            // fare una copia
            
            bs.Add(Fdb.DeepCopy(bs[dgv.CurrentRow.Index]));
            // Rebuilding the rows from the list makes the per-row combo item lists be filled
            // again, which the call below does for all rows.
            bs.ResetBindings(false); // ricarica tutto il db nella griglia e la sincronizza

            // In these grids the size column has the same name as in the table, e.g. SizeR206B in
            // both dgvR206B and dtR206B.
            filtroDGV = filtroDT;
            RicaricaComboBoxCellsInDgv(dgv, dt, filtroDT, filtroDGV, colItems);
        }
        /// <summary>
        /// Two-valve version of the duplication: after the copy both the R206B and the R206C
        /// description combos of every row are refilled.
        /// </summary>
        private void DuplicaSistemaConDueValvoleDiBilanciamento(DataGridView dgv)
        {
            // These locals take the names of the form's fields and hold the same tables; they only
            // make the two refill calls read alike.
            DataTable dtR206B = this.dtR206B;
            string filtroDtB = "SizeR206B";
            string colItemsB = "DescrizioneR206BsistemaBC";
            DataTable dtR206C = this.dtR206C;
            string filtroDtC = "SizeR206C";
            string colItemsC = "DescrizioneR206CsistemaBC";
            // The two-valve grid has a single size column, SizeBC, matched against SizeR206B in
            // one table and SizeR206C in the other.
            string filtroDgv = "SizeBC";
            BindingSource bs = dgv.DataSource as BindingSource;
            // fare una copia
           
            bs.Add(Fdb.DeepCopy(bs[dgv.CurrentRow.Index]));
            bs.ResetBindings(false); // ricarica tutto il db nella griglia e la sincronizza

            // The B combos are refilled first and then the C combos; both calls walk every row of
            // the grid.
            RicaricaComboBoxCellsInDgv(dgv, dtR206B, filtroDtB, filtroDgv, colItemsB);
            RicaricaComboBoxCellsInDgv(dgv, dtR206C, filtroDtC, filtroDgv, colItemsC);
        }

        /// <summary>
        /// For each grid row with a size, loads into the combo cell in colItems the rows of dt
        /// whose column filtroDt equals the row's filtroDgv value, using the current language
        /// column for the text.
        /// </summary>
        private void RicaricaComboBoxCellsInDgv(DataGridView dgv, DataTable dt, string filtroDt, string filtroDgv, string colItems)
        {
            string linguaCorrente = ComboBoxLingue.SelectedValue.ToString();
            // filtra la tabella correlata per size identico
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow || row == null)
                    continue;
                if (row.Cells[filtroDgv].Value == null)
                    continue;
                // The size cell value is compared as a string, exactly and case-sensitively, e.g.
                // a row sized DN20 gets only the table rows whose size is DN20.
                string filtro = row.Cells[filtroDgv].Value.ToString();
                // CopyToDataTable throws when no table row has that size, so each size in the grid
                // must exist in dt.
                DataTable dtfiltrati = dt.AsEnumerable()
                                .Where(r => r.Field<string>(filtroDt) == filtro)
                                .CopyToDataTable();
                // carica la lista relativa all'item descrizione(R206A/B/C)/per la row
                DataGridViewComboBoxCell cell = row.Cells[colItems] as DataGridViewComboBoxCell;
                // Only the item list is replaced; the cell's current value is left as it is,
                // unlike SincronizzaDgvR206BCconStrutturaDati, which selects the first item.
                CaricaComboCellConLista(cell, dtfiltrati, linguaCorrente);

            }
        }

        /// <summary>
        /// Removes the selected data rows of the active grid after the user confirms.
        /// </summary>
        private void eliminaToolStripButton_Click(object sender, EventArgs e)
        {
            DataGridView dgv = GetDataGridViewAttivo();
            // Nothing happens without an active grid, with the new-entry row current, or unless
            // the grid has more than one row.
            if (dgv != null && dgv.CurrentRow != null && !dgv.CurrentRow.IsNewRow && dgv.RowCount > 1)
            {
                // Button2 makes No the default answer, so pressing Enter does not delete.
                DialogResult res = MessageBox.Show(rmMessaggi.GetString("Cancellare_tutta_la_selezione?"), PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.Yes)
                {
                    // Any pending cell edit is committed before rows are taken out of the list.
                    dgv.EndEdit();
                    foreach (DataGridViewRow row in dgv.SelectedRows)
                    {
                        if (row.IsNewRow)
                            continue;
                        // Through the binding source, so that the project's list loses the row as well:
                        // Mono's Rows.Remove takes a bound row out of the grid only.
                        ((BindingSource)dgv.DataSource).Remove(row.DataBoundItem);
                    }                   
                }
            }
            
        }

        /// <summary>
        /// The project name is checked on each change of the text box.
        /// </summary>
        private void textBoxProgetto_TextChanged(object sender, EventArgs e)
        {
            ControlloCaratteriSpeciali controlloCaratteriSpeciali = new ControlloCaratteriSpeciali();
            controlloCaratteriSpeciali.ControllaNomeProgetto(textBoxProgetto.Text);

        }
        /// <summary>
        /// The designer's reference is checked on each change of the text box, in the same way as
        /// the project name.
        /// </summary>
        private void textBoxRiferimento_TextChanged(object sender, EventArgs e)
        {
            ControlloCaratteriSpeciali controlloCaratteriSpeciali = new ControlloCaratteriSpeciali();
            controlloCaratteriSpeciali.ControllaRiferimentoProgettista(textBoxRiferimento.Text);
        }

        /// <summary>
        /// Returns true only when both reference fields are filled in and free of special
        /// characters; the first failed check shows its message and returns false.
        /// </summary>
        private bool IsPossibleToSave()
        {
            // Only a completely empty field stops the save here; text made of spaces goes on to
            // the character check.
            if (textBoxProgetto.Text == string.Empty || textBoxRiferimento.Text == string.Empty)
            {
                string msg = rmMessaggi.GetString("Per_salvare_è_necessario_compilare_i_riferimenti_del_ProgettoDB.");
                MessageBox.Show(msg, PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            ControlloCaratteriSpeciali controlloCaratteriSpeciali = new ControlloCaratteriSpeciali();
            #region progetto
            // A true result means no special character was found.
            bool nomeProgettoOk = controlloCaratteriSpeciali.ControllaPresenzaCaratterispeciali(textBoxProgetto.Text);
            if (!nomeProgettoOk)
            {
                string msg = rmMessaggi.GetString("Caratteri_speciali");
                // The message is the translated prefix, a colon and line break, the list of
                // forbidden characters from Fdb.stringaCaratteriSpeciali, then a line break and
                // the field-specific ending.
                string msg2 = ":\n" + Fdb.stringaCaratteriSpeciali;
                string msg3 = "\n" + rmMessaggi.GetString("sono_presenti_nel_nome_del_ProgettoDB._Non_è_possibile_salvare.");
                MessageBox.Show(msg + msg2 + msg3, PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            #endregion
            #region riferimento
            bool riferimentoOK = controlloCaratteriSpeciali.ControllaPresenzaCaratterispeciali(textBoxRiferimento.Text);
            if (!riferimentoOK)
            {
                string msg = rmMessaggi.GetString("Caratteri_speciali");
                string msg2 = ":\n" + Fdb.stringaCaratteriSpeciali;
                string msg3 = "\n" + rmMessaggi.GetString("sono_presenti_nel_riferimento_del_ProgettoDB._Non_è_possibile_salvare.");
                MessageBox.Show(msg + msg2 + msg3, PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            #endregion
            return true;
        }

        /// <summary>
        /// Replaces ProgettoDB with a new ProgettoBilanciamento and resets the window title to the
        /// plain program name.
        /// </summary>
        private void NuovoProgetto()
        {         
            ProgettoDB = new ProgettoBilanciamento(rmMessaggi);
            this.Text = "TorraZo";
            // Controls still point at the old project until the bindings are rebuilt for the new
            // instance.
            EseguiBinding();  
            // alcuni settaggi presi dalla combo e altri da binding
            AggiornaStatoPulsanteStampa();
            AssegnaDirectoryDefault();  // imposta la directory di default che è la cartella in cui è contenuto il .exe
        }

        #region carica salva progetto
        /// <summary>
        /// Loads a project file into ProgettoDB, rebinds the form, refills the combo lists of each
        /// grid for the loaded sizes and translates everything into the current language.
        /// </summary>
        private void CaricaDatiDaFile(string fileDaCaricare)
        {
            // solo per converitre il percorso da ad encoding ASCII al più facile (// a \)
            fileDaCaricare = new System.Uri(fileDaCaricare).LocalPath;
            try
            {
                using (FileStream fs = new FileStream(fileDaCaricare, FileMode.Open, FileAccess.Read))
                {
                    // The file may name only a project's own types.
                    BinaryFormatter formatter = new BinaryFormatter { Binder = new TipiProgettoBilanciamento() };
                    // ProgettoDB changes only when deserialization and the cast succeed; a failure
                    // here leaves the previous project in place and goes to the catch below.
                    ProgettoDB = (ProgettoBilanciamento)formatter.Deserialize(fs);
                }
                ProgettoDB.NomeFile = fileDaCaricare;
                //setto la cartella corrente sulla directory del file caricato
                string filedir = Path.GetDirectoryName(fileDaCaricare);
                string newCurrentDir = new System.Uri(filedir).LocalPath;
                // The current directory follows the loaded file, so the next open dialog, whose
                // InitialDirectory is the current directory, starts in that folder.
                Environment.CurrentDirectory = newCurrentDir;              
                // Title format: project id, reference and program name, separated by " - ".
                this.Text = ProgettoDB.IdProgetto + " - " + ProgettoDB.Riferimento + " - TorraZo";
                EseguiBinding(); 
                // alcuni settaggi presi dalla combo e altri da binding
                UnitaDiMisura.UnitaCorrente = ComboBoxUnitaDiMisura.SelectedItem.ToString(); // da eseguire dopo il caricamento del ProgettoDB
                ImpostaFormatiNumericiDataGridViews();

                #region REFRESH DataGridViews
                //refresh delle combobox per le nuove dimensioni
                    // R206A
                tabControlDB.SuspendLayout(); // per evitare screenshoot del ridisegno dei tabPage selezionati
                // Each tab is selected before its grid's combos are refilled.
                tabControlDB.SelectedTab = tabControlDB.TabPages["tabPageR206A"];
                tabControlDB.SelectedTab.Visible = false;                
                RicaricaComboBoxCellsInDgv(dgvR206A, dtR206A, "SizeR206A", "SizeR206A", "DescrizioneR206A");
                    // R206B
                tabControlDB.SelectedTab = tabControlDB.TabPages["tabPageR206B"];
                tabControlDB.SelectedTab.Visible = true;
                RicaricaComboBoxCellsInDgv(dgvR206B, dtR206B, "SizeR206B", "SizeR206B", "DescrizioneR206B");
                    // R206C
                tabControlDB.SelectedTab = tabControlDB.TabPages["tabPageR206C"];
                tabControlDB.SelectedTab.Visible = true;
                RicaricaComboBoxCellsInDgv(dgvR206C, dtR206C, "SizeR206C", "SizeR206C", "DescrizioneR206C");
                    //R206BC
                tabControlDB.SelectedTab = tabControlDB.TabPages["tabPageR206CeR206B"];
                tabControlDB.SelectedTab.Visible = true;
                // The two-valve grid is refilled twice from its SizeBC column: once against the
                // R206B table and once against the R206C table.
                RicaricaComboBoxCellsInDgv(dgvR206BC, dtR206B, "SizeR206B", "SizeBC", "DescrizioneR206BsistemaBC");
                RicaricaComboBoxCellsInDgv(dgvR206BC, dtR206C, "SizeR206C", "SizeBC", "DescrizioneR206CsistemaBC");
            //traduzioni
                SwitchLingua();
                AttivaPaginaIniziale();
                tabControlDB.ResumeLayout();
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure during the load is shown with the translated prefix followed by the
                // exception message.
                string msg = rmMessaggi.GetString("Impossibile_caricare_il_file.") + "\n" + ex.Message;
                MessageBox.Show(msg, PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Writes ProgettoDB to the path in ProgettoDB.NomeFile; both callers set that property to
        /// the path they pass just before calling.
        /// </summary>
        private void Salva(string nomeFile)
        {
            // The pending edit is committed first, so the value being typed reaches the project
            // before validation and serialization.
            ForzaConvalidaValoriDataGridViews();
            #region controllo caratteri speciali nei campi RiferimentoProgetto e Riferimento
            if (!IsPossibleToSave())
                return;
            #endregion            
            // Unit and language are stored as the combo texts shown, so they are saved along with
            // the project.
            ProgettoDB.UnitaMisura = ComboBoxUnitaDiMisura.Text;
            ProgettoDB.Lingua = ComboBoxLingue.Text;
            try
            {
                // FileMode.Create overwrites an existing file of the same name.
                using (FileStream fs = new FileStream(ProgettoDB.NomeFile, FileMode.Create, FileAccess.Write))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(fs, ProgettoDB);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The title is updated only after a successful write; on error the method returns
            // before this line.
            this.Text = ProgettoDB.IdProgetto + " - " + ProgettoDB.Riferimento + " - TorraZo";
        }
        /// <summary>
        /// Commits the edit in progress in the active grid only; other grids are not touched.
        /// </summary>
        private void ForzaConvalidaValoriDataGridViews()
        {
            DataGridView dgv = GetDataGridViewAttivo();
            if (dgv != null && dgv.DataSource != null)
            {
                dgv.EndEdit();
            }
        }
        /// <summary>
        /// Lets the user pick a .gdb file, starting in the current directory, and loads it.
        /// </summary>
        private void ApriFile()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.CurrentDirectory;
            // RestoreDirectory puts the current directory back when the dialog closes;
            // CaricaDatiDaFile then sets it to the folder of the chosen file.
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Filter = "TorraZo |*.gdb";
            openFileDialog.Title = rmMessaggi.GetString("Apri_file");
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                CaricaDatiDaFile(openFileDialog.FileName);
            }
        }
        /// <summary>
        /// Asks for a file name and saves there; the proposed name is built from the project and
        /// reference text boxes.
        /// </summary>
        private void SalvaConNome()
        {
            if (!IsPossibleToSave())
                return;
            // impedisce il salvataggio in una cartella ProgettoDB di rilevanza di sistema (program files o windows)
            string nomeFileDiDefault = rmMessaggi.GetString("RifProgetto") + " - " + rmMessaggi.GetString("RifProgettista");
            // A project never saved, or one whose name is still made of the two default texts,
            // starts the dialog in DefaultDir.
            if (string.IsNullOrEmpty(ProgettoDB.NomeFile) || ProgettoDB.NomeFile == nomeFileDiDefault)
            {
                Environment.CurrentDirectory = DefaultDir;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.CurrentDirectory;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Filter =  "TorraZo |*.gdb";
            // Proposed name, e.g. project "Alpha" and reference "B1" give "Alpha - B1", with the
            // .gdb extension supplied by the filter.
            saveFileDialog.FileName = textBoxProgetto.Text.Trim() + " - " + textBoxRiferimento.Text.Trim();
            saveFileDialog.Title = rmMessaggi.GetString("Salva_file");
            // Cancelling the dialog leaves NomeFile and the current directory unchanged.
            if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != string.Empty)
            {
                ProgettoDB.NomeFile = saveFileDialog.FileName;
                Salva(ProgettoDB.NomeFile);
                // The current directory is moved to the chosen folder after the save, so later
                // dialogs open there.
                Environment.CurrentDirectory = Path.GetDirectoryName(ProgettoDB.NomeFile);
            }
        }
        #endregion

        #region EVENTI        
        /// <summary>
        /// Creates an empty project and then initialises the grids.
        /// </summary>
        private void nuovoToolStripButton_Click(object sender, EventArgs e)
        {
            NuovoProgetto();
            // Grid initialisation follows NuovoProgetto, once the new project has been bound.
            InizializzaDgvs();
        }
        private void apriToolStripButton_Click(object sender, EventArgs e)
        {
            ApriFile();
        }

        /// <summary>
        /// Saves without a dialog when the project already has a file; otherwise asks for a name.
        /// </summary>
        private void salvaToolStripButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ProgettoDB.NomeFile))
            {
                SalvaConNome();
            }
            else
            {
                // Saved in the folder of the file the project came from or was last saved to.
                ProgettoDB.NomeFile = Path.Combine(Path.GetDirectoryName(ProgettoDB.NomeFile), ProgettoDB.IdProgetto + " - " + ProgettoDB.Riferimento + ".gdb");
                // The file name is rebuilt from IdProgetto and Riferimento, e.g. a project loaded
                // as "Old - X.gdb" and now named "New" with reference "X" is written as "New -
                // X.gdb" in the same folder.
                Salva(ProgettoDB.NomeFile);
            }
        }

        private void salvaConNomeToolStripButton_Click(object sender, EventArgs e)
        {
            SalvaConNome();
        }
        /// <summary>
        /// Commits the edit in progress and creates a DossierDB for the current project and
        /// language with completo set to false.
        /// </summary>
        private void CreaListaMaterialiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ForzaConvalidaValoriDataGridViews();
            bool completo = false;
            string linguaCorrente = ComboBoxLingue.SelectedValue.ToString();
            DossierDB dossier = new DossierDB(rmMessaggi, ProgettoDB, completo, linguaCorrente);
        }
        /// <summary>
        /// Same as the materials-list item, but passes completo set to true.
        /// </summary>
        private void CreaDossierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ForzaConvalidaValoriDataGridViews();
            bool completo = true;
            string linguaCorrente = ComboBoxLingue.SelectedValue.ToString();
            DossierDB dossier = new DossierDB(rmMessaggi, ProgettoDB, completo, linguaCorrente);
        }
        /// <summary>
        /// Shows the chart for the grid of the active tab.
        /// </summary>
        private void toolStripButtonGrafico_Click(object sender, EventArgs e)
        {
            DataGridView dgv = GetDataGridViewAttivo();
            VisualizzaGrafico(dgv);
        }
        #endregion

        // incolla tutto da excel nel dgv
        private void toolStripIncollaDaClipboard_Click(object sender, EventArgs e)
        {
            // Pastes the clipboard content into a grid through IncollaInDgv.
            IncollaInDgv();
        }
    }
}
