/*
 * Handles the grid events of the R206C tab, the R206B+C tab and the catalogue tab. Changing a size
 * reloads that row's description combo from dtR206C (and dtR206B for the pair) and selects its
 * first entry. Setting that value raises the same handler again, which looks up the valve code,
 * and writing the code raises it a third time to run the Dpcv calculation on the matching
 * ProgettoDB system. When no valve fits, the row's regulation values are cleared and, for non-zero
 * inputs, a warning is shown and the chart is offered. The catalogue part filters dtCatalogo into
 * Articolo lists and copies chosen articles, with quantities, into ProgettoDB.ArticoliDaCatalogo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Management;
using System.Xml.Serialization;
using System.Resources;

namespace TorraZo
{
    public partial class FormDB : Form
    {

        #region EventiDGV_R206C
        /// <summary>
        /// Runs for each changed cell, including values written by code. Each block is picked by
        /// column name and skips the header row (index -1), and the print button state is always
        /// refreshed at the end.
        /// </summary>
        private void dgvR206C_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The blocks below read CurrentRow, so nothing is done while there is no current cell.
            if (dgvR206C.CurrentCell == null) return;

            DataTable dtTMP;
            DataGridViewComboBoxCell combo;

            // The selected language ID is also a column name in the valve tables, holding that
            // language's descriptions, as GetCodiceR206C shows.
            string Id_lingua = ComboBoxLingue.SelectedValue.ToString();

            //geometria
            //Seleziona un size valido per la valvola R206C
            if (dgvR206C.Columns[e.ColumnIndex].Name == "SizeR206C" && !(e.RowIndex < 0))   //verifica se la cella corrente è quella giusta
            {
                // The size is read from CurrentRow while the combo is taken from e.RowIndex, so
                // the changed cell is assumed to be on the current row.
                string size = dgvR206C.CurrentRow.Cells["SizeR206C"].Value.ToString();
                // Keeps only catalogue rows of this size; CopyToDataTable throws on an empty
                // result, so the size must exist in dtR206C.
                dtTMP = (from r in dtR206C.AsEnumerable()
                         where r.Field<string>("SizeR206C") == size
                         select r).CopyToDataTable();

                combo = dgvR206C.Rows[e.RowIndex].Cells["DescrizioneR206C"] as DataGridViewComboBoxCell;
                CaricaComboCellConLista(combo, dtTMP, Id_lingua);
                // Writing the first description raises this handler again for DescrizioneR206C,
                // which fills in the valve code.
                combo.Value = combo.Items[0].ToString();

            }

            if (dgvR206C.Columns[e.ColumnIndex].Name == "DescrizioneR206C" && !(e.RowIndex < 0))   //verifica se la cella corrente è quella giusta
            {
                string size = dgvR206C.CurrentRow.Cells["SizeR206C"].Value.ToString();
                string descr = dgvR206C.CurrentRow.Cells["DescrizioneR206C"].Value.ToString();

                string cod = string.Empty;

                // Writing the code raises this handler again for CodiceValvolaR206C, which runs
                // the Dpcv block below.
                dgvR206C.CurrentRow.Cells["CodiceValvolaR206C"].Value = GetCodiceR206C(descr, size, Id_lingua, out cod);

                // The grid row index is used as the index into SistemiR206C, so both must stay in
                // the same order.
                ProgettoDB.SistemiR206C[e.RowIndex].TipoDiAttacco = cod;

            }

            // Tag receives the explanatory text from the compatibility search, and flag records
            // whether any valve fitted.
            string Tag = string.Empty;
            bool flag = false;
            List<ValvolaR206C> valvkeUtilizzabiliStd = new List<ValvolaR206C>();
            List<ValvolaR206CF> valvkeUtilizzabiliNear = new List<ValvolaR206CF>();

            //CALCOLO DPCV
            if (dgvR206C.Columns[e.ColumnIndex].Name == "CodiceValvolaR206C" || dgvR206C.Columns[e.ColumnIndex].Name == "PortataR206C" || dgvR206C.Columns[e.ColumnIndex].Name == "DpUnitaTerminaleR206C" || dgvR206C.Columns[e.ColumnIndex].Name == "DpMisuratoreEnergiaR206C")
            {
                //Controllo Input Numerici
                string[] arrColonne = { "QuantitaR206C", "DpUnitaTerminaleR206C", "DpMisuratoreEnergiaR206C", "PortataR206C" };
                // Negative numbers in these four columns are made positive before the values are
                // used.
                if (e.RowIndex > -1)
                    ControllaInputNumerici(dgvR206C, e.RowIndex, arrColonne);

                // The search runs only when flow and terminal-unit drop are both above zero.
                // Otherwise flag stays false and the row is cleared below.
                if (e.RowIndex > -1 && ProgettoDB.SistemiR206C[e.RowIndex].Portata > 0 && ProgettoDB.SistemiR206C[e.RowIndex].DpUnitaTerminale > 0)
                {

                    // Fills the standard and near candidate lists for this working point, using
                    // dtR206C.
                    ProgettoDB.SistemiR206C[e.RowIndex].GetValvoleCompatibiliColPuntoDiLavoro(dtR206C, out valvkeUtilizzabiliStd, out valvkeUtilizzabiliNear, out Tag);
                    if (valvkeUtilizzabiliStd.Count > 0 || valvkeUtilizzabiliNear.Count > 0)
                    {
                        flag = true;   //significa che è stata trovata almeno una valvole candidata

                        //Determino i valori di Dpcv estremi per DN attuale
                        ProgettoDB.SistemiR206C[e.RowIndex].CalcolaDpcv(valvkeUtilizzabiliStd, valvkeUtilizzabiliNear, dtR206C);
                    }




                }

                // With no candidate, the set value and the regulated drop are emptied and
                // hMinPompa is zeroed. The writes sit between the tab's Cancella and Registra
                // event calls.
                if (flag == false && e.RowIndex > -1)
                {
                    CancellaEventiTabPageRegolatorePressioneDifferenziale();
                    dgvR206C.Rows[e.RowIndex].Cells["SetRegolazioneR206C"].Value = string.Empty;
                    dgvR206C.Rows[e.RowIndex].Cells["DpRegolatoR206C"].Value = 0;
                    ProgettoDB.SistemiR206C[e.RowIndex].hMinPompa = 0;

                    RegistraEventiTabPageRegolatorePressioneDifferenziale();
                }

                // The warning appears only when both inputs are non-zero. Example: Portata 0.5 and
                // DpUnitaTerminale 0 give a cleared row with no message.
                if (flag == false && (e.RowIndex > -1 && (ProgettoDB.SistemiR206C[e.RowIndex].Portata != 0 && ProgettoDB.SistemiR206C[e.RowIndex].DpUnitaTerminale != 0)))
                {
                    // Message text comes from the Working_point_out_of_range resource, with Tag
                    // appended after a blank line when it is set.
                    ResourceManager rm = new ResourceManager("TorraZo.Resources.Resource", typeof(FormDB).Assembly);
                    string msgBox = rm.GetString("Working_point_out_of_range");
                    if (Tag != string.Empty)
                    {
                        msgBox = msgBox + "\n\n" + Tag;
                    }

                    MessageBox.Show(msgBox, PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    //assegno pseudocodice a SistemiR206C
                    ValvoleR206C zz = new ValvoleR206C();
                    string pseudoCodice = string.Empty;
                    // Copies the PseudoCodice of the ListaR206C entry whose Codice equals the
                    // row's code. When no entry matches, PseudoCodice keeps its old value.
                    foreach (ValvolaR206C valvola in zz.ListaR206C)
                    {
                        if (valvola.Codice == ProgettoDB.SistemiR206C[e.RowIndex].Codice)
                        {
                            ProgettoDB.SistemiR206C[e.RowIndex].PseudoCodice = valvola.PseudoCodice;

                            break;
                        }
                    }

                    // Offers the Dpcv chart for the current row, except for flanged valves (see
                    // VisualizzaGrafico).
                    VisualizzaGrafico(dgvR206C);
                }


            }

            AggiornaStatoPulsanteStampa();

        }

        /// <summary>
        /// Filters dtR206C by size and by the description in the idLingua column. It returns Codice
        /// of the first match and puts its Attacco in tipoDiAttacco. At least one row must match,
        /// since CopyToDataTable throws on no rows and Rows[0] is read.
        /// </summary>
        private string GetCodiceR206C(string descrizione, string size, string idLingua, out string tipoDiAttacco)
        {
            DataTable dt;

            dt = (from r in dtR206C.AsEnumerable()
                  where r.Field<string>("SizeR206C") == size && r.Field<string>(idLingua) == descrizione
                  select r).CopyToDataTable();


            string cod = dt.Rows[0].Field<string>("Codice");
            tipoDiAttacco = dt.Rows[0].Field<string>("Attacco");

            return cod;
        }
        #endregion

        #region FunzioniDGV_R206C
        /// <summary>
        /// Only the designer columns are shown; rows come from bsSistemiR206C.
        /// </summary>
        private void BindDataGridViewR206C()
        {
            dgvR206C.AutoGenerateColumns = false;
            dgvR206C.DataSource = bsSistemiR206C;
        }
        #endregion 

        #region EventiDGV_R206BC

        /// <summary>
        /// Removing the handler before adding it keeps exactly one AttivaDropDown on Enter, because
        /// the grid reuses the same editing control for later edits.
        /// </summary>
        private void dgvR206BC_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox)
            {
                (e.Control as ComboBox).Enter -= new EventHandler(AttivaDropDown);
                (e.Control as ComboBox).Enter += new EventHandler(AttivaDropDown);
            }
        }

        /// <summary>
        /// For the three combo columns the edit is committed as soon as it becomes dirty, so
        /// CellValueChanged fires on selection instead of when the cell is left.
        /// </summary>
        private void dgvR206BC_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            string[] arrColonne = { "SizeBC", "DescrizioneR206BsistemaBC", "DescrizioneR206CsistemaBC" };
            if (arrColonne.Contains(dgvR206BC.CurrentCell.OwningColumn.Name))
            {
                dgvR206BC.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Graph and paste buttons are enabled only on an existing row for which DpcvNonCalcolabile
        /// returns false.
        /// </summary>
        private void dgvR206BC_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvR206BC.CurrentRow.IsNewRow || DpcvNonCalcolabile(dgvR206BC.CurrentRow))
            {
                toolStripButtonGrafico.Enabled = false;
                toolStripIncollaDaClipboard.Enabled = false;
                return;
            }
            else
            {
                toolStripButtonGrafico.Enabled = true;
                toolStripIncollaDaClipboard.Enabled = true;
            }
        }



        /// <summary>
        /// Follows the same three-step chain as dgvR206C_CellValueChanged for the combined grid.
        /// One size drives both descriptions, and either code change starts the calculation.
        /// </summary>
        private void dgvR206BC_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvR206BC.CurrentCell == null) return;

            DataTable dtTMP;
            DataGridViewComboBoxCell combo;


            string Id_lingua = ComboBoxLingue.SelectedValue.ToString();

            //geometria
            //Sezione Valvola R206B 
            //Seleziona un size valido per la valvola R206B
            if (dgvR206BC.Columns[e.ColumnIndex].Name == "SizeBC" && !(e.RowIndex < 0))   //verifica se la cella corrente è quella giusta
            {
                // The grid column is SizeBC, while the R206B table calls its size column
                // SizeR206B.
                string size = dgvR206BC.CurrentRow.Cells["SizeBC"].Value.ToString();
                dtTMP = (from r in dtR206B.AsEnumerable()
                         where r.Field<string>("SizeR206B") == size
                         select r).CopyToDataTable();

                combo = dgvR206BC.Rows[e.RowIndex].Cells["DescrizioneR206BsistemaBC"] as DataGridViewComboBoxCell;
                CaricaComboCellConLista(combo, dtTMP, Id_lingua);
                // This write immediately re-enters the handler for DescrizioneR206BsistemaBC,
                // before the R206C combo below is loaded.
                combo.Value = combo.Items[0].ToString();


                //Sezione Valvola R206C
                //Seleziona un size valido per la valvola R206C, stesso Size di R206B
                dtTMP = (from r in dtR206C.AsEnumerable()
                         where r.Field<string>("SizeR206C") == size
                         select r).CopyToDataTable();

                combo = dgvR206BC.Rows[e.RowIndex].Cells["DescrizioneR206CsistemaBC"] as DataGridViewComboBoxCell;
                CaricaComboCellConLista(combo, dtTMP, Id_lingua);
                combo.Value = combo.Items[0].ToString();

            }



            if (dgvR206BC.Columns[e.ColumnIndex].Name == "DescrizioneR206BsistemaBC" && !(e.RowIndex < 0))   //verifica se la cella corrente è quella giusta
            {
                string size = dgvR206BC.CurrentRow.Cells["SizeBC"].Value.ToString();
                string descr = dgvR206BC.CurrentRow.Cells["DescrizioneR206BsistemaBC"].Value.ToString();

                // Writing CodiceValvolaB re-enters this handler for that column and so starts the
                // calculation.
                dgvR206BC.CurrentRow.Cells["CodiceValvolaB"].Value = GetCodiceR206B(descr, size, Id_lingua);

                // VerificaSeR206BHaPresaPressioneMonte reads CodiceValvolaB from CurrentRow, so it
                // has to run after the code is written above.
                ProgettoDB.SistemiR206BC[e.RowIndex].HaPresaDiPressioneAtMonte = VerificaSeR206BHaPresaPressioneMonte();

            }

            if (dgvR206BC.Columns[e.ColumnIndex].Name == "DescrizioneR206CsistemaBC" && !(e.RowIndex < 0))   //verifica se la cella corrente è quella giusta
            {
                string size = dgvR206BC.CurrentRow.Cells["SizeBC"].Value.ToString();
                string descr = dgvR206BC.CurrentRow.Cells["DescrizioneR206CsistemaBC"].Value.ToString();

                string cod = string.Empty;

                dgvR206BC.CurrentRow.Cells["CodiceValvolaC"].Value = GetCodiceR206C(descr, size, Id_lingua, out cod);

                // The connection type of the R206C valve is stored on the paired system, indexed
                // by grid row.
                ProgettoDB.SistemiR206BC[e.RowIndex].TipoDiAttacco = cod;
            }

            string Tag = string.Empty;
            bool flag = false;
            List<ValvolaR206C> valvkeUtilizzabiliStd = new List<ValvolaR206C>();
            List<ValvolaR206CF> valvkeUtilizzabiliNear = new List<ValvolaR206CF>();

            //CALCOLO DPCV
            if (dgvR206BC.Columns[e.ColumnIndex].Name == "CodiceValvolaB" || dgvR206BC.Columns[e.ColumnIndex].Name == "CodiceValvolaC" || dgvR206BC.Columns[e.ColumnIndex].Name == "PortataBC" || dgvR206BC.Columns[e.ColumnIndex].Name == "DpUnitaTerminaleBC" || dgvR206BC.Columns[e.ColumnIndex].Name == "DpMisuratoreEnergiaBC")
            {
                //Controllo Input Numerici
                string[] arrColonne = { "QuantitaBC", "DpUnitaTerminaleBC", "DpMisuratoreEnergiaBC", "PortataBC" };
                if (e.RowIndex > -1)
                    ControllaInputNumerici(dgvR206BC, e.RowIndex, arrColonne);

                if (e.RowIndex > -1 && ProgettoDB.SistemiR206BC[e.RowIndex].Portata > 0 && ProgettoDB.SistemiR206BC[e.RowIndex].DpUnitaTerminale > 0)
                {

                    // Candidates are searched in dtR206C only, with the same flow and drop
                    // conditions as the single-valve grid.
                    ProgettoDB.SistemiR206BC[e.RowIndex].GetValvoleCompatibiliColPuntoDiLavoro(dtR206C, out valvkeUtilizzabiliStd, out valvkeUtilizzabiliNear, out Tag);
                    if (valvkeUtilizzabiliStd.Count > 0 || valvkeUtilizzabiliNear.Count > 0)
                    {
                        flag = true;   //significa che è stata trovata almeno una valvole candidata

                        //Determino i valori di Dpcv estremi per DN attuale
                        ProgettoDB.SistemiR206BC[e.RowIndex].CalcolaDpcv(valvkeUtilizzabiliStd, valvkeUtilizzabiliNear, dtR206C);

                        // These run only when a candidate exists, after CalcolaDpcv and in this
                        // order.
                        ProgettoDB.SistemiR206BC[e.RowIndex].CalcolaValvolaR206B();
                        ProgettoDB.SistemiR206BC[e.RowIndex].CalcolaPrevalenzaMinima();
                    }
                }

                // With no candidate, both set-value cells are emptied and hMinPompa is zeroed.
                if (flag == false && e.RowIndex > -1)
                {
                    CancellaEventiTabPageRegolPressDiffConValvolaPartner();
                    dgvR206BC.Rows[e.RowIndex].Cells["SetDiRegolazioneSelezionatoR206B"].Value = string.Empty;
                    dgvR206BC.Rows[e.RowIndex].Cells["SetDiRegolazioneSelezionatoR206C"].Value = string.Empty;
                    ProgettoDB.SistemiR206BC[e.RowIndex].hMinPompa = 0;

                    RegistraEventiTabPageRegolPressDiffConValvolaPartner();
                }

                if (flag == false && (e.RowIndex > -1 && (ProgettoDB.SistemiR206BC[e.RowIndex].Portata != 0 && ProgettoDB.SistemiR206BC[e.RowIndex].DpUnitaTerminale != 0)))
                {
                    ResourceManager rm = new ResourceManager("TorraZo.Resources.Resource", typeof(FormDB).Assembly);
                    string msgBox = rm.GetString("Working_point_out_of_range");
                    if (Tag != string.Empty)
                    {
                        msgBox = msgBox + "\n\n" + Tag;
                    }

                    MessageBox.Show(msgBox, PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    //assegno pseudocodice a SistemiR206BC
                    ValvoleR206C zz = new ValvoleR206C();
                    string pseudoCodice = string.Empty;
                    foreach (ValvolaR206C valvola in zz.ListaR206C)
                    {
                        // The match uses CodiceR206C, the C valve of the pair.
                        if (valvola.Codice == ProgettoDB.SistemiR206BC[e.RowIndex].CodiceR206C)
                        {
                            ProgettoDB.SistemiR206BC[e.RowIndex].PseudoCodice = valvola.PseudoCodice;

                            break;
                        }
                    }

                    VisualizzaGrafico(dgvR206BC);
                }


            }

            AggiornaStatoPulsanteStampa();

        }


        /// <summary>
        /// Looks up the current row's CodiceValvolaB in dtR206B. It returns true when
        /// Presa_di_pressione_a_monte_per_R206C equals "SI" in any letter case, because ToUpper is
        /// applied. The code must exist in dtR206B and the field must not be null.
        /// </summary>
        private bool VerificaSeR206BHaPresaPressioneMonte()
        {
            DataTable dt;

            string codiceR206B = dgvR206BC.CurrentRow.Cells["CodiceValvolaB"].Value.ToString();

            //Accedo alla riga 
            dt = (from r in dtR206B.AsEnumerable()
                  where r.Field<string>("Codice") == codiceR206B
                  select r).CopyToDataTable();

            if (dt.Rows[0].Field<string>("Presa_di_pressione_a_monte_per_R206C").ToUpper() == "SI")
            {
                return true;
            }
            else
            {
                return false;
            }




        }

  


        #endregion

        #region FunzioniDGV_R206BC
        private void BindDataGridViewR206BC()
        {
            dgvR206BC.AutoGenerateColumns = false;
            dgvR206BC.DataSource = bsSistemiR206BC;
        }
        #endregion 

        #region TabPageCatalogo
        /// <summary>
        /// The navigator shares bsCatalogo, so it moves together with the catalogue grid.
        /// </summary>
        private void BindDataGridViewCatalogo()
        {
            dgvCatalogo.AutoGenerateColumns = false;
            dgvCatalogo.DataSource = bsCatalogo;
            bindingNavigatorDgvCatalogo.BindingSource = bsCatalogo;
        }

        /// <summary>
        /// Both search boxes are reset between CancellaEventiTabPageCatalogo and
        /// RegistraEventiTabPageCatalogo, and cyan marks an empty box as in the TextChanged
        /// handlers. The full catalogue and the project's chosen articles are then shown.
        /// </summary>
        private void InizializzaTabPageCatalogo()
        {
            CancellaEventiTabPageCatalogo();

            txtBoxCercaCodice.Text = string.Empty;
            txtBoxCercaCodice.BackColor = Color.Cyan;
            txtBoxCercaDescrizione.Text = string.Empty;
            txtBoxCercaDescrizione.BackColor = Color.Cyan;


            RegistraEventiTabPageCatalogo();


            MostraCatalogo(dtCatalogo);

            MostraArticoliPresiDaCatalogo();

        }

        /// <summary>
        /// Builds a fresh Articolo list from any table that has Codice and a column named by the
        /// language ID. Headers are set again from rmMessaggi on each call, so they follow the
        /// current language.
        /// </summary>
        private void MostraCatalogo(DataTable dt)
        {
            string Id_lingua = ComboBoxLingue.SelectedValue.ToString();
            dgvCatalogo.Columns["CodiceArticolo"].HeaderText = rmMessaggi.GetString("Codice");
            dgvCatalogo.Columns["DescrizioneArticolo"].HeaderText = rmMessaggi.GetString("Descrizione");

            // Select() with no filter returns every row. An empty table gives an empty list and an
            // empty grid, and no column is read.
            DataRow[] rows = dt.Select();
            List<Articolo> ListArticoli = new List<Articolo>();
            foreach (var row in rows)
            {
                Articolo art = new Articolo();
                art.Codice = row.Field<string>("Codice");
                art.Descrizione = row.Field<string>(Id_lingua);
                ListArticoli.Add(art);
            }

            bsCatalogo.DataSource = ListArticoli;
            bsCatalogo.ResetBindings(false);

        }

        /// <summary>
        /// Case-insensitive substring filter on both boxes, where an empty box matches every row.
        /// Example: code text "r2" becomes "R2" and keeps a code such as "R206A" only if its
        /// description also contains the second box's text.
        /// </summary>
        private void FiltraCatalogo()
        {
            string idLingua = ComboBoxLingue.SelectedValue.ToString();
            string filtro1 = txtBoxCercaCodice.Text.ToUpper();
            string filtro2 = txtBoxCercaDescrizione.Text.ToUpper();

            EnumerableRowCollection<DataRow> erc = dtCatalogo.AsEnumerable().Where(r => r.Field<string>("Codice").ToUpper().Contains(filtro1))
                                                                            .Where(r => r.Field<string>(idLingua).ToUpper().Contains(filtro2));
            // When nothing matches, a table without columns is passed. MostraCatalogo reads no row
            // from it, so the missing columns are never touched.
            DataTable dt = new DataTable();
            if (erc.Any())
            {
                dt = erc.CopyToDataTable();
            }

            MostraCatalogo(dt);

        }


        //ARTICOLI PRESI DA CATALOGO
        private void BindDataGridViewArticoliDaCatalogo()
        {
            dgvArticoliDaCatalogo.AutoGenerateColumns = false;
            // When an article is added to the empty list, Mono takes the new-entry row for current and
            // adds a blank article, then fails; there the grid has no new-entry row (.NET keeps it).
            if (Type.GetType("Mono.Runtime") != null) dgvArticoliDaCatalogo.AllowUserToAddRows = false;
            dgvArticoliDaCatalogo.DataSource = bsArticoliDaCatalogo;
        }

        #endregion

        #region FunzioniTabPageArticoliDaCatalogo
        /// <summary>
        /// Binds the project's own ArticoliDaCatalogo list, so items added to it appear after
        /// ResetBindings.
        /// </summary>
        private void MostraArticoliPresiDaCatalogo()
        {
            bsArticoliDaCatalogo.DataSource = ProgettoDB.ArticoliDaCatalogo;
            bindingNavigatorDgvArticoliDaCatalogo.BindingSource = bsArticoliDaCatalogo;
            bsArticoliDaCatalogo.ResetBindings(false);
        }

        /// <summary>
        /// Any edit in the chosen-articles grid can change whether the project is printable.
        /// </summary>
        private void dgvArticoliDaCatalogo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            AggiornaStatoPulsanteStampa();
        }



        #endregion

        #region Catalogo

        /// <summary>
        /// Cyan marks an empty search box. Every keystroke refilters the catalogue.
        /// </summary>
        private void txtBoxCercaCodice_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtBoxCercaCodice.Text))
            {
                txtBoxCercaCodice.BackColor = Color.Cyan;
            }
            else
            {
                txtBoxCercaCodice.BackColor = Color.White;
            }
            FiltraCatalogo();
        }

        private void txtBoxCercaDescrizione_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtBoxCercaDescrizione.Text))
            {
                txtBoxCercaDescrizione.BackColor = Color.Cyan;
            }
            else
            {
                txtBoxCercaDescrizione.BackColor = Color.White;
            }
            FiltraCatalogo();
        }


        private void toolStripButtonPrendiArticoloDaCatalogo_Click(object sender, EventArgs e)
        {
            AggiungiArticoloDaCatalogo();
        }

        /// <summary>
        /// Adds the current catalogue row to ProgettoDB.ArticoliDaCatalogo. A code already listed
        /// gets Quantita incremented; a new code is added with Quantita 1 and a thumbnail. Example:
        /// taking the same code twice gives one line with Quantita 2.
        /// </summary>
        private void AggiungiArticoloDaCatalogo()
        {
            if (dgvCatalogo.CurrentRow == null || dgvCatalogo.CurrentRow.IsNewRow)    //esce dalla funzione se la riga del dgv è vuota
            {
                return;
            }
            // Cell 0 holds the code and cell 1 the description, and a row with an empty
            // description is not taken.
            if (dgvCatalogo.CurrentRow != null && dgvCatalogo.CurrentRow.Cells[0].Value != null && dgvCatalogo.CurrentRow.Cells[1].Value.ToString() != string.Empty)
            {
                bool nuovoArticolo = true;
                if (ProgettoDB.ArticoliDaCatalogo.Count > 0)    //controlla se dgvArticoliDaCatalogo sia vuoto oppure no
                {
                    foreach (Articolo art in ProgettoDB.ArticoliDaCatalogo)
                    {
                        if (dgvCatalogo.CurrentRow.Cells[0].Value.ToString() == art.Codice)
                        {
                            art.Quantita++;   //se il codice esiste già nell elenco incrementa Quantita
                            nuovoArticolo = false;
                            break;
                        }
                    }
                }

                if (nuovoArticolo)  //aggiunge l'art. alla lista degli ArticoliDaCatalogo
                {
                    Articolo articolo = new Articolo();
                    articolo.Codice = dgvCatalogo.CurrentRow.Cells[0].Value.ToString();
                    articolo.Descrizione = dgvCatalogo.CurrentRow.Cells[1].Value.ToString();
                    articolo.Quantita = 1;
                    // The image name is read from dtCatalogo, because the Articolo list behind the
                    // grid does not carry it.
                    DataTable dt = (from r in dtCatalogo.AsEnumerable()
                                    where r.Field<string>("Codice") == articolo.Codice
                                    select r).CopyToDataTable();

                    string fileImg = dt.Rows[0].Field<string>("Immagine");
                    // OttieniImmagine uses the generic picture when the name is empty or its file
                    // is missing.
                    articolo.Immagine = OttieniImmagine(fileImg);

                    ProgettoDB.ArticoliDaCatalogo.Add(articolo);
                }

                // Refreshes the grid whether a quantity changed or a new item was added.
                bsArticoliDaCatalogo.ResetBindings(false);


                AggiornaStatoPulsanteStampa();
            }
        }

        #endregion
    }

}
