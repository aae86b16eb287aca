namespace TorraZo
{
	using TorraZo.Properties;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Linq;
	using System.Resources;
	using System.Windows.Forms;

	public partial class FormDB : Form
	{
		private void DuplicaRigaDataGridView()
		{
			var dgv = GetDataGridViewAttivo();
			if (dgv == null) return;
			if (dgv.CurrentRow == null) return;
			if (dgv.CurrentRow.IsNewRow) return;
			// Commits any pending cell edit first, so the duplicate copies the value the user just
			// typed or picked rather than the value before the edit.
			dgv.EndEdit();
			if (dgv.Equals(dgvR206A) || dgv.Equals(dgvR206B) || dgv.Equals(dgvR206C))
			{
				DuplicaSistemaConUnaValvolaDiBilanciamento(dgv);
				// Compared by Name rather than by reference. The accessory list is shown only for
				// R206A, because only that grid has accessories attached.
				if (dgv.Name == nameof(dgvR206A))
				{
					MostraAccessoriValvolaR206A();
				}
			}
			else if (dgv.Equals(dgvR206BC))
			{
				DuplicaSistemaConDueValvoleDiBilanciamento(dgv);
			}
			// RowCount - 2 skips the new-row placeholder at the bottom, so the current cell moves
			// to the last data row, where the duplicate is expected to be appended.
			dgv.CurrentCell = dgv.Rows[dgv.RowCount - 2].Cells[0];
		}
		private void RegistraEventiPermanenti()
		{
			// These events stay attached for the form's whole life. The grid events below have
			// separate register and cancel pairs per tab page.
			ComboBoxUnitaDiMisura.SelectionChangeCommitted += ComboBoxUnitaDiMisura_SelectionChangeCommitted;
			ComboBoxLingue.SelectionChangeCommitted += ComboBoxLingue_SelectionChangeCommitted;
			textBoxProgetto.Enter += textBoxProgetto_Enter;
			textBoxProgetto.Leave += textBoxProgetto_Leave;
			textBoxRiferimento.Enter += textBoxRiferimento_Enter;
			textBoxRiferimento.Leave += textBoxRiferimento_Leave;
		}
		private void RegistraEventiTabPageBilanciamentoStatico()
		{
			dgvR206B.CellClick += new DataGridViewCellEventHandler(dgvR206B_CellClick);
			dgvR206B.CellValueChanged += new DataGridViewCellEventHandler(dgvR206B_CellValueChanged);
			dgvR206B.DataError += new DataGridViewDataErrorEventHandler(dgvR206B_DataError);
			dgvR206B.CurrentCellDirtyStateChanged += new EventHandler(dgvR206B_CurrentCellDirtyStateChanged);
			dgvR206B.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvR206B_EditingControlShowing);
		}
		private void CancellaEventiTabPageBilanciamentoStatico()
		{
			dgvR206B.CellClick -= new DataGridViewCellEventHandler(dgvR206B_CellClick);
			dgvR206B.CellValueChanged -= new DataGridViewCellEventHandler(dgvR206B_CellValueChanged);
			dgvR206B.DataError -= new DataGridViewDataErrorEventHandler(dgvR206B_DataError);
			dgvR206B.CurrentCellDirtyStateChanged -= new EventHandler(dgvR206B_CurrentCellDirtyStateChanged);
			dgvR206B.EditingControlShowing -= new DataGridViewEditingControlShowingEventHandler(dgvR206B_EditingControlShowing);
		}
		private void RegistraEventiTabPageBilanciamentoDinamico()
		{
			dgvR206A.CellClick += new DataGridViewCellEventHandler(dgvR206A_CellClick);
			dgvR206A.CellValueChanged += new DataGridViewCellEventHandler(dgvR206A_CellValueChanged);
			dgvR206A.DataError += new DataGridViewDataErrorEventHandler(dgvR206A_DataError);
			dgvR206A.CurrentCellDirtyStateChanged += new EventHandler(dgvR206A_CurrentCellDirtyStateChanged);
			dgvR206A.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvR206A_EditingControlShowing);
			dgvR206A.SelectionChanged += new EventHandler(dgvR206A_SelectionChanged);
			// The catalogue grid also gets a DataError handler here, and a second one from
			// RegistraEventiTabPageCatalogo, so both can fire on the same grid.
			dgvArticoliDaCatalogo.DataError += new DataGridViewDataErrorEventHandler(dgvAccessoriR206A_DataError);
		}
		private void CancellaEventiTabPageBilanciamentoDinamico()
		{
			dgvR206A.CellClick -= new DataGridViewCellEventHandler(dgvR206A_CellClick);
			dgvR206A.CellValueChanged -= new DataGridViewCellEventHandler(dgvR206A_CellValueChanged);
			dgvR206A.DataError -= new DataGridViewDataErrorEventHandler(dgvR206A_DataError);
			dgvR206A.CurrentCellDirtyStateChanged -= new EventHandler(dgvR206A_CurrentCellDirtyStateChanged);
			dgvR206A.EditingControlShowing -= new DataGridViewEditingControlShowingEventHandler(dgvR206A_EditingControlShowing);
			dgvR206A.SelectionChanged -= new EventHandler(dgvR206A_SelectionChanged);
			dgvArticoliDaCatalogo.DataError -= new DataGridViewDataErrorEventHandler(dgvAccessoriR206A_DataError);
		}
		private void RegistraEventiTabPageRegolatorePressioneDifferenziale()
		{
			dgvR206C.CellClick += new DataGridViewCellEventHandler(dgvR206C_CellClick);
			dgvR206C.CellValueChanged += new DataGridViewCellEventHandler(dgvR206C_CellValueChanged);
			dgvR206C.DataError += new DataGridViewDataErrorEventHandler(dgvR206C_DataError);
			dgvR206C.CurrentCellDirtyStateChanged += new EventHandler(dgvR206C_CurrentCellDirtyStateChanged);
			dgvR206C.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvR206C_EditingControlShowing);
		}
		private void CancellaEventiTabPageRegolatorePressioneDifferenziale()
		{
			dgvR206C.CellClick -= new DataGridViewCellEventHandler(dgvR206C_CellClick);
			dgvR206C.CellValueChanged -= new DataGridViewCellEventHandler(dgvR206C_CellValueChanged);
			dgvR206C.DataError -= new DataGridViewDataErrorEventHandler(dgvR206C_DataError);
			dgvR206C.CurrentCellDirtyStateChanged -= new EventHandler(dgvR206C_CurrentCellDirtyStateChanged);
			dgvR206C.EditingControlShowing -= new DataGridViewEditingControlShowingEventHandler(dgvR206C_EditingControlShowing);
		}
		private void RegistraEventiTabPageRegolPressDiffConValvolaPartner()
		{
			dgvR206BC.CellClick += new DataGridViewCellEventHandler(dgvR206BC_CellClick);
			dgvR206BC.CellValueChanged += new DataGridViewCellEventHandler(dgvR206BC_CellValueChanged);
			dgvR206BC.DataError += new DataGridViewDataErrorEventHandler(dgvR206BC_DataError);
			dgvR206BC.CurrentCellDirtyStateChanged += new EventHandler(dgvR206BC_CurrentCellDirtyStateChanged);
			dgvR206BC.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvR206BC_EditingControlShowing);
		}
		private void CancellaEventiTabPageRegolPressDiffConValvolaPartner()
		{
			dgvR206BC.CellClick -= new DataGridViewCellEventHandler(dgvR206BC_CellClick);
			dgvR206BC.CellValueChanged -= new DataGridViewCellEventHandler(dgvR206BC_CellValueChanged);
			dgvR206BC.DataError -= new DataGridViewDataErrorEventHandler(dgvR206BC_DataError);
			dgvR206BC.CurrentCellDirtyStateChanged -= new EventHandler(dgvR206BC_CurrentCellDirtyStateChanged);
			dgvR206BC.EditingControlShowing -= new DataGridViewEditingControlShowingEventHandler(dgvR206BC_EditingControlShowing);
		}
		private void RegistraEventiTabPageCatalogo()
		{
			txtBoxCercaCodice.TextChanged += new EventHandler(txtBoxCercaCodice_TextChanged);
			txtBoxCercaDescrizione.TextChanged += new EventHandler(txtBoxCercaDescrizione_TextChanged);
			dgvArticoliDaCatalogo.DataError += new DataGridViewDataErrorEventHandler(dgvArticoliDaCatalogo_DataError);
			dgvArticoliDaCatalogo.CellValueChanged += new DataGridViewCellEventHandler(dgvArticoliDaCatalogo_CellValueChanged);
		}
		private void CancellaEventiTabPageCatalogo()
		{
			txtBoxCercaCodice.TextChanged -= new EventHandler(txtBoxCercaCodice_TextChanged);
			txtBoxCercaDescrizione.TextChanged -= new EventHandler(txtBoxCercaDescrizione_TextChanged);
			dgvArticoliDaCatalogo.DataError -= new DataGridViewDataErrorEventHandler(dgvArticoliDaCatalogo_DataError);
		}
		private void FormDB_Load(object sender, EventArgs e)
		{
			rmMessaggi = new ResourceManager("TorraZo.Resources.Resource", typeof(FormDB).Assembly);
			tabControlDB.Selected += NavigaTabControl;
			AggiungiImmaginiAlTabPage();
			CaricaComboLingue();
			CaricaComboUnitaDiMisura();
			CreaDataTables();
			NuovoProgetto();
			RegistraEventiPermanenti();
			RegistraEventiTabPageBilanciamentoStatico();
			RegistraEventiTabPageBilanciamentoDinamico();
			RegistraEventiTabPageRegolatorePressioneDifferenziale();
			RegistraEventiTabPageRegolPressDiffConValvolaPartner();
			InizializzaDgvs();
			SwitchLingua();
			// The file from a double click is opened only after the grids, events and language are
			// ready, so the loaded rows can fill the combos.
			if (!string.IsNullOrEmpty(FileDaAprirePerDoppioClick)) CaricaDatiDaFile(FileDaAprirePerDoppioClick);
			// The start page is activated last, after any file has loaded.
			AttivaPaginaIniziale();
		}
		private void NavigaTabControl(object sender, TabControlEventArgs e)
		{
			// Both toolbar buttons are disabled on every tab change. Only the four valve pages get
			// a diagram loaded.
			toolStripButtonGrafico.Enabled = false;
			toolStripIncollaDaClipboard.Enabled = false;
			switch (e.TabPage.Name)
			{
				case "tabPageR206A":
					CaricaSchema("Schema R206A.png", e.TabPage.Text);
					break;
				case "tabPageR206B":
					CaricaSchema("Schema R206B.png", e.TabPage.Text);
					break;
				case "tabPageR206C":
					CaricaSchema("Schema R206C.png", e.TabPage.Text);
					break;
				case "tabPageR206CeR206B":
					CaricaSchema("Schema R206B+C.png", e.TabPage.Text);
					break;
				default:
					break;
			}
		}
		private void InizializzaDgvs()
		{
			InizializzaDgvR206A();
			InizializzaDgvR206B();
			InizializzaDgvR206C();
			InizializzaDgvR206BC();
			InizializzaTabPageCatalogo();
		}
		private void InizializzaDgvR206A()
		{
			// Le combo delle celle sulle colonne size vengono caricate tutte con le stesse size
			CaricaComboColumnConLista(dgvR206A, dtR206A, "SizeR206A", string.Empty);
			// Prendo la prima Size dalla prima riga della combo column SizeR206A
			string size = dgvR206A.Rows[0].Cells["SizeR206A"].Value.ToString();
			// Filtro le righe del DataTable in base a questa Size
			var TabellaFiltratoPerSize = dtR206A.AsEnumerable().Where(r => r.Field<string>("SizeR206A") == size).CopyToDataTable();
			// Carico la combo cell sulla prima riga con la prima Size corrispondente alla lingua corrente
			string idLingua = ComboBoxLingue.SelectedValue.ToString();
			DataGridViewComboBoxCell cell = dgvR206A.Rows[0].Cells["DescrizioneR206A"] as DataGridViewComboBoxCell;
			CaricaComboCellConLista(cell, TabellaFiltratoPerSize, idLingua);
			// Row 0 already exists here, and its size was set by CaricaComboColumnConLista. An
			// empty filtered list makes Items[0] throw.
			cell.Value = cell.Items[0].ToString();
		}
		private void InizializzaDgvR206B()
		{
			// Le combo delle celle sulle colonne size vengono caricate tutte con le stesse size
			CaricaComboColumnConLista(dgvR206B, dtR206B, "SizeR206B", string.Empty);
			// Prendo la prima Size dalla prima riga della combo column SizeR206B
			string sizeR206B = dgvR206B.Rows[0].Cells["SizeR206B"].Value.ToString();
			// Filtro le righe del DataTable in base a questa Size
			var TabellaFiltratoPerSizeR206B = dtR206B.AsEnumerable().Where(r => r.Field<string>("SizeR206B") == sizeR206B).CopyToDataTable();
			// Carico la combo cell sulla prima riga con la prima Size corrispondente alla lingua corrente
			string idLingua = ComboBoxLingue.SelectedValue.ToString();
			DataGridViewComboBoxCell cell = dgvR206B.Rows[0].Cells["DescrizioneR206B"] as DataGridViewComboBoxCell;
			CaricaComboCellConLista(cell, TabellaFiltratoPerSizeR206B, idLingua);
			cell.Value = cell.Items[0].ToString();
		}
		private void InizializzaDgvR206C()
		{
			// Le combo delle celle sulle colonne size vengono caricate tutte con le stesse size
			CaricaComboColumnConLista(dgvR206C, dtR206C, "SizeR206C", string.Empty);
			// Prendo la prima Size dalla prima riga della combo column SizeR206C
			string size = dgvR206C.Rows[0].Cells["SizeR206C"].Value.ToString();
			// Filtro le righe del DataTable in base a questa Size
			var TabellaFiltratoPerSize = dtR206C.AsEnumerable().Where(r => r.Field<string>("SizeR206C") == size).CopyToDataTable();
			// Carico la combo cell sulla prima riga con la prima Size corrispondente alla lingua corrente
			string idLingua = ComboBoxLingue.SelectedValue.ToString();
			DataGridViewComboBoxCell cell = dgvR206C.Rows[0].Cells["DescrizioneR206C"] as DataGridViewComboBoxCell;
			CaricaComboCellConLista(cell, TabellaFiltratoPerSize, idLingua);
			cell.Value = cell.Items[0].ToString();
		}
		private void InizializzaDgvR206BC()
		{
			string idLingua = ComboBoxLingue.SelectedValue.ToString();
			// Carico la combo delle size nella prima riga
			List<string> intersezioneSizeR206BCsistemaBC = IntersecaDimensioniValvoleBC();
			// Only sizes offered by both valve tables are listed, so any size picked for a pair
			// exists for both partners.
			AssegnaListaAllaComboColumn(dgvR206BC, "SizeBC", intersezioneSizeR206BCsistemaBC);
			// Carico la combo R206B della prima riga
			DataTable dtC = dtR206B;
			DataGridViewComboBoxCell cellR206BsistemaBC = dgvR206BC.Rows[0].Cells["DescrizioneR206BsistemaBC"] as DataGridViewComboBoxCell;
			// Unlike the single-valve grids, the pair's description combos are filled from the
			// whole table, with no filter by size.
			CaricaComboCellConLista(cellR206BsistemaBC, dtC, idLingua);
			cellR206BsistemaBC.Value = cellR206BsistemaBC.Items[0].ToString();
			// Carico la combo R206C della prima riga
			DataTable dtR206Ctmp = dtR206C;
			DataGridViewComboBoxCell cellR206CsistemaBC = dgvR206BC.Rows[0].Cells["DescrizioneR206CsistemaBC"] as DataGridViewComboBoxCell;
			CaricaComboCellConLista(cellR206CsistemaBC, dtR206Ctmp, idLingua);
			cellR206CsistemaBC.Value = cellR206CsistemaBC.Items[0].ToString();
		}
		private void EseguiBinding()
		{
			// Layout is suspended while all five pages are rebound, so the tab control lays out
			// once, at ResumeLayout, instead of after each binding.
			tabControlDB.SuspendLayout();
			// Existing bindings are cleared before new ones are added. Adding a second binding to
			// the same property throws, and this method runs again whenever a project is replaced.
			textBoxProgetto.DataBindings.Clear();
			textBoxRiferimento.DataBindings.Clear();
			dateTimePickerCalendario.DataBindings.Clear();
			ComboBoxUnitaDiMisura.DataBindings.Clear();
			ComboBoxLingue.DataBindings.Clear();
			// Mono clears a combo bound to a null value (.NET keeps its selection), so a new project
			// takes the combos' current choices before the binding.
			if (ProgettoDB.Lingua == null) ProgettoDB.Lingua = ComboBoxLingue.Text;
			if (ProgettoDB.UnitaMisura == null) ProgettoDB.UnitaMisura = (string)ComboBoxUnitaDiMisura.SelectedItem;
			textBoxProgetto.DataBindings.Add("Text", ProgettoDB, nameof(ProgettoDB.IdProgetto), true, DataSourceUpdateMode.OnPropertyChanged);
			textBoxRiferimento.DataBindings.Add("Text", ProgettoDB, nameof(ProgettoDB.Riferimento), true, DataSourceUpdateMode.OnPropertyChanged);
			dateTimePickerCalendario.DataBindings.Add("Value", ProgettoDB, nameof(ProgettoDB.LaData), true, DataSourceUpdateMode.OnPropertyChanged);
			ComboBoxUnitaDiMisura.DataBindings.Add("SelectedItem", ProgettoDB, nameof(ProgettoDB.UnitaMisura), true, DataSourceUpdateMode.OnPropertyChanged);
			ComboBoxLingue.DataBindings.Add("Text", ProgettoDB, nameof(ProgettoDB.Lingua), true, DataSourceUpdateMode.OnPropertyChanged);
			// Mono commits the cell still being edited into the rows of the new project when they
			// replace the old ones (.NET does not), so the grids let the old rows go first. Mono also
			// rebuilds a grid's rows when its handle is made, on the first showing of its page, and
			// the combo cells lose their items, so the handles are made before any row is filled.
			foreach (var dgv in new[] { dgvR206A, dgvR206B, dgvR206C, dgvR206BC, dgvArticoliDaCatalogo }) { dgv.DataSource = null; _ = dgv.Handle; }
			tabControlDB.TabPages["tabPageR206A"].Visible = true;
			// The binding source's DataSource is set before the grid is bound, so the grid columns
			// attach to the current project's list.
			bsSistemiR206A.DataSource = ProgettoDB.SistemiR206A;
			BindDataGridViewR206A();
			BindDataGridViewAccessoriValvolaR206A();
			tabControlDB.TabPages["tabPageR206B"].Visible = true;
			bsSistemiR206B.DataSource = ProgettoDB.SistemiR206B;
			BindDataGridViewR206B();
			tabControlDB.TabPages["tabPageR206C"].Visible = true;
			bsSistemiR206C.DataSource = ProgettoDB.SistemiR206C;
			BindDataGridViewR206C();
			tabControlDB.TabPages["tabPageR206CeR206B"].Visible = true;
			bsSistemiR206BC.DataSource = ProgettoDB.SistemiR206BC;
			BindDataGridViewR206BC();
			tabControlDB.TabPages["tabPageCatalogo"].Visible = true;
			BindDataGridViewCatalogo();
			bsArticoliDaCatalogo.DataSource = ProgettoDB.ArticoliDaCatalogo;
			BindDataGridViewArticoliDaCatalogo();
			AttivaPaginaIniziale();
			tabControlDB.ResumeLayout();
		}
		private void CaricaComboColumnConLista(DataGridView dgv, DataTable dt, string nomeComboColumn, string idLingua)
		{
			List<string> lista = new List<string>();
			// Se idLingua è '' allora la combo cell deve essere caricata con delle size, altrimenti con le descrizioni
			if (idLingua == string.Empty)
			{
				lista = DataTableColumnToList(dt, nomeComboColumn);
			}
			else
			{
				lista = DataTableColumnToList(dt, idLingua);
			}
			AssegnaListaAllaComboColumn(dgv, nomeComboColumn, lista);
		}
		private void AssegnaListaAllaComboColumn(DataGridView dgv, string nomeComboColumn, List<string> lista)
		{
			// A new project fills the column again, so it must not keep the previous list.
			((DataGridViewComboBoxColumn)dgv.Columns[nomeComboColumn]).Items.Clear();
			foreach (string s in lista)
			{
				((DataGridViewComboBoxColumn)dgv.Columns[nomeComboColumn]).Items.Add(s);
			}
			// Selects the first item for row 0. An empty list makes Items[0] throw, so the source
			// table needs at least one row.
			dgv.Rows[0].Cells[nomeComboColumn].Value = ((DataGridViewComboBoxColumn)dgv.Columns[nomeComboColumn]).Items[0].ToString();
		}
		public List<string> DataTableColumnToList(DataTable dt, string dtColumn)
		{
			List<string> lista = new List<string>();
			foreach (DataRow dr in dt.Rows)
			{
				// Every cell in dtColumn must be non-null, because ToString is called on the
				// result of Field<string>.
				string elemento = dr.Field<string>(dtColumn).ToString();
				lista.Add(elemento);
			}
			// Riduco la lista per contenere solo elementi distinti
			lista = lista.Distinct().ToList();
			return lista;
		}
		private void CaricaComboCellConLista(DataGridViewComboBoxCell cell, DataTable dt, string idLingua)
		{
			// Pulisco la combo
			cell.Items.Clear();
			// Costruisco la lista
			List<string> lista = DataTableColumnToList(dt, idLingua);
			// Carico gli elementi della lista
			foreach (string s in lista)
			{
				cell.Items.Add(s);
			}
		}
		private void ComboBoxUnitaDiMisura_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Converto i valori dalla vecchia alla nuova unità di misura
			string vecchia = UnitaDiMisura.UnitaCorrente;
			// The old unit must be read before this assignment, because afterwards UnitaCorrente
			// already holds the new one and the conversion would run from new to new.
			UnitaDiMisura.UnitaCorrente = ComboBoxUnitaDiMisura.SelectedItem.ToString();
			string nuova = UnitaDiMisura.UnitaCorrente;
			// Number formats are set before the rows are converted and refreshed, so the
			// redisplayed values already use the new unit's format.
			ImpostaFormatiNumericiDataGridViews();
			// As in SwitchLingua, the grid events are off while the combos are realigned, so no
			// description written back rewrites a row's code.
			CancellaEventiTabPage();
			// REFRESH dgv R206A
			foreach (var sistema in ProgettoDB.SistemiR206A) sistema.ConvertiUnitaDiMisura(vecchia, nuova);
			// false refreshes the values only. The grid columns stay as they are, so the combo
			// cells still have to be realigned afterwards.
			bsSistemiR206A.ResetBindings(false);
			// Sincronizzo le combo col col nuovo valore che viene cambiato dai calcoli
			SincronizzaDgvR206AconStrutturaDati();
			// REFRESH dgv R206B
			foreach (var sistema in ProgettoDB.SistemiR206B) sistema.ConvertiUnitaDiMisura(vecchia, nuova);
			bsSistemiR206B.ResetBindings(false);
			// Sincronizzo le combo col col nuovo valore che viene cambiato dai calcoli
			SincronizzaDgvR206BconStrutturaDati();
			// REFRESH dgv R206C
			foreach (var sistema in ProgettoDB.SistemiR206C) sistema.ConvertiUnitaDiMisura(vecchia, nuova);
			bsSistemiR206C.ResetBindings(false);
			// Sincronizzo le combo col col nuovo valore che viene cambiato dai calcoli
			SincronizzaDgvR206CconStrutturaDati();
			// REFRESH dgv R206BC
			foreach (var sistema in ProgettoDB.SistemiR206BC) sistema.ConvertiUnitaDiMisura(vecchia, nuova);
			bsSistemiR206BC.ResetBindings(false);
			// Sincronizzo le combo col col nuovo valore che viene cambiato dai calcoli
			SincronizzaDgvR206BCconStrutturaDati();
			RegistraEventiTabPage();
		}
		private void ComboBoxLingue_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The language is stored in the project before SwitchLingua runs, so the refreshed
			// descriptions use the new language.
			ProgettoDB.Lingua = ComboBoxLingue.Text;
			SwitchLingua();
		}
		private void dgvR206A_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Cancel marks the error as handled, so the grid does not show its default error
			// dialog, for example when a combo value is not among its items.
			e.Cancel = true;
		}
		private void dgvAccessoriR206A_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.Cancel = true;
		}
		private void dgvR206B_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.Cancel = true;
		}
		private void dgvR206C_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.Cancel = true;
		}
		private void dgvR206BC_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.Cancel = true;
		}
		private void dgvArticoliDaCatalogo_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.Cancel = true;
		}
		private void textBoxProgetto_Enter(object sender, EventArgs e)
		{
			// The resource text works as a placeholder. It is cleared on entry and restored on
			// leave when the box is left empty.
			if (textBoxProgetto.Text == rmMessaggi.GetString("RifProgetto")) textBoxProgetto.Text = String.Empty;
		}
		private void textBoxProgetto_Leave(object sender, EventArgs e)
		{
			if (textBoxProgetto.Text == String.Empty) textBoxProgetto.Text = rmMessaggi.GetString("RifProgetto");
		}
		private void textBoxRiferimento_Enter(object sender, EventArgs e)
		{
			if (textBoxRiferimento.Text == rmMessaggi.GetString("RifProgettista")) textBoxRiferimento.Text = String.Empty;
		}
		private void textBoxRiferimento_Leave(object sender, EventArgs e)
		{
			if (textBoxRiferimento.Text == String.Empty) textBoxRiferimento.Text = rmMessaggi.GetString("RifProgettista");
		}
		private void FormDB_FormClosing(object sender, FormClosingEventArgs e)
		{
			string s = rmMessaggi.GetString("Salvare_prima_di_uscire");
			// Button3 (Cancel) is the default, so pressing Enter keeps the form open.
			var dResult = MessageBox.Show(s, PercorsiFileStringhe.HeaderMsgBox, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
			switch (dResult)
			{
				case DialogResult.Yes:
					// e.Cancel is not set here, so the form closes after SalvaConNome returns.
					SalvaConNome();
					break;
				case DialogResult.No:
					e.Cancel = false;
					break;
				case DialogResult.Cancel:
					e.Cancel = true;
					break;
				default:
					break;
			}
		}
		private void SincronizzaDgvR206AconStrutturaDati()
		{
			string idLingua = ComboBoxLingue.SelectedValue.ToString();
			// Reset degli errori gestiti con l'evento dgvR206A_DataError
			this.dgvR206A.DataError += this.dgvR206A_DataError;
			// Sincronizzo le combo delle descrizioni R206A
			foreach (DataGridViewRow dgvr in dgvR206A.Rows)
			{
				if (dgvr.IsNewRow) continue;
				if (dgvr.Cells["SizeR206A"].Value == null) continue;
				var size = dgvr.Cells["SizeR206A"].Value.ToString();
				// CopyToDataTable throws InvalidOperationException when no row matches, so every
				// size shown in a grid row must exist in dtR206A.
				var dtFiltrata = dtR206A.AsEnumerable().Where(r => r.Field<string>("SizeR206A") == size).CopyToDataTable();
				var c = dgvr.Cells["DescrizioneR206A"] as DataGridViewComboBoxCell;
				CaricaComboCellConLista(c, dtFiltrata, idLingua);
				// Picks the first description for the size, so the item the user chose before is
				// replaced by the first entry in the new language. Items must not be empty.
				c.Value = c.Items[0].ToString();
			}
			// Sincronizzo la struttura dati
			foreach (var r206A in ProgettoDB.SistemiR206A)
			{
				string filtro = $"Codice = '{r206A.Codice}'";
				DataRow[] dr = dtR206A.Select(filtro);
				// dr[0] needs a match: each Codice held in the project must be present in dtR206A,
				// or this throws IndexOutOfRangeException.
				r206A.Descrizione = dr[0].Field<string>(idLingua);
				foreach (var accessorio in r206A.AccessoriR206A)
				{
					string linqAcc = $"Codice = '{accessorio.Codice}'";
					DataRow[] drAcc = dtAccessoriR206A.Select(linqAcc);
					// Same rule for accessories: every accessory Codice must exist in
					// dtAccessoriR206A.
					accessorio.Descrizione = drAcc[0].Field<string>(idLingua);
				}
			}
			MostraAccessoriValvolaR206A();
			// Ripristino la gestione standard degli errori
			this.dgvR206A.DataError -= this.dgvR206A_DataError;
		}
		private void SincronizzaDgvR206BconStrutturaDati()
		{
			string idLingua = ComboBoxLingue.SelectedValue.ToString();
			// Reset degli errori gestiti con l'evento dgvR206B_DataError
			this.dgvR206B.DataError += this.dgvR206B_DataError;
			// Sincronizzo la combo delle descrizioni R206B
			foreach (DataGridViewRow dgvr in dgvR206B.Rows)
			{
				if (dgvr.IsNewRow) continue;
				if (dgvr.Cells["SizeR206B"].Value == null) continue;
				var size = dgvr.Cells["SizeR206B"].Value.ToString();
				var dtTmp = dtR206B.AsEnumerable().Where(r => r.Field<string>("SizeR206B") == size).CopyToDataTable();
				var c = dgvr.Cells["DescrizioneR206B"] as DataGridViewComboBoxCell;
				CaricaComboCellConLista(c, dtTmp, idLingua);
				c.Value = c.Items[0].ToString();
			}
			// Sincronizzo la struttura dati
			foreach (var r206B in ProgettoDB.SistemiR206B)
			{
				string filtro = $"Codice = '{r206B.Codice}'";
				DataRow[] dr = dtR206B.Select(filtro);
				r206B.Descrizione = dr[0].Field<string>(idLingua);
			}
			// Ripristino la gestione standard degli errori
			this.dgvR206B.DataError -= this.dgvR206B_DataError;
		}
		private void SincronizzaDgvR206CconStrutturaDati()
		{
			string idLingua = ComboBoxLingue.SelectedValue.ToString();
			// Reset degli errori gestiti con l'evento dgvR206C_DataError
			this.dgvR206C.DataError += this.dgvR206C_DataError;
			// Sincronizzo le combo delle descrizioni R206C
			foreach (DataGridViewRow dgvr in dgvR206C.Rows)
			{
				if (dgvr.IsNewRow) continue;
				if (dgvr.Cells["SizeR206C"].Value == null) continue;
				var size = dgvr.Cells["SizeR206C"].Value.ToString();
				var dtTmp = dtR206C.AsEnumerable().Where(r => r.Field<string>("SizeR206C") == size).CopyToDataTable();
				var c = dgvr.Cells["DescrizioneR206C"] as DataGridViewComboBoxCell;
				CaricaComboCellConLista(c, dtTmp, idLingua);
				c.Value = c.Items[0].ToString();
			}
			// Sincronizzo la struttura dati
			foreach (var r206C in ProgettoDB.SistemiR206C)
			{
				string filtro = $"Codice = '{r206C.Codice}'";
				DataRow[] dr = dtR206C.Select(filtro);
				r206C.Descrizione = dr[0].Field<string>(idLingua);
			}
			// Ripristino la gestione standard degli errori
			this.dgvR206C.DataError -= this.dgvR206C_DataError;
		}
	}
}
