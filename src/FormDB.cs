/*
 * Keeps three grids of balancing valve systems (R206A, R206B, R206C) whose rows are bound to
 * system objects, and looks up sizes, descriptions, codes and accessories in catalogue DataTables.
 * Combo columns commit as soon as they change, so CellValueChanged runs at once. A size change
 * refilters the description list, the new description looks up the code, and in R206A the code
 * rebuilds the row's accessory list. The handler then runs the row calculation and refreshes the
 * print button. The selected value of ComboBoxLingue names the catalogue column that holds
 * descriptions, and a grid row index is used directly as the index into the matching ProgettoDB
 * system list.
 */
namespace TorraZo
{
    using TorraZo.Properties;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Deployment.Application;
    using System.Diagnostics;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Linq;
    using System.ComponentModel;
    using System.Resources;

    public partial class FormDB : Form
    {
        System.Resources.ResourceManager rmMessaggi;    
        /// <summary>
        /// Project whose SistemiR206A and SistemiR206B lists are indexed by grid row index in the
        /// handlers below.
        /// </summary>
        private ProgettoBilanciamento ProgettoDB;
        /// <summary>
        /// Path received by the constructor and stored unchanged.
        /// </summary>
        private string FileDaAprirePerDoppioClick;
        private string DefaultDir;
        /// <summary>
        /// Valve catalogue read by column name: SizeR206A, Codice, Accessorio1 to Accessorio3, and
        /// one description column per language value.
        /// </summary>
        private DataTable dtR206A;     
        /// <summary>
        /// Accessory articles looked up by ID, each read for Codice, Immagine and a description
        /// column per language value.
        /// </summary>
        private DataTable dtAccessoriR206A;     
        private BindingSource bsSistemiR206A;
        private BindingSource bsAccessoriValvolaR206A;
        private DataTable dtR206B;
        private BindingSource bsSistemiR206B;
        private DataTable dtR206C;
        private BindingSource bsSistemiR206C;
        private BindingSource bsSistemiR206BC;
        private DataTable dtCatalogo;
        private BindingSource bsCatalogo;
        private BindingSource bsArticoliDaCatalogo;
        private DataTable dtLingue = new DataTable();

        /// <summary>
        /// Only creates the empty binding sources and stores the path; the Bind methods attach the
        /// sources to their grids.
        /// </summary>
        public FormDB(string fileDaAprire)
        {
            this.InitializeComponent();
            bsSistemiR206A = new BindingSource();
            bsAccessoriValvolaR206A = new BindingSource();
            bsSistemiR206B = new BindingSource();
            bsSistemiR206C = new BindingSource();
            bsSistemiR206BC = new BindingSource();
            bsCatalogo = new BindingSource();
            bsArticoliDaCatalogo = new BindingSource();
            FileDaAprirePerDoppioClick = fileDaAprire;
        }

        #region BILANCIAMENTO A VALVOLA R206A

        /// <summary>
        /// Every change of selection reloads the accessory grid for the row that is now current.
        /// </summary>
        private void dgvR206A_SelectionChanged(object sender, EventArgs e)
        {
            MostraAccessoriValvolaR206A();
        }

        private void MostraAccessoriValvolaR206A()
        {
            // DataBoundItem is not a SistemaR206A for the new-entry row, so the accessory list
            // then keeps its previous contents; the same holds while Mono leaves CurrentRow null
            // during the load.
            SistemaR206A sistema = dgvR206A.CurrentRow?.DataBoundItem as SistemaR206A;
            if (sistema != null)
            {
                // The accessory grid shows the system's own list, so edits made there land in that
                // SistemaR206A; ResetBindings(false) makes the grid reread the items even when the
                // same list object is assigned again.
                bsAccessoriValvolaR206A.DataSource = sistema.AccessoriR206A;
                bsAccessoriValvolaR206A.ResetBindings(false);
            }
        }

