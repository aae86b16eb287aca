/*
 * Pastes clipboard text into one column of the active grid, starting at the current cell and
 * moving down one row per clipboard line. The same lines are read in three passes: count the lines
 * that hold a value, check every value against the column's numeric type, then write. A failed
 * check returns before any row is added or any cell is changed. Missing rows come from
 * AddRowToDataGridView, which acts only on the R206 grids; for the two-valve grid it appends
 * copies of the start row to the bound list and reloads that grid's combo cells.
 */
using System;
using System.Data;
using System.Management;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace TorraZo
{
    public partial class FormDB : Form
    {
        private void IncollaInDgv()
        {
            DataGridView dgv = GetDataGridViewAttivo();
            string clipboardText = Clipboard.GetText();
            // Removing "\n" and splitting on '\r' turns "\r\n" line ends into separators, so text
            // that ends with a line break yields a final empty entry; for example, "5\r\n7\r\n"
            // gives ["5","7",""].
            string[] righeNelClipboard = clipboardText.Replace("\n", "").Split('\r');

            string[] colonneNelClipboard;
            // Ottiene il numero righe nelle quale inserire gli incollati
            int numeroDiIncollati = 0;
            foreach (string riga in righeNelClipboard)
            {
                colonneNelClipboard = riga.Split('\t');
                foreach (string colonna in colonneNelClipboard)
                {
                    if (colonna == "")
                    {
                        continue;
                    }
                    // One row per clipboard line, however many values it holds.
                    numeroDiIncollati++;
                    break;
                }
            }
            int numeroColonnaCorrente = dgv.CurrentCell.ColumnIndex;
            // The start column and start row both come from the current cell, so the grid must
            // have one.
            int idxRigaIncolla = dgv.CurrentCell.RowIndex;
            // Mono leaves ValueType null on bound columns (.NET takes it from the bound property);
            // there the cell's value gives it.
            Type tipoDati = dgv.CurrentCell.OwningColumn.ValueType ?? (dgv.CurrentCell.Value ?? string.Empty).GetType();
            // The type name picks the rule used below: "UInt32" and "Double" values are parsed,
            // and any other type receives the raw text.
            string sTipoDati = tipoDati.Name;
            foreach (string riga in righeNelClipboard)
            {
                colonneNelClipboard = riga.Split('\t');
                foreach (string colonna in colonneNelClipboard)
                {
                    try
                    {
                        if (colonna == "")
                        {
                            continue;
                        }
                        if (sTipoDati == "UInt32")
                        {
                            uint uintOutPut = 0;
                            // This pass only checks the values, so one value that cannot be parsed
                            // stops the whole paste with a message before anything is written.
                            if (!uint.TryParse(colonna, out uintOutPut))
                            {
                                MessageBox.Show(rmMessaggi.GetString("Impossibile_incollare_servono_numeri_interi"),
                                    PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                        else if (sTipoDati == "Double")
                        {
                            double doubleOutPut = 0d;
                            if (!double.TryParse(colonna, out doubleOutPut))
                            {
                                MessageBox.Show(rmMessaggi.GetString("Impossibile_incollare_servono_numeri_double"),
                                    PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString(), PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            // verifica se ci sono righe non sufficienti per i dati del clipboard
            int raggiungimentoNumeroDatiIncollati = numeroDiIncollati - (dgv.RowCount - dgv.CurrentCell.RowIndex);
            // The shortfall is the number of lines with a value minus the rows from the current
            // one to the end; for example, 5 rows, current row 3 and 4 lines give 4 - (5 - 3) = 2
            // rows to add.
            if (raggiungimentoNumeroDatiIncollati > 0)
            {
                for (int i = 1; i <= raggiungimentoNumeroDatiIncollati; i++)
                {
                    // The start index is passed on every call, and only the two-valve grid uses
                    // it, so each new row there copies that same start row.
                    AddRowToDataGridView(dgv, idxRigaIncolla);
                }
            }
            // Scorrimento righe nel clipBoard
            foreach (string riga in righeNelClipboard)
            {
                // Scorrimento colonne nel clipboard
                colonneNelClipboard = riga.Split('\t');
                // Every non-empty value of a line goes to the same cell, so when a line holds
                // several tab-separated values, the last one stays.
                foreach (string colonna in colonneNelClipboard)
                {
                    try
                    {
                        if (colonna == "")
                        {
                            continue;
                        }
                        if (sTipoDati == "UInt32")
                        {
                            uint uintOutPut = 0;
                            // TryParse guards the Parse that follows, so a value that fails here
                            // is skipped without throwing.
                            if (uint.TryParse(colonna, out uintOutPut))
                                dgv.Rows[idxRigaIncolla].Cells[numeroColonnaCorrente].Value = uint.Parse(colonna);
                        }
                        else if (sTipoDati == "Double")
                        {
                            double doubleOutPut = 0d;
                            if (double.TryParse(colonna, out doubleOutPut))
                                dgv.Rows[idxRigaIncolla].Cells[numeroColonnaCorrente].Value = double.Parse(colonna);
                        }
                        else
                        {
                            dgv.Rows[idxRigaIncolla].Cells[numeroColonnaCorrente].Value = colonna;
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString(), PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // The row moves on for every line, empty ones included, so a blank line leaves its
                // row untouched.
                idxRigaIncolla++;
            }
            // The grids edit on enter: the cell being edited shows the pasted value, so the stale
            // editing text is not committed over it when the cell is left.
            dgv.RefreshEdit();
        }

        private void AddRowToDataGridView(DataGridView dgv, int ind)
        {
            // Commits any pending cell edit first, so the bound data holds it before a row is
            // duplicated or added.
            dgv.EndEdit();
            // Grids other than these four get no new row.
            if (dgv.Equals(dgvR206A) || dgv.Equals(dgvR206B) || dgv.Equals(dgvR206C))
            {
                DuplicaSistemaConUnaValvolaDiBilanciamento(dgv);
                // This test compares the grid's name, not the reference, so it matches only the
                // grid named "dgvR206A".
                if (dgv.Name == "dgvR206A") MostraAccessoriValvolaR206A();
            }
            else if (dgv.Equals(dgvR206BC))
            {
                AddRowToSistemaConDueValvoleDiBilanciamento(dgv, ind);
            }
        }

        /// <summary>
        /// Duplica la riga selezionata dal datagrid e lo aggiungi alla fine del datagridview
        /// </summary>
        private void AddRowToSistemaConDueValvoleDiBilanciamento(DataGridView dgv, int idx)
        {
            DataTable dtComboBoxR206B = dtR206B; string colonnaCombo_CodiceValvolaR206B = "SizeR206B";
            string colonnaCombo_SistemaR206B = "DescrizioneR206BsistemaBC";
            DataTable dtComboBoxR206C = dtR206C; string colonnaCombo_CodiceValvolaR206C = "SizeR206C";
            string colonnaCombo_SistemaR206C = "DescrizioneR206CsistemaBC";
            string colonnaCombo_CodiceValvolaR206BC = "SizeBC";
            BindingSource bsRighe = dgv.DataSource as BindingSource;
            // Appends a copy of the item at idx, made by Fdb.DeepCopy, to the end of the bound
            // list, whatever row is current.
            bsRighe.Add(Fdb.DeepCopy<object>(bsRighe[idx]));
            // ResetBindings(false) signals that the items changed but the schema did not, so the
            // grid rebuilds its rows, the appended one included.
            bsRighe.ResetBindings(false);
            // These reloads run after the reset so they act on the rebuilt rows; they use the B
            // and C valve tables and share the "SizeBC" column.
            RicaricaComboBoxCellsInDgv(dgv, dtComboBoxR206B, colonnaCombo_CodiceValvolaR206B, colonnaCombo_CodiceValvolaR206BC,colonnaCombo_SistemaR206B);
            RicaricaComboBoxCellsInDgv(dgv, dtComboBoxR206C, colonnaCombo_CodiceValvolaR206C, colonnaCombo_CodiceValvolaR206BC, colonnaCombo_SistemaR206C);
        }
    }
}