        /// <summary>
        /// The grid reuses one editing ComboBox, so removing the handler before adding it keeps
        /// exactly one AttivaDropDown subscription on its Enter event.
        /// </summary>
        private void dgvR206A_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox)
            {
                (e.Control as ComboBox).Enter -= new EventHandler(AttivaDropDown);
                (e.Control as ComboBox).Enter += new EventHandler(AttivaDropDown);
            }
        }

        /// <summary>
        /// Committing at once means a combo choice raises CellValueChanged straight away, not only
        /// when the user leaves the cell.
        /// </summary>
        private void dgvR206A_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            string[] colonneConComboBox = { "SizeR206A", "DescrizioneR206A" };
            if (colonneConComboBox.Contains(dgvR206A.CurrentCell.OwningColumn.Name))
            {
                dgvR206A.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Pasting is offered only on rows that already hold a system, not on the new-entry row.
        /// </summary>
        private void dgvR206A_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvR206A.CurrentRow.IsNewRow)
            {
                toolStripIncollaDaClipboard.Enabled = false;
            }
            else
            {
                toolStripIncollaDaClipboard.Enabled = true;
            }
        }

        private void dgvR206A_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvR206A.CurrentCell == null)
                return;


            // Name of the dtR206A column that holds descriptions in the selected language.
            string colonnaIntestazioneR206A_Descrizione = ComboBoxLingue.SelectedValue.ToString();
                               
            //Scrivo nella riga selezionata, le colonne della lista che popola la seconda cella della riga (nell'esempio "Descrizione") prendendola dalla struttura dati dtR206A

            if (dgvR206A.Columns[e.ColumnIndex].Name == "SizeR206A" && e.RowIndex >= 0)
            {
                // CopyToDataTable throws when no catalogue row has this size, so the size must be
                // one listed in dtR206A.
                string size = dgvR206A.CurrentRow.Cells["SizeR206A"].Value.ToString();
                //FILTRO la tabella in base alla nuova size selezionata
                DataTable tabellaR206AFiltrata = dtR206A.AsEnumerable().Where(r => r.Field<string>("SizeR206A") == size).CopyToDataTable();
                //Seleziono la cella conseguente
                DataGridViewComboBoxCell comboDescrizione = dgvR206A.Rows[e.RowIndex].Cells["DescrizioneR206A"] as DataGridViewComboBoxCell;
                CaricaComboCellConLista(comboDescrizione, tabellaR206AFiltrata, colonnaIntestazioneR206A_Descrizione);
                //Forzo l'impostazione della prima proprietà dell'elenco tra quelle scelte selezionate
                comboDescrizione.Value = comboDescrizione.Items[0].ToString();
            }
            if (dgvR206A.Columns[e.ColumnIndex].Name == "DescrizioneR206A" && e.RowIndex >= 0)
            {
                //Cerco il codice e lo scrivo nella cella 3 della stessa riga
                string size = dgvR206A.CurrentRow.Cells["SizeR206A"].Value.ToString();
                // GetCodiceR206A reads the description from the current row itself and matches it
                // together with the size.
                dgvR206A.CurrentRow.Cells["CodiceValvolaR206A"].Value = GetCodiceR206A(size, colonnaIntestazioneR206A_Descrizione);
            }

            if (dgvR206A.Columns[e.ColumnIndex].Name == "CodiceValvolaR206A" && e.RowIndex >= 0)
            {
                string codice = dgvR206A.CurrentRow.Cells["CodiceValvolaR206A"].Value.ToString();
                List<Articolo> listaAccessori = OttieniAccessoriValvolaR206A(codice);
                // The row gets a fresh list copy, so the accessory grid is then pointed at the new
                // list.
                ProgettoDB.SistemiR206A[e.RowIndex].AccessoriR206A = new List<Articolo>(listaAccessori);
                MostraAccessoriValvolaR206A();
            }

            if (dgvR206A.Columns[e.ColumnIndex].Name == "CodiceValvolaR206A" || dgvR206A.Columns[e.ColumnIndex].Name == "PortataR206A")
            {
                // A warning appears only when the flow is positive, the system reports it cannot
                // be handled, and the message text is not empty.
                if (e.RowIndex > -1 && ProgettoDB.SistemiR206A[e.RowIndex].Portata > 0)
                {
                    string avviso = string.Empty;
                    bool gestibile = ProgettoDB.SistemiR206A[e.RowIndex].VerificaPortataGestibile(e.RowIndex, out avviso);

                    if (!gestibile)
                    {
                        if (avviso != string.Empty)
                        {
                            MessageBox.Show(avviso, PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                }
            }

            // The check runs again for any column edit. Example: a flow the system cannot handle
            // clears SetRegolazioneR206A and sets DpMinimoValvolaR206A and hMinPompa to 0 instead
            // of calculating.
            if (e.RowIndex > -1)
            {
                string avviso = string.Empty;
                bool gestibile = ProgettoDB.SistemiR206A[e.RowIndex].VerificaPortataGestibile(e.RowIndex, out avviso);
                if (gestibile)
                {
                    CalcolaSistemaR206A(e.RowIndex);
                }
                else
                {
                    // These cell writes would raise CellValueChanged again; they sit between
                    // CancellaEventi... and RegistraEventi..., so keep any new write inside that
                    // pair.
                    CancellaEventiTabPageBilanciamentoDinamico();
                    dgvR206A.Rows[e.RowIndex].Cells["SetRegolazioneR206A"].Value = string.Empty;
                    dgvR206A.Rows[e.RowIndex].Cells["DpMinimoValvolaR206A"].Value = 0;
                    ProgettoDB.SistemiR206A[e.RowIndex].hMinPompa = 0;
                    RegistraEventiTabPageBilanciamentoDinamico();
                }
            }
            // Runs after every value change, whichever branch was taken.
            AggiornaStatoPulsanteStampa();

        }

        private List<Articolo> OttieniAccessoriValvolaR206A(string codice)
        {
            // Doubling quotes keeps the DataTable.Select expression valid; a code such as O'X
            // becomes the literal 'O''X'.
            string filter = string.Format("Codice = '{0}'", codice.Replace("'", "''")); //Devo cercare il codice in tutti i Campi AccessorioX della riga di intestazioni dtR206A
            DataRow[] righeDtR206A = dtR206A.Select(filter);                      //Una volta trovato devo prendere l'ID di tutti gli AccessorioX e cercare, in dtAccessoriR206A gli articoli abbinati
            List<Articolo> accessori = new List<Articolo>();                      //all'ID di ogni AccessorioX. Una volta trovati questi articoli li infilo nel Bindingsource bsAccessoriValvolaR206A e faccio scaturire
                                                                                  //la visualizzazione in dgvAccessoriR206A
            foreach (DataRow riga in righeDtR206A)
            {
                // Each catalogue row has three accessory slots, Accessorio1 to Accessorio3, each
                // holding an ID from dtAccessoriR206A.
                for (int i = 1; i <= 3; i++)
                {
                    string nomeColonnaAccessorioX = "Accessorio" + i.ToString();
                    string idArticolo = riga.Field<string>(nomeColonnaAccessorioX);
                    // An empty slot becomes the filter ID = '', so it adds an article only if one
                    // has an empty ID.
                    string filterAccessoriValvole = string.Format("ID = '{0}'", (idArticolo ?? string.Empty).Replace("'", "''"));
                    DataRow[] articoli = dtAccessoriR206A.Select(filterAccessoriValvole);
                    foreach (DataRow articolo in articoli)
                    {
                        Articolo accessorio = new Articolo();
                        accessorio.Codice = articolo.Field<string>("Codice");
                        string idLingua = ComboBoxLingue.SelectedValue.ToString();
                        accessorio.Descrizione = articolo.Field<string>(idLingua);
                        // New accessories start with quantity 0. Repeated IDs, or several
                        // catalogue rows sharing the code, add the same article more than once.
                        accessorio.Quantita = 0;
                        string nomeImmagine = articolo.Field<string>("Immagine");
                        accessorio.Immagine = OttieniImmagine(nomeImmagine);
                        accessori.Add(accessorio);
                    }
                }
            }
            return accessori;
        }

        /// <summary>
        /// Returns Codice of the first catalogue row whose SizeR206A equals size and whose language
        /// column equals the row's description; CopyToDataTable throws if no row matches.
        /// </summary>
        private string GetCodiceR206A(string size, string idLingua)
        {
            const string columnName = "CodiceValvolaR206A";
            Debug.Assert(dgvR206A.Columns.Contains(columnName) == true);            
            string descrizione = dgvR206A.CurrentRow.Cells["DescrizioneR206A"].Value.ToString();
            DataTable tabella = dtR206A.AsEnumerable()
                    .Where(r => r.Field<string>("SizeR206A") == size)
                    .Where(r => r.Field<string>(idLingua) == descrizione).CopyToDataTable();
            string valore = tabella.Rows[0].Field<string>("Codice");
            return valore;
        }

        private void CalcolaSistemaR206A(int idx)
        {
            // Checks that the catalogue row count equals the number of data rows, leaving out the
            // new-entry row when adding is allowed.
            Debug.Assert(dtR206A.Rows.Count.Equals(dgvR206A.RowCount - (dgvR206A.AllowUserToAddRows ? 1 : 0)));

            // Cells that ControllaInputNumerici checks for the edited row before
            // CalcolaValvolaR206A runs.
            string[] colonneRequiredR206A =
            {
                    "QuantitaR206A",
                    "DpUnitaTerminaleR206A",
                    "DpMisuratoreEnergiaR206A",
                    "PortataR206A"
            };

            ControllaInputNumerici(dgvR206A, idx, colonneRequiredR206A);
            //La precedente si assicura che le celle siano non vuote e che contengano numeri

            ProgettoDB.SistemiR206A[idx].CalcolaValvolaR206A();
        }

        private void BindDataGridViewR206A()
        {
            // With automatic columns off, only the designer columns show, and the assert checks
            // that one of them exists before binding.
            dgvR206A.AutoGenerateColumns = false;
            Debug.Assert(dgvR206A.Columns.Contains("EtichettaR206A"));
            dgvR206A.DataSource = bsSistemiR206A;
        }

        private void BindDataGridViewAccessoriValvolaR206A()
        {
            // Same binding rule as the valve grid, applied to the accessory grid and its own
            // binding source.
            dgvAccessoriR206A.AutoGenerateColumns = false;
            Debug.Assert(dgvAccessoriR206A.Columns.Contains("CodiceAccessoriR206A"));
            dgvAccessoriR206A.DataSource = bsAccessoriValvolaR206A;
        }

        #endregion BILANCIAMENTO A VALVOLA R206A

        #region BILANCIAMENTO A VALVOLA R206B

        /// <summary>
        /// Same single-subscription pattern as the R206A grid.
        /// </summary>
        private void dgvR206B_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox)
            {
                (e.Control as ComboBox).Enter -= new EventHandler(AttivaDropDown);
                (e.Control as ComboBox).Enter += new EventHandler(AttivaDropDown);
            }
        }

        /// <summary>
        /// Commits combo edits at once, as in the R206A grid.
        /// </summary>
        private void dgvR206B_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            string[] colonneConComboBox = { "SizeR206B", "DescrizioneR206B" };
            if (colonneConComboBox.Contains(dgvR206B.CurrentCell.OwningColumn.Name))
            {
                dgvR206B.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Paste is disabled on the new-entry row, enabled elsewhere.
        /// </summary>
        private void dgvR206B_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvR206B.CurrentRow.IsNewRow)
            {
                toolStripIncollaDaClipboard.Enabled = false;
            }
            else
            {
                toolStripIncollaDaClipboard.Enabled = true;
            }
        }

        /// <summary>
        /// Follows the R206A cascade, size then description then code, but keeps no accessory list
        /// and runs no flow check; the calculation runs for every edited data row.
        /// </summary>
        private void dgvR206B_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvR206B.CurrentCell == null)
                return;

            string colonnaIntestazioneR206B_Descrizione = ComboBoxLingue.SelectedValue.ToString();

            //Scrivo nella riga selezionata, le colonne della lista che popola la seconda cella della riga (nell'esempio "Descrizione") prendendola dalla struttura dati dtR206B

            if (dgvR206B.Columns[e.ColumnIndex].Name == "SizeR206B" && e.RowIndex >= 0)
            {
                string size = dgvR206B.CurrentRow.Cells["SizeR206B"].Value.ToString();

                //FILTRO la tabella in base alla nuova size selezionata
                DataTable tabellaR206BFiltrata = dtR206B.AsEnumerable().Where(r => r.Field<string>("SizeR206B") == size).CopyToDataTable();
                //Seleziono la cella conseguente
                DataGridViewComboBoxCell comboDescrizione = dgvR206B.Rows[e.RowIndex].Cells["DescrizioneR206B"] as DataGridViewComboBoxCell;
                CaricaComboCellConLista(comboDescrizione, tabellaR206BFiltrata, colonnaIntestazioneR206B_Descrizione);
                //Forzo l'impostazione della prima proprietà dell'elenco tra quelle scelte selezionate
                comboDescrizione.Value = comboDescrizione.Items[0].ToString();
            }

            //Cerco il codice e lo scrivo nella cella 3 della stessa riga

            if (dgvR206B.Columns[e.ColumnIndex].Name == "DescrizioneR206B" && e.RowIndex >= 0)
            {
                string size = dgvR206B.CurrentRow.Cells["SizeR206B"].Value.ToString();
                string descrizione = dgvR206B.CurrentRow.Cells["DescrizioneR206B"].Value.ToString();
                // The description is read here and passed in, unlike GetCodiceR206A, which reads
                // it from the row itself.
                dgvR206B.CurrentRow.Cells["CodiceValvolaR206B"].Value = GetCodiceR206B(descrizione, size, colonnaIntestazioneR206B_Descrizione);
            }

            //Scrivo A CAPO la SOLUZIONE R206B
            //Controllo gli eventali inpu nelle 3 celle utili

            if (e.RowIndex > -1)
                CalcolaSistemaR206B(e.RowIndex);
            AggiornaStatoPulsanteStampa();
        }

        /// <summary>
        /// First SizeR206B and description match in dtR206B; CopyToDataTable throws when nothing
        /// matches.
        /// </summary>
        private string GetCodiceR206B(string descrizione, string size, string idLingua)
        {
            string rVal = string.Empty;
            const string columnName = "CodiceValvolaR206B";
            Debug.Assert(dgvR206B.Columns.Contains(columnName) == true);
            Debug.Assert((dtR206B != null) && (dtR206B.Rows.Count > 0));
            DataTable tabella = dtR206B.AsEnumerable()
                .Where(r => r.Field<string>("SizeR206B") == size)
                .Where(r => r.Field<string>(idLingua) == descrizione).CopyToDataTable();
            rVal = tabella.Rows[0].Field<string>("Codice");
            return rVal;
        }

        private void CalcolaSistemaR206B(int idx)
        {
            Debug.Assert(dtR206B.Rows.Count.Equals(dgvR206B.RowCount - (dgvR206B.AllowUserToAddRows ? 1 : 0))); //Mi serve per corrispondenza dell'indice e della riga con Bindingsource.               

            // Compared with R206A, this list adds DpDaOttenereR206B.
            string[] colonneRequiredR206B =
            {
                    "QuantitaR206B",
                    "DpUnitaTerminaleR206B",
                    "DpMisuratoreEnergiaR206B",
                    "PortataR206B",
                    "DpDaOttenereR206B"
            };

            ControllaInputNumerici(dgvR206B, idx, colonneRequiredR206B);

            // Negative values skip the calculation. Example: Portata -1 leaves the row's earlier
            // results as they were.
            if (ProgettoDB.SistemiR206B[idx].DpUnitaTerminale >= 0 && ProgettoDB.SistemiR206B[idx].Portata >= 0)
            {
                ProgettoDB.SistemiR206B[idx].CalcolaValvolaR206B();
            }
        }

        private void BindDataGridViewR206B()
        {
            // Binds only the designer columns, the same way as the R206A grid.
            dgvR206B.AutoGenerateColumns = false;
            Debug.Assert(dgvR206B.Columns.Contains("EtichettaR206B"));
            dgvR206B.DataSource = bsSistemiR206B;
        }


        #endregion BILANCIAMENTO A VALVOLA R206B

        #region BILANCIAMENTO A VALVOLA R206C

        /// <summary>
        /// Same single-subscription pattern as the other grids.
        /// </summary>
        private void dgvR206C_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox)
            {
                (e.Control as ComboBox).Enter -= new EventHandler(AttivaDropDown);
                (e.Control as ComboBox).Enter += new EventHandler(AttivaDropDown);
            }
        }

        /// <summary>
        /// Commits combo edits at once, as in the other grids.
        /// </summary>
        private void dgvR206C_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            string[] colonneConComboBox = { "SizeR206C", "DescrizioneR206C" };
            if (colonneConComboBox.Contains(dgvR206C.CurrentCell.OwningColumn.Name))
            {
                dgvR206C.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Besides paste, this grid also controls the chart button.
        /// </summary>
        private void dgvR206C_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Se la riga è la riga (vuota ma selezionata) "new row" oppure la riga per la quale non riesco a calcolare il Dpcv, il pulsante grafico sarà disabilitato.

            if (dgvR206C.CurrentRow.IsNewRow || DpcvNonCalcolabile(dgvR206C.CurrentRow))
            {
                toolStripButtonGrafico.Enabled = false;
                toolStripIncollaDaClipboard.Enabled = false;
            }
            else
            {
                toolStripButtonGrafico.Enabled = true;
                toolStripIncollaDaClipboard.Enabled = true;
            }
        }

        /// <summary>
        /// Chooses the check from the grid GetDataGridViewAttivo reports, not from the row passed
        /// in. For R206C the result is true only when CodiceValvolaR206C is null; for R206BC it is
        /// true when either valve code is null; for any other grid it stays true.
        /// </summary>
        private bool DpcvNonCalcolabile(DataGridViewRow row)
        {
            bool rVal = true;
            DataGridView dgv = GetDataGridViewAttivo();
            if (dgv.Equals(dgvR206C))
            {
                if (row.Cells["CodiceValvolaR206C"].Value == null)
                {
                    rVal = true; //Non calcolabile perché non ci sono input
                }
                else
                {
                    rVal = false; //Ci sono input ma l'algoritmo non calcola
                }
            }
            else if (dgv.Equals(dgvR206BC))
            {
                if (row.Cells["CodiceValvolaB"].Value == null || row.Cells["CodiceValvolaC"].Value == null)
                {
                    rVal = true; //Non calcolabile perché non ci sono input
                }
                else
                {
                    rVal = false; //Ci sono input ma l'algoritmo non calcola
                }
            }
            return rVal;
        }

        #endregion BILANCIAMENTO A VALVOLA R206C
    }
}
