using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;

namespace TorraZo
{
    public partial class FormDB : Form
    {

        #region Codice generato da Progettazione Windows Form

        //nuovo comando
        private System.Windows.Forms.ToolStripButton nuovoToolStripButton;
        //apri comando
        private System.Windows.Forms.ToolStripButton apriToolStripButton;
        //salva comando
        private System.Windows.Forms.ToolStripButton salvaToolStripButton;
        //salva i lavori con il nome desiderato
        private System.Windows.Forms.ToolStripButton salvaConNomeToolStripButton;
        //taglia
        private System.Windows.Forms.ToolStripButton tagliaToolStripButton;
        //copia
        private System.Windows.Forms.ToolStripButton copiaToolStripButton;
        //help
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        // Separatori dei comandi
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        /// <summary>
        /// The cut and copy buttons between these separators are wired to the delete and duplicate
        /// handlers, not to clipboard operations.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        //ComboBox dedicata alle lingue
        private System.Windows.Forms.ComboBox ComboBoxLingue;

        //ComboBox usata per scegliere l'unità di misura delle misure di flusso
        private System.Windows.Forms.ComboBox ComboBoxUnitaDiMisura;

        #endregion

        private System.Windows.Forms.TextBox textBoxProgetto;
        private System.Windows.Forms.TextBox textBoxRiferimento;
        private System.Windows.Forms.ToolStripButton toolStripIncollaDaClipboard;
        private System.Windows.Forms.ToolStripButton toolStripButtonGrafico;
        private PictureBox pictureBoxSchema;
        private TextBox textBoxSchema;
        private DateTimePicker dateTimePickerCalendario;
        /// <summary>
        /// Tabs are added in the order Schema, R206A, R206B, R206C, R206C with R206B, Catalogo;
        /// code that selects tabs by index depends on this order.
        /// </summary>
        private TabControl tabControlDB;
        private TabPage tabPageR206C;
        private TabPage tabPageR206A;
        private TabPage tabPageR206B;
        private DataGridView dgvR206A;
        private DataGridViewTextBoxColumn QuantitaR206A;
        private DataGridViewTextBoxColumn DpUnitaTerminaleR206A;
        private DataGridViewTextBoxColumn DpMisuratoreEnergiaR206A;
        private DataGridViewTextBoxColumn PortataR206A;
        private DataGridView dgvAccessoriR206A;
        private TabPage tabPageR206CeR206B;
        private DataGridView dgvR206BC;
        private DataGridView dgvR206C;
        private DataGridView dgvR206B;
        private DataGridViewTextBoxColumn PortataR206C;
        private DataGridViewImageColumn ImmagineAccessoriR206A;
        private DataGridViewTextBoxColumn QuantitaAccessoriR206A;
        private DataGridViewTextBoxColumn DescrizioneAccessoriR206A;
        private DataGridViewTextBoxColumn CodiceAccessoriR206A;
        private DataGridViewTextBoxColumn HminPompaR206A;
        /// <summary>
        /// Binds to the property "DpMinimoValvolaR206A", not a shared name like the other R206A
        /// columns, so the row type behind this grid must expose that exact name.
        /// </summary>
        private DataGridViewTextBoxColumn DpMinimoValvolaR206A;
        private DataGridViewTextBoxColumn SetRegolazioneR206A;
        private DataGridViewTextBoxColumn DpUnitaTerminaleR206B;
        private DataGridViewTextBoxColumn DpMisuratoreEnergiaR206B;
        private DataGridViewTextBoxColumn DpUnitaTerminaleR206C;
        private DataGridViewTextBoxColumn DpMisuratoreEnergiaR206C;
        private DataGridViewTextBoxColumn HminPompaR206C;
        private DataGridViewTextBoxColumn HminPompaR206B;
        /// <summary>
        /// The field name says "Regolato" but the column binds to "DpRegolazioneR206C"; renaming
        /// either side breaks the binding silently.
        /// </summary>
        private DataGridViewTextBoxColumn DpRegolatoR206C;

        private ToolStrip toolStripPulsanti;
        private TabPage tabPageSchema;
        private TabPage tabPageCatalogo;
        private DataGridViewTextBoxColumn EtichettaR206A;
        private DataGridViewComboBoxColumn SizeR206A;
        private DataGridViewComboBoxColumn DescrizioneR206A;
        private DataGridViewTextBoxColumn CodiceValvolaR206A;
        private DataGridViewTextBoxColumn EtichettaR206B;
        private DataGridViewTextBoxColumn QuantitaR206B;
        private DataGridViewComboBoxColumn SizeR206B;
        private DataGridViewComboBoxColumn DescrizioneR206B;
        private DataGridViewTextBoxColumn CodiceValvolaR206B;
        private DataGridViewTextBoxColumn PortataR206B;
        /// <summary>
        /// Binds to "DpSuggerito", not to a name containing "Range".
        /// </summary>
        private DataGridViewTextBoxColumn RangeDpSuggeritoR206B;
        private DataGridViewTextBoxColumn DpDaOttenereR206B;
        private DataGridViewTextBoxColumn SetRegolazioneR206B;
        /// <summary>
        /// Binds to "DpValvolaR206B"; the NullValue of null in its style shows an empty cell when
        /// the bound value is null.
        /// </summary>
        private DataGridViewTextBoxColumn DpValvolaR206B;
        private DataGridViewImageColumn VerificaAutoritaR206B;
        private DataGridViewTextBoxColumn EtichettaR206C;
        private DataGridViewTextBoxColumn QuantitaR206C;
        private DataGridViewComboBoxColumn SizeR206C;
        private DataGridViewComboBoxColumn DescrizioneR206C;
        private DataGridViewTextBoxColumn CodiceValvolaR206C;
        /// <summary>
        /// Setting and code columns are read-only, so only quantities, pressure drops, flow, size
        /// and description are typed by the user.
        /// </summary>
        private DataGridViewTextBoxColumn SetRegolazioneR206C;
        private DataGridViewTextBoxColumn EtichettaBC;
        private DataGridViewTextBoxColumn QuantitaBC;
        private DataGridViewTextBoxColumn DpUnitaTerminaleBC;
        private DataGridViewTextBoxColumn DpMisuratoreEnergiaBC;
        private DataGridViewTextBoxColumn PortataBC;
        private DataGridViewComboBoxColumn SizeBC;
        /// <summary>
        /// The combined tab binds each family's description, code and setting to separate
        /// properties suffixed R206B and R206C, while flow, size and pump head share the generic
        /// names used by the single-family grids.
        /// </summary>
        private DataGridViewComboBoxColumn DescrizioneR206BsistemaBC;
        private DataGridViewTextBoxColumn CodiceValvolaB;
        private DataGridViewTextBoxColumn SetDiRegolazioneSelezionatoR206B;
        private DataGridViewComboBoxColumn DescrizioneR206CsistemaBC;
        private DataGridViewTextBoxColumn CodiceValvolaC;
        private DataGridViewTextBoxColumn SetDiRegolazioneSelezionatoR206C;
        private DataGridViewTextBoxColumn HminPompaBC;

        /// <summary>
        /// The main layout puts this ribbon in row 0 and tabControlDB in row 1.
        /// </summary>
        TableLayoutPanel tableLayoutPanelRibbon;
        TableLayoutPanel tableLayoutPanelPrincipale;

        private ToolStripDropDownButton stampaDropDownButton;
        private ToolStripMenuItem CreaListaMaterialiToolStripMenuItem;
        private ToolStripMenuItem CreaDossierToolStripMenuItem;

        private TableLayoutPanel tableLayoutPanelSchema;
        private TableLayoutPanel tableLayoutPanelR206A;
        private TableLayoutPanel tableLayoutPanelR206B;
        private TableLayoutPanel tableLayoutPanelCatalogo;
        private TableLayoutPanel tableLayoutTextBoxes;
        private Label labelFiltroCodice;
        private Label labelFiltroDescrizione;
        private TextBox txtBoxCercaCodice;
        private TextBox txtBoxCercaDescrizione;
        /// <summary>
        /// AddNewItem and DeleteItem are null on this navigator, and dgvCatalogo forbids adding and
        /// deleting rows, so the catalogue can only be browsed and filtered from this form.
        /// </summary>
        private BindingNavigator bindingNavigatorDgvCatalogo;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        /// <summary>
        /// Sits on the catalogue navigator, not on the selection navigator, so it acts on the
        /// catalogue row under the cursor; dgvCatalogo has MultiSelect off, so that is one row.
        /// </summary>
        private ToolStripButton toolStripButtonPrendiArticoloDaCatalogo;
        /// <summary>
        /// This navigator has a delete button wired, so articles taken from the catalogue can be
        /// removed here, unlike the catalogue itself.
        /// </summary>
        private BindingNavigator bindingNavigatorDgvArticoliDaCatalogo;
        private ToolStripLabel bindingNavigatorCountItem1;
        private ToolStripButton bindingNavigatorDeleteItem1;
        private ToolStripButton bindingNavigatorMoveFirstItem1;
        private ToolStripButton bindingNavigatorMovePreviousItem1;
        private ToolStripSeparator bindingNavigatorSeparator3;
        private ToolStripTextBox bindingNavigatorPositionItem1;
        private ToolStripSeparator bindingNavigatorSeparator4;
        private ToolStripButton bindingNavigatorMoveNextItem1;
        private ToolStripButton bindingNavigatorMoveLastItem1;
        private ToolStripSeparator bindingNavigatorSeparator5;
        private SplitContainer splitContainerR206A;
        private SplitContainer splitContainerDgvCatalogo;
        private DataGridView dgvCatalogo;
        private DataGridViewTextBoxColumn CodiceArticolo;
        private DataGridViewTextBoxColumn DescrizioneArticolo;
        private DataGridView dgvArticoliDaCatalogo;
        private DataGridViewTextBoxColumn CodiceArticoloDaCatalogo;
        private DataGridViewTextBoxColumn DescrizioneArticoloDaCatalogo;
        private DataGridViewTextBoxColumn QuantitaArticoloDaCatalogo;
        private DataGridViewImageColumn ImmagineArticoloDaCatalogo;

        /// <summary>
        ///Variabile designer obbligatoria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control. Each container is suspended or put in BeginInit before its
        /// properties are set and resumed or ended only after all children are added, so layout
        /// runs once. Keep new controls inside that bracket. resources.ApplyResources sets text,
        /// size and position per UI culture from the form's resources, so these values live there
        /// rather than in this method.
        /// </summary>
        private void InitializeComponent()
        { 
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDB));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanelRibbon = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBoxUnitaDiMisura = new System.Windows.Forms.ComboBox();
            this.dateTimePickerCalendario = new System.Windows.Forms.DateTimePicker();
            this.toolStripPulsanti = new System.Windows.Forms.ToolStrip();
            this.nuovoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.apriToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.salvaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.salvaConNomeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stampaDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.CreaListaMaterialiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreaDossierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tagliaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copiaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonGrafico = new System.Windows.Forms.ToolStripButton();
            this.toolStripIncollaDaClipboard = new System.Windows.Forms.ToolStripButton();
            this.ComboBoxLingue = new System.Windows.Forms.ComboBox();
            this.textBoxProgetto = new System.Windows.Forms.TextBox();
            this.textBoxRiferimento = new System.Windows.Forms.TextBox();
            this.tabControlDB = new System.Windows.Forms.TabControl();
            this.tabPageSchema = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelSchema = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxSchema = new System.Windows.Forms.PictureBox();
            this.textBoxSchema = new System.Windows.Forms.TextBox();
            this.tabPageR206A = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelR206A = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainerR206A = new System.Windows.Forms.SplitContainer();
            this.dgvR206A = new System.Windows.Forms.DataGridView();
            this.EtichettaR206A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantitaR206A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DpUnitaTerminaleR206A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DpMisuratoreEnergiaR206A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PortataR206A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SizeR206A = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DescrizioneR206A = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CodiceValvolaR206A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SetRegolazioneR206A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DpMinimoValvolaR206A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HminPompaR206A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAccessoriR206A = new System.Windows.Forms.DataGridView();
            this.CodiceAccessoriR206A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescrizioneAccessoriR206A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantitaAccessoriR206A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImmagineAccessoriR206A = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabPageR206B = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelR206B = new System.Windows.Forms.TableLayoutPanel();
            this.dgvR206B = new System.Windows.Forms.DataGridView();
            this.EtichettaR206B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantitaR206B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DpUnitaTerminaleR206B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DpMisuratoreEnergiaR206B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SizeR206B = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DescrizioneR206B = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CodiceValvolaR206B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PortataR206B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RangeDpSuggeritoR206B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DpDaOttenereR206B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SetRegolazioneR206B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DpValvolaR206B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VerificaAutoritaR206B = new System.Windows.Forms.DataGridViewImageColumn();
            this.HminPompaR206B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageR206C = new System.Windows.Forms.TabPage();
            this.dgvR206C = new System.Windows.Forms.DataGridView();
            this.EtichettaR206C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantitaR206C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DpUnitaTerminaleR206C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DpMisuratoreEnergiaR206C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SizeR206C = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DescrizioneR206C = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CodiceValvolaR206C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PortataR206C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SetRegolazioneR206C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DpRegolatoR206C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HminPompaR206C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageR206CeR206B = new System.Windows.Forms.TabPage();
            this.dgvR206BC = new System.Windows.Forms.DataGridView();
            this.EtichettaBC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantitaBC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DpUnitaTerminaleBC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DpMisuratoreEnergiaBC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PortataBC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SizeBC = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DescrizioneR206BsistemaBC = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CodiceValvolaB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SetDiRegolazioneSelezionatoR206B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescrizioneR206CsistemaBC = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CodiceValvolaC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SetDiRegolazioneSelezionatoR206C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HminPompaBC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageCatalogo = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelCatalogo = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutTextBoxes = new System.Windows.Forms.TableLayoutPanel();
            this.labelFiltroCodice = new System.Windows.Forms.Label();
            this.txtBoxCercaCodice = new System.Windows.Forms.TextBox();
            this.txtBoxCercaDescrizione = new System.Windows.Forms.TextBox();
            this.labelFiltroDescrizione = new System.Windows.Forms.Label();
            this.bindingNavigatorDgvCatalogo = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPrendiArticoloDaCatalogo = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDgvArticoliDaCatalogo = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem1 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem1 = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainerDgvCatalogo = new System.Windows.Forms.SplitContainer();
            this.dgvCatalogo = new System.Windows.Forms.DataGridView();
            this.CodiceArticolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescrizioneArticolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvArticoliDaCatalogo = new System.Windows.Forms.DataGridView();
            this.CodiceArticoloDaCatalogo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescrizioneArticoloDaCatalogo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantitaArticoloDaCatalogo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImmagineArticoloDaCatalogo = new System.Windows.Forms.DataGridViewImageColumn();
            this.tableLayoutPanelPrincipale = new System.Windows.Forms.TableLayoutPanel();

            this.tableLayoutPanelRibbon.SuspendLayout();
            this.toolStripPulsanti.SuspendLayout();
            this.tabControlDB.SuspendLayout();
            this.tabPageSchema.SuspendLayout();
            this.tableLayoutPanelSchema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSchema)).BeginInit();
            this.tabPageR206A.SuspendLayout();
            this.tableLayoutPanelR206A.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerR206A)).BeginInit();
            this.splitContainerR206A.Panel1.SuspendLayout();
            this.splitContainerR206A.Panel2.SuspendLayout();
            this.splitContainerR206A.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvR206A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessoriR206A)).BeginInit();
            this.tabPageR206B.SuspendLayout();
            this.tableLayoutPanelR206B.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvR206B)).BeginInit();
            this.tabPageR206C.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvR206C)).BeginInit();
            this.tabPageR206CeR206B.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvR206BC)).BeginInit();
            this.tabPageCatalogo.SuspendLayout();
            this.tableLayoutPanelCatalogo.SuspendLayout();
            this.tableLayoutTextBoxes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorDgvCatalogo)).BeginInit();
            this.bindingNavigatorDgvCatalogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorDgvArticoliDaCatalogo)).BeginInit();
            this.bindingNavigatorDgvArticoliDaCatalogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDgvCatalogo)).BeginInit();
            this.splitContainerDgvCatalogo.Panel1.SuspendLayout();
            this.splitContainerDgvCatalogo.Panel2.SuspendLayout();
            this.splitContainerDgvCatalogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCatalogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticoliDaCatalogo)).BeginInit();
            this.tableLayoutPanelPrincipale.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelRibbon
            // 
            resources.ApplyResources(this.tableLayoutPanelRibbon, "tableLayoutPanelRibbon");
            this.tableLayoutPanelRibbon.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tableLayoutPanelRibbon.Controls.Add(this.ComboBoxUnitaDiMisura, 4, 0);
            this.tableLayoutPanelRibbon.Controls.Add(this.dateTimePickerCalendario, 10, 0);
            this.tableLayoutPanelRibbon.Controls.Add(this.toolStripPulsanti, 0, 0);
            this.tableLayoutPanelRibbon.Controls.Add(this.ComboBoxLingue, 2, 0);
            this.tableLayoutPanelRibbon.Controls.Add(this.textBoxProgetto, 6, 0);
            this.tableLayoutPanelRibbon.Controls.Add(this.textBoxRiferimento, 8, 0);
            this.tableLayoutPanelRibbon.Name = "tableLayoutPanelRibbon";
            // 
            // ComboBoxUnitaDiMisura 
            // 
            this.ComboBoxUnitaDiMisura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ComboBoxUnitaDiMisura, "ComboBoxUnitaDiMisura");
            this.ComboBoxUnitaDiMisura.FormattingEnabled = true;
            this.ComboBoxUnitaDiMisura.Name = "ComboBoxUnitaDiMisura";
            // 
            // dateTimePickerCalendario
            // 
            resources.ApplyResources(this.dateTimePickerCalendario, "dateTimePickerCalendario");
            this.dateTimePickerCalendario.Name = "dateTimePickerCalendario";
            // 
            // toolStripPulsanti
            // 
            resources.ApplyResources(this.toolStripPulsanti, "toolStripPulsanti");
            this.toolStripPulsanti.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.toolStripPulsanti.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripPulsanti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuovoToolStripButton,
            this.apriToolStripButton,
            this.salvaToolStripButton,
            this.salvaConNomeToolStripButton,
            this.stampaDropDownButton,
            this.toolStripSeparator,
            this.tagliaToolStripButton,
            this.copiaToolStripButton,
            this.toolStripSeparator2,
            this.helpToolStripButton,
            this.toolStripSeparator1,
            this.toolStripButtonGrafico,
            this.toolStripIncollaDaClipboard});
            this.toolStripPulsanti.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripPulsanti.Name = "toolStripPulsanti";
            // 
            // nuovoToolStripButton
            // 
            this.nuovoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.nuovoToolStripButton, "nuovoToolStripButton");
            this.nuovoToolStripButton.Name = "nuovoToolStripButton";
            this.nuovoToolStripButton.Click += new System.EventHandler(this.nuovoToolStripButton_Click);
            // 
            // apriToolStripButton
            // 
            this.apriToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.apriToolStripButton, "apriToolStripButton");
            this.apriToolStripButton.Name = "apriToolStripButton";
            this.apriToolStripButton.Click += new System.EventHandler(this.apriToolStripButton_Click);
            // 
            // salvaToolStripButton
            // 
            this.salvaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.salvaToolStripButton, "salvaToolStripButton");
            this.salvaToolStripButton.Name = "salvaToolStripButton";
            this.salvaToolStripButton.Click += new System.EventHandler(this.salvaToolStripButton_Click);
            // 
            // salvaConNomeToolStripButton
            // 
            this.salvaConNomeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.salvaConNomeToolStripButton, "salvaConNomeToolStripButton");
            this.salvaConNomeToolStripButton.Name = "salvaConNomeToolStripButton";
            this.salvaConNomeToolStripButton.Click += new System.EventHandler(this.salvaConNomeToolStripButton_Click);
            // 
            // stampaDropDownButton
            // 
            this.stampaDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stampaDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreaListaMaterialiToolStripMenuItem,
            this.CreaDossierToolStripMenuItem});
            resources.ApplyResources(this.stampaDropDownButton, "stampaDropDownButton");
            this.stampaDropDownButton.Name = "stampaDropDownButton";
            // 
            // CreaListaMaterialiToolStripMenuItem
            // 
            resources.ApplyResources(this.CreaListaMaterialiToolStripMenuItem, "CreaListaMaterialiToolStripMenuItem");
            this.CreaListaMaterialiToolStripMenuItem.Name = "CreaListaMaterialiToolStripMenuItem";
            this.CreaListaMaterialiToolStripMenuItem.Click += new System.EventHandler(this.CreaListaMaterialiToolStripMenuItem_Click);
            // 
            // CreaDossierToolStripMenuItem
            // 
            resources.ApplyResources(this.CreaDossierToolStripMenuItem, "CreaDossierToolStripMenuItem");
            this.CreaDossierToolStripMenuItem.Name = "CreaDossierToolStripMenuItem";
            this.CreaDossierToolStripMenuItem.Click += new System.EventHandler(this.CreaDossierToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // tagliaToolStripButton
            // 
            this.tagliaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tagliaToolStripButton, "tagliaToolStripButton");
            this.tagliaToolStripButton.Name = "tagliaToolStripButton";
            this.tagliaToolStripButton.Click += new System.EventHandler(this.eliminaToolStripButton_Click);
            // 
            // copiaToolStripButton
            // 
            this.copiaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.copiaToolStripButton, "copiaToolStripButton");
            this.copiaToolStripButton.Name = "copiaToolStripButton";
            this.copiaToolStripButton.Click += new System.EventHandler(this.duplicaToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.helpToolStripButton, "helpToolStripButton");
            this.helpToolStripButton.Name = "helpToolStripButton";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonGrafico
            // 
            this.toolStripButtonGrafico.BackColor = System.Drawing.Color.White;
            this.toolStripButtonGrafico.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonGrafico, "toolStripButtonGrafico");
            this.toolStripButtonGrafico.Name = "toolStripButtonGrafico";
            this.toolStripButtonGrafico.Click += new System.EventHandler(this.toolStripButtonGrafico_Click);
            // 
            // toolStripIncollaDaClipboard
            // 
            this.toolStripIncollaDaClipboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripIncollaDaClipboard, "toolStripIncollaDaClipboard");
            this.toolStripIncollaDaClipboard.Name = "toolStripIncollaDaClipboard";
            this.toolStripIncollaDaClipboard.Click += new System.EventHandler(this.toolStripIncollaDaClipboard_Click);
            // 
            // ComboBoxLingue
            // 
            this.ComboBoxLingue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ComboBoxLingue, "ComboBoxLingue");
            this.ComboBoxLingue.FormattingEnabled = true;
            this.ComboBoxLingue.Name = "ComboBoxLingue";
            // 
            // textBoxProgetto
            // 
            resources.ApplyResources(this.textBoxProgetto, "textBoxProgetto");
            this.textBoxProgetto.Name = "textBoxProgetto";
            this.textBoxProgetto.TextChanged += new System.EventHandler(this.textBoxProgetto_TextChanged);
            // 
            // textBoxRiferimento
            // 
            resources.ApplyResources(this.textBoxRiferimento, "textBoxRiferimento");
            this.textBoxRiferimento.Name = "textBoxRiferimento";
            this.textBoxRiferimento.TextChanged += new System.EventHandler(this.textBoxRiferimento_TextChanged);
            // 
            // tabControlDB
            // 
            resources.ApplyResources(this.tabControlDB, "tabControlDB");
            this.tabControlDB.Controls.Add(this.tabPageSchema);
            this.tabControlDB.Controls.Add(this.tabPageR206A);
            this.tabControlDB.Controls.Add(this.tabPageR206B);
            this.tabControlDB.Controls.Add(this.tabPageR206C);
            this.tabControlDB.Controls.Add(this.tabPageR206CeR206B);
            this.tabControlDB.Controls.Add(this.tabPageCatalogo);
            this.tabControlDB.Name = "tabControlDB";
            this.tabControlDB.SelectedIndex = 0;
            // 
            // tabPageSchema
            // 
            this.tabPageSchema.Controls.Add(this.tableLayoutPanelSchema);
            resources.ApplyResources(this.tabPageSchema, "tabPageSchema");
            this.tabPageSchema.Name = "tabPageSchema";
            this.tabPageSchema.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelSchema
            // 
            resources.ApplyResources(this.tableLayoutPanelSchema, "tableLayoutPanelSchema");
            this.tableLayoutPanelSchema.Controls.Add(this.pictureBoxSchema, 0, 2);
            this.tableLayoutPanelSchema.Controls.Add(this.textBoxSchema, 0, 1);
            this.tableLayoutPanelSchema.Name = "tableLayoutPanelSchema";
            // 
            // pictureBoxSchema
            // 
            this.pictureBoxSchema.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureBoxSchema, "pictureBoxSchema");
            this.pictureBoxSchema.Name = "pictureBoxSchema";
            this.pictureBoxSchema.TabStop = false;
            // 
            // textBoxSchema
            // 
            resources.ApplyResources(this.textBoxSchema, "textBoxSchema");
            this.textBoxSchema.Name = "textBoxSchema";
            // 
            // tabPageR206A
            // 
            this.tabPageR206A.Controls.Add(this.tableLayoutPanelR206A);
            resources.ApplyResources(this.tabPageR206A, "tabPageR206A");
            this.tabPageR206A.Name = "tabPageR206A";
            this.tabPageR206A.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelR206A
            // 
            this.tableLayoutPanelR206A.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.tableLayoutPanelR206A, "tableLayoutPanelR206A");
            this.tableLayoutPanelR206A.Controls.Add(this.splitContainerR206A, 0, 1);
            this.tableLayoutPanelR206A.Name = "tableLayoutPanelR206A";
            // 
            // splitContainerR206A
            // 
            resources.ApplyResources(this.splitContainerR206A, "splitContainerR206A");
            this.splitContainerR206A.Name = "splitContainerR206A";
            // 
            // splitContainerR206A.Panel1
            // 
            this.splitContainerR206A.Panel1.Controls.Add(this.dgvR206A);
            // 
            // splitContainerR206A.Panel2
            // 
            this.splitContainerR206A.Panel2.Controls.Add(this.dgvAccessoriR206A);
            // 
            // dgvR206A
            // 
            this.dgvR206A.AllowUserToAddRows = false;
            this.dgvR206A.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Aqua;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvR206A.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvR206A.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvR206A.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgvR206A.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvR206A.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgvR206A, "dgvR206A");
            this.dgvR206A.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EtichettaR206A,
            this.QuantitaR206A,
            this.DpUnitaTerminaleR206A,
            this.DpMisuratoreEnergiaR206A,
            this.PortataR206A,
            this.SizeR206A,
            this.DescrizioneR206A,
            this.CodiceValvolaR206A,
            this.SetRegolazioneR206A,
            this.DpMinimoValvolaR206A,
            this.HminPompaR206A});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvR206A.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvR206A.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvR206A.MultiSelect = false;
            this.dgvR206A.Name = "dgvR206A";
            this.dgvR206A.RowTemplate.Height = 24;
            this.dgvR206A.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // EtichettaR206A
            // 
            this.EtichettaR206A.DataPropertyName = "Etichetta";
            resources.ApplyResources(this.EtichettaR206A, "EtichettaR206A");
            this.EtichettaR206A.Name = "EtichettaR206A";
            // 
            // QuantitaR206A
            // 
            this.QuantitaR206A.DataPropertyName = "Quantita";
            resources.ApplyResources(this.QuantitaR206A, "QuantitaR206A");
            this.QuantitaR206A.Name = "QuantitaR206A";
            // 
            // DpUnitaTerminaleR206A
            // 
            this.DpUnitaTerminaleR206A.DataPropertyName = "DpUnitaTerminale";
            resources.ApplyResources(this.DpUnitaTerminaleR206A, "DpUnitaTerminaleR206A");
            this.DpUnitaTerminaleR206A.Name = "DpUnitaTerminaleR206A";
            // 
            // DpMisuratoreEnergiaR206A
            // 
            this.DpMisuratoreEnergiaR206A.DataPropertyName = "DpMisuratoreEnergia";
            resources.ApplyResources(this.DpMisuratoreEnergiaR206A, "DpMisuratoreEnergiaR206A");
            this.DpMisuratoreEnergiaR206A.Name = "DpMisuratoreEnergiaR206A";
            // 
            // PortataR206A
            // 
            this.PortataR206A.DataPropertyName = "Portata";
            resources.ApplyResources(this.PortataR206A, "PortataR206A");
            this.PortataR206A.Name = "PortataR206A";
            // 
            // SizeR206A
            // 
            this.SizeR206A.DataPropertyName = "Size";
            this.SizeR206A.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.SizeR206A, "SizeR206A");
            this.SizeR206A.Name = "SizeR206A";
            this.SizeR206A.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SizeR206A.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DescrizioneR206A
            // 
            this.DescrizioneR206A.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DescrizioneR206A.DataPropertyName = "Descrizione";
            this.DescrizioneR206A.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.DescrizioneR206A, "DescrizioneR206A");
            this.DescrizioneR206A.Name = "DescrizioneR206A";
            // 
            // CodiceValvolaR206A
            // 
            this.CodiceValvolaR206A.DataPropertyName = "Codice";
            resources.ApplyResources(this.CodiceValvolaR206A, "CodiceValvolaR206A");
            this.CodiceValvolaR206A.Name = "CodiceValvolaR206A";
            this.CodiceValvolaR206A.ReadOnly = true;
            // 
            // SetRegolazioneR206A
            // 
            this.SetRegolazioneR206A.DataPropertyName = "SetDiRegolazioneSelezionato";
            resources.ApplyResources(this.SetRegolazioneR206A, "SetRegolazioneR206A");
            this.SetRegolazioneR206A.Name = "SetRegolazioneR206A";
            this.SetRegolazioneR206A.ReadOnly = true;
            // 
            // DpMinimoValvolaR206A
            // 
            this.DpMinimoValvolaR206A.DataPropertyName = "DpMinimoValvolaR206A";
            dataGridViewCellStyle4.NullValue = null;
            this.DpMinimoValvolaR206A.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.DpMinimoValvolaR206A, "DpMinimoValvolaR206A");
            this.DpMinimoValvolaR206A.Name = "DpMinimoValvolaR206A";
            this.DpMinimoValvolaR206A.ReadOnly = true;
            // 
            // HminPompaR206A
            // 
            this.HminPompaR206A.DataPropertyName = "HminPompa";
            resources.ApplyResources(this.HminPompaR206A, "HminPompaR206A");
            this.HminPompaR206A.Name = "HminPompaR206A";
            this.HminPompaR206A.ReadOnly = true;
            // 
            // dgvAccessoriR206A
            // 
            this.dgvAccessoriR206A.AllowUserToAddRows = false;
            this.dgvAccessoriR206A.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Aqua;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvAccessoriR206A.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvAccessoriR206A.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAccessoriR206A.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAccessoriR206A.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.dgvAccessoriR206A, "dgvAccessoriR206A");
            this.dgvAccessoriR206A.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodiceAccessoriR206A,
            this.DescrizioneAccessoriR206A,
            this.QuantitaAccessoriR206A,
            this.ImmagineAccessoriR206A});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAccessoriR206A.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvAccessoriR206A.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAccessoriR206A.Name = "dgvAccessoriR206A";
            this.dgvAccessoriR206A.RowTemplate.Height = 30;
            this.dgvAccessoriR206A.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAccessoriR206A.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // CodiceAccessoriR206A
            // 
            this.CodiceAccessoriR206A.DataPropertyName = "Codice";
            resources.ApplyResources(this.CodiceAccessoriR206A, "CodiceAccessoriR206A");
            this.CodiceAccessoriR206A.Name = "CodiceAccessoriR206A";
            this.CodiceAccessoriR206A.ReadOnly = true;
            // 
            // DescrizioneAccessoriR206A
            // 
            this.DescrizioneAccessoriR206A.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DescrizioneAccessoriR206A.DataPropertyName = "Descrizione";
            resources.ApplyResources(this.DescrizioneAccessoriR206A, "DescrizioneAccessoriR206A");
            this.DescrizioneAccessoriR206A.Name = "DescrizioneAccessoriR206A";
            this.DescrizioneAccessoriR206A.ReadOnly = true;
            // 
            // QuantitaAccessoriR206A
            // 
            this.QuantitaAccessoriR206A.DataPropertyName = "Quantita";
            resources.ApplyResources(this.QuantitaAccessoriR206A, "QuantitaAccessoriR206A");
            this.QuantitaAccessoriR206A.Name = "QuantitaAccessoriR206A";
            // 
            // ImmagineAccessoriR206A
            // 
            this.ImmagineAccessoriR206A.DataPropertyName = "Immagine";
            resources.ApplyResources(this.ImmagineAccessoriR206A, "ImmagineAccessoriR206A");
            this.ImmagineAccessoriR206A.Name = "ImmagineAccessoriR206A";
            this.ImmagineAccessoriR206A.ReadOnly = true;
            // 
            // tabPageR206B
            // 
            this.tabPageR206B.Controls.Add(this.tableLayoutPanelR206B);
            resources.ApplyResources(this.tabPageR206B, "tabPageR206B");
            this.tabPageR206B.Name = "tabPageR206B";
            this.tabPageR206B.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelR206B
            // 
            resources.ApplyResources(this.tableLayoutPanelR206B, "tableLayoutPanelR206B");
            this.tableLayoutPanelR206B.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tableLayoutPanelR206B.Controls.Add(this.dgvR206B, 0, 1);
            this.tableLayoutPanelR206B.Name = "tableLayoutPanelR206B";
            // 
            // dgvR206B
            // 
            this.dgvR206B.AllowUserToAddRows = false;
            this.dgvR206B.AllowUserToOrderColumns = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Aqua;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvR206B.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvR206B.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvR206B.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgvR206B.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvR206B.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.dgvR206B, "dgvR206B");
            this.dgvR206B.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EtichettaR206B,
            this.QuantitaR206B,
            this.DpUnitaTerminaleR206B,
            this.DpMisuratoreEnergiaR206B,
            this.SizeR206B,
            this.DescrizioneR206B,
            this.CodiceValvolaR206B,
            this.PortataR206B,
            this.RangeDpSuggeritoR206B,
            this.DpDaOttenereR206B,
            this.SetRegolazioneR206B,
            this.DpValvolaR206B,
            this.VerificaAutoritaR206B,
            this.HminPompaR206B});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvR206B.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvR206B.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvR206B.Name = "dgvR206B";
            this.dgvR206B.RowTemplate.Height = 24;
            this.dgvR206B.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // EtichettaR206B
            // 
            this.EtichettaR206B.DataPropertyName = "Etichetta";
            resources.ApplyResources(this.EtichettaR206B, "EtichettaR206B");
            this.EtichettaR206B.Name = "EtichettaR206B";
            // 
            // QuantitaR206B
            // 
            this.QuantitaR206B.DataPropertyName = "Quantita";
            resources.ApplyResources(this.QuantitaR206B, "QuantitaR206B");
            this.QuantitaR206B.Name = "QuantitaR206B";
            // 
            // DpUnitaTerminaleR206B
            // 
            this.DpUnitaTerminaleR206B.DataPropertyName = "DpUnitaTerminale";
            resources.ApplyResources(this.DpUnitaTerminaleR206B, "DpUnitaTerminaleR206B");
            this.DpUnitaTerminaleR206B.Name = "DpUnitaTerminaleR206B";
            // 
            // DpMisuratoreEnergiaR206B
            // 
            this.DpMisuratoreEnergiaR206B.DataPropertyName = "DpMisuratoreEnergia";
            resources.ApplyResources(this.DpMisuratoreEnergiaR206B, "DpMisuratoreEnergiaR206B");
            this.DpMisuratoreEnergiaR206B.Name = "DpMisuratoreEnergiaR206B";
            // 
            // SizeR206B
            // 
            this.SizeR206B.DataPropertyName = "Size";
            this.SizeR206B.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.SizeR206B, "SizeR206B");
            this.SizeR206B.Name = "SizeR206B";
            this.SizeR206B.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SizeR206B.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DescrizioneR206B
            // 
            this.DescrizioneR206B.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DescrizioneR206B.DataPropertyName = "Descrizione";
            this.DescrizioneR206B.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.DescrizioneR206B, "DescrizioneR206B");
            this.DescrizioneR206B.Name = "DescrizioneR206B";
            // 
            // CodiceValvolaR206B
            // 
            this.CodiceValvolaR206B.DataPropertyName = "Codice";
            resources.ApplyResources(this.CodiceValvolaR206B, "CodiceValvolaR206B");
            this.CodiceValvolaR206B.Name = "CodiceValvolaR206B";
            this.CodiceValvolaR206B.ReadOnly = true;
            // 
            // PortataR206B
            // 
            this.PortataR206B.DataPropertyName = "Portata";
            resources.ApplyResources(this.PortataR206B, "PortataR206B");
            this.PortataR206B.Name = "PortataR206B";
            // 
            // RangeDpSuggeritoR206B
            // 
            this.RangeDpSuggeritoR206B.DataPropertyName = "DpSuggerito";
            resources.ApplyResources(this.RangeDpSuggeritoR206B, "RangeDpSuggeritoR206B");
            this.RangeDpSuggeritoR206B.Name = "RangeDpSuggeritoR206B";
            this.RangeDpSuggeritoR206B.ReadOnly = true;
            // 
            // DpDaOttenereR206B
            // 
            this.DpDaOttenereR206B.DataPropertyName = "DpDaOttenere";
            resources.ApplyResources(this.DpDaOttenereR206B, "DpDaOttenereR206B");
            this.DpDaOttenereR206B.Name = "DpDaOttenereR206B";
            // 
            // SetRegolazioneR206B
            // 
            this.SetRegolazioneR206B.DataPropertyName = "SetDiRegolazioneSelezionato";
            resources.ApplyResources(this.SetRegolazioneR206B, "SetRegolazioneR206B");
            this.SetRegolazioneR206B.Name = "SetRegolazioneR206B";
            this.SetRegolazioneR206B.ReadOnly = true;
            // 
            // DpValvolaR206B
            // 
            this.DpValvolaR206B.DataPropertyName = "DpValvolaR206B";
            dataGridViewCellStyle11.NullValue = null;
            this.DpValvolaR206B.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.DpValvolaR206B, "DpValvolaR206B");
            this.DpValvolaR206B.Name = "DpValvolaR206B";
            this.DpValvolaR206B.ReadOnly = true;
            // 
            // VerificaAutoritaR206B
            // 
            this.VerificaAutoritaR206B.DataPropertyName = "VerificaAutorita";
            resources.ApplyResources(this.VerificaAutoritaR206B, "VerificaAutoritaR206B");
            this.VerificaAutoritaR206B.Name = "VerificaAutoritaR206B";
            this.VerificaAutoritaR206B.ReadOnly = true;
            this.VerificaAutoritaR206B.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.VerificaAutoritaR206B.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // HminPompaR206B
            // 
            this.HminPompaR206B.DataPropertyName = "HminPompa";
            resources.ApplyResources(this.HminPompaR206B, "HminPompaR206B");
            this.HminPompaR206B.Name = "HminPompaR206B";
            this.HminPompaR206B.ReadOnly = true;
            // 
            // tabPageR206C
            // 
            this.tabPageR206C.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tabPageR206C.Controls.Add(this.dgvR206C);
            resources.ApplyResources(this.tabPageR206C, "tabPageR206C");
            this.tabPageR206C.Name = "tabPageR206C";
            // 
            // dgvR206C
            // 
            this.dgvR206C.AllowUserToAddRows = false;
            this.dgvR206C.AllowUserToOrderColumns = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Aqua;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvR206C.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvR206C.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvR206C.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgvR206C.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvR206C.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.dgvR206C, "dgvR206C");
            this.dgvR206C.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EtichettaR206C,
            this.QuantitaR206C,
            this.DpUnitaTerminaleR206C,
            this.DpMisuratoreEnergiaR206C,
            this.SizeR206C,
            this.DescrizioneR206C,
            this.CodiceValvolaR206C,
            this.PortataR206C,
            this.SetRegolazioneR206C,
            this.DpRegolatoR206C,
            this.HminPompaR206C});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvR206C.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvR206C.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvR206C.Name = "dgvR206C";
            this.dgvR206C.RowTemplate.Height = 24;
            this.dgvR206C.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // EtichettaR206C
            // 
            this.EtichettaR206C.DataPropertyName = "Etichetta";
            resources.ApplyResources(this.EtichettaR206C, "EtichettaR206C");
            this.EtichettaR206C.Name = "EtichettaR206C";
            // 
            // QuantitaR206C
            // 
            this.QuantitaR206C.DataPropertyName = "Quantita";
            resources.ApplyResources(this.QuantitaR206C, "QuantitaR206C");
            this.QuantitaR206C.Name = "QuantitaR206C";
            // 
            // DpUnitaTerminaleR206C
            // 
            this.DpUnitaTerminaleR206C.DataPropertyName = "DpUnitaTerminale";
            resources.ApplyResources(this.DpUnitaTerminaleR206C, "DpUnitaTerminaleR206C");
            this.DpUnitaTerminaleR206C.Name = "DpUnitaTerminaleR206C";
            // 
            // DpMisuratoreEnergiaR206C
            // 
            this.DpMisuratoreEnergiaR206C.DataPropertyName = "DpMisuratoreEnergia";
            resources.ApplyResources(this.DpMisuratoreEnergiaR206C, "DpMisuratoreEnergiaR206C");
            this.DpMisuratoreEnergiaR206C.Name = "DpMisuratoreEnergiaR206C";
            // 
            // SizeR206C
            // 
            this.SizeR206C.DataPropertyName = "Size";
            this.SizeR206C.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.SizeR206C, "SizeR206C");
            this.SizeR206C.Name = "SizeR206C";
            this.SizeR206C.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SizeR206C.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DescrizioneR206C
            // 
            this.DescrizioneR206C.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DescrizioneR206C.DataPropertyName = "Descrizione";
            this.DescrizioneR206C.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.DescrizioneR206C, "DescrizioneR206C");
            this.DescrizioneR206C.Name = "DescrizioneR206C";
            // 
            // CodiceValvolaR206C
            // 
            this.CodiceValvolaR206C.DataPropertyName = "Codice";
            resources.ApplyResources(this.CodiceValvolaR206C, "CodiceValvolaR206C");
            this.CodiceValvolaR206C.Name = "CodiceValvolaR206C";
            this.CodiceValvolaR206C.ReadOnly = true;
            // 
            // PortataR206C
            // 
            this.PortataR206C.DataPropertyName = "Portata";
            resources.ApplyResources(this.PortataR206C, "PortataR206C");
            this.PortataR206C.Name = "PortataR206C";
            // 
            // SetRegolazioneR206C
            // 
            this.SetRegolazioneR206C.DataPropertyName = "SetDiRegolazioneSelezionato";
            resources.ApplyResources(this.SetRegolazioneR206C, "SetRegolazioneR206C");
            this.SetRegolazioneR206C.Name = "SetRegolazioneR206C";
            this.SetRegolazioneR206C.ReadOnly = true;
            // 
            // DpRegolatoR206C
            // 
            this.DpRegolatoR206C.DataPropertyName = "DpRegolazioneR206C";
            dataGridViewCellStyle15.NullValue = null;
            this.DpRegolatoR206C.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.DpRegolatoR206C, "DpRegolatoR206C");
            this.DpRegolatoR206C.Name = "DpRegolatoR206C";
            this.DpRegolatoR206C.ReadOnly = true;
            // 
            // HminPompaR206C
            // 
            this.HminPompaR206C.DataPropertyName = "HminPompa";
            resources.ApplyResources(this.HminPompaR206C, "HminPompaR206C");
            this.HminPompaR206C.Name = "HminPompaR206C";
            this.HminPompaR206C.ReadOnly = true;
            // 
            // tabPageR206CeR206B
            // 
            this.tabPageR206CeR206B.Controls.Add(this.dgvR206BC);
            resources.ApplyResources(this.tabPageR206CeR206B, "tabPageR206CeR206B");
            this.tabPageR206CeR206B.Name = "tabPageR206CeR206B";
            this.tabPageR206CeR206B.UseVisualStyleBackColor = true;
            // 
            // dgvR206BC
            // 
            this.dgvR206BC.AllowUserToAddRows = false;
            this.dgvR206BC.AllowUserToOrderColumns = true;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.Aqua;
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvR206BC.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvR206BC.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvR206BC.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgvR206BC.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvR206BC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.dgvR206BC, "dgvR206BC");
            this.dgvR206BC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EtichettaBC,
            this.QuantitaBC,
            this.DpUnitaTerminaleBC,
            this.DpMisuratoreEnergiaBC,
            this.PortataBC,
            this.SizeBC,
            this.DescrizioneR206BsistemaBC,
            this.CodiceValvolaB,
            this.SetDiRegolazioneSelezionatoR206B,
            this.DescrizioneR206CsistemaBC,
            this.CodiceValvolaC,
            this.SetDiRegolazioneSelezionatoR206C,
            this.HminPompaBC});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvR206BC.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvR206BC.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvR206BC.Name = "dgvR206BC";
            this.dgvR206BC.RowTemplate.Height = 24;
            this.dgvR206BC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // EtichettaBC
            // 
            this.EtichettaBC.DataPropertyName = "Etichetta";
            resources.ApplyResources(this.EtichettaBC, "EtichettaBC");
            this.EtichettaBC.Name = "EtichettaBC";
            // 
            // QuantitaBC
            // 
            this.QuantitaBC.DataPropertyName = "Quantita";
            resources.ApplyResources(this.QuantitaBC, "QuantitaBC");
            this.QuantitaBC.Name = "QuantitaBC";
            // 
            // DpUnitaTerminaleBC
            // 
            this.DpUnitaTerminaleBC.DataPropertyName = "DpUnitaTerminale";
            resources.ApplyResources(this.DpUnitaTerminaleBC, "DpUnitaTerminaleBC");
            this.DpUnitaTerminaleBC.Name = "DpUnitaTerminaleBC";
            // 
            // DpMisuratoreEnergiaBC
            // 
            this.DpMisuratoreEnergiaBC.DataPropertyName = "DpMisuratoreEnergia";
            resources.ApplyResources(this.DpMisuratoreEnergiaBC, "DpMisuratoreEnergiaBC");
            this.DpMisuratoreEnergiaBC.Name = "DpMisuratoreEnergiaBC";
            // 
            // PortataBC
            // 
            this.PortataBC.DataPropertyName = "Portata";
            resources.ApplyResources(this.PortataBC, "PortataBC");
            this.PortataBC.Name = "PortataBC";
            // 
            // SizeBC
            // 
            this.SizeBC.DataPropertyName = "Size";
            this.SizeBC.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.SizeBC, "SizeBC");
            this.SizeBC.Name = "SizeBC";
            this.SizeBC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SizeBC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DescrizioneR206BsistemaBC
            // 
            this.DescrizioneR206BsistemaBC.DataPropertyName = "DescrizioneR206B";
            this.DescrizioneR206BsistemaBC.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.DescrizioneR206BsistemaBC, "DescrizioneR206BsistemaBC");
            this.DescrizioneR206BsistemaBC.Name = "DescrizioneR206BsistemaBC";
            this.DescrizioneR206BsistemaBC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // CodiceValvolaB
            // 
            this.CodiceValvolaB.DataPropertyName = "CodiceR206B";
            resources.ApplyResources(this.CodiceValvolaB, "CodiceValvolaB");
            this.CodiceValvolaB.Name = "CodiceValvolaB";
            this.CodiceValvolaB.ReadOnly = true;
            // 
            // SetDiRegolazioneSelezionatoR206B
            // 
            this.SetDiRegolazioneSelezionatoR206B.DataPropertyName = "SetDiRegolazioneSelezionatoR206B";
            resources.ApplyResources(this.SetDiRegolazioneSelezionatoR206B, "SetDiRegolazioneSelezionatoR206B");
            this.SetDiRegolazioneSelezionatoR206B.Name = "SetDiRegolazioneSelezionatoR206B";
            this.SetDiRegolazioneSelezionatoR206B.ReadOnly = true;
            // 
            // DescrizioneR206CsistemaBC
            // 
            this.DescrizioneR206CsistemaBC.DataPropertyName = "DescrizioneR206C";
            this.DescrizioneR206CsistemaBC.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(this.DescrizioneR206CsistemaBC, "DescrizioneR206CsistemaBC");
            this.DescrizioneR206CsistemaBC.Name = "DescrizioneR206CsistemaBC";
            this.DescrizioneR206CsistemaBC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // CodiceValvolaC
            // 
            this.CodiceValvolaC.DataPropertyName = "CodiceR206C";
            resources.ApplyResources(this.CodiceValvolaC, "CodiceValvolaC");
            this.CodiceValvolaC.Name = "CodiceValvolaC";
            this.CodiceValvolaC.ReadOnly = true;
            // 
            // SetDiRegolazioneSelezionatoR206C
            // 
            this.SetDiRegolazioneSelezionatoR206C.DataPropertyName = "SetDiRegolazioneSelezionatoR206C";
            resources.ApplyResources(this.SetDiRegolazioneSelezionatoR206C, "SetDiRegolazioneSelezionatoR206C");
            this.SetDiRegolazioneSelezionatoR206C.Name = "SetDiRegolazioneSelezionatoR206C";
            this.SetDiRegolazioneSelezionatoR206C.ReadOnly = true;
            // 
            // HminPompaBC
            // 
            this.HminPompaBC.DataPropertyName = "HminPompa";
            resources.ApplyResources(this.HminPompaBC, "HminPompaBC");
            this.HminPompaBC.Name = "HminPompaBC";
            this.HminPompaBC.ReadOnly = true;
            // 
            // tabPageCatalogo
            // 
            this.tabPageCatalogo.Controls.Add(this.tableLayoutPanelCatalogo);
            resources.ApplyResources(this.tabPageCatalogo, "tabPageCatalogo");
            this.tabPageCatalogo.Name = "tabPageCatalogo";
            this.tabPageCatalogo.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelCatalogo
            // 
            this.tableLayoutPanelCatalogo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.tableLayoutPanelCatalogo, "tableLayoutPanelCatalogo");
            this.tableLayoutPanelCatalogo.Controls.Add(this.tableLayoutTextBoxes, 0, 0);
            this.tableLayoutPanelCatalogo.Controls.Add(this.bindingNavigatorDgvArticoliDaCatalogo, 0, 3);
            this.tableLayoutPanelCatalogo.Controls.Add(this.splitContainerDgvCatalogo, 0, 2);
            this.tableLayoutPanelCatalogo.Name = "tableLayoutPanelCatalogo";
            // 
            // tableLayoutTextBoxes
            // 
            resources.ApplyResources(this.tableLayoutTextBoxes, "tableLayoutTextBoxes");
            this.tableLayoutTextBoxes.Controls.Add(this.labelFiltroCodice, 0, 0);
            this.tableLayoutTextBoxes.Controls.Add(this.txtBoxCercaCodice, 1, 0);
            this.tableLayoutTextBoxes.Controls.Add(this.txtBoxCercaDescrizione, 3, 0);
            this.tableLayoutTextBoxes.Controls.Add(this.labelFiltroDescrizione, 2, 0);
            this.tableLayoutTextBoxes.Controls.Add(this.bindingNavigatorDgvCatalogo, 5, 0);
            this.tableLayoutTextBoxes.Name = "tableLayoutTextBoxes";
            // 
            // labelFiltroCodice
            // 
            resources.ApplyResources(this.labelFiltroCodice, "labelFiltroCodice");
            this.labelFiltroCodice.ForeColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.labelFiltroCodice.Name = "labelFiltroCodice";
            // 
            // txtBoxCercaCodice
            // 
            resources.ApplyResources(this.txtBoxCercaCodice, "txtBoxCercaCodice");
            this.txtBoxCercaCodice.BackColor = System.Drawing.Color.Cyan;
            this.txtBoxCercaCodice.Name = "txtBoxCercaCodice";
            // 
            // txtBoxCercaDescrizione
            // 
            resources.ApplyResources(this.txtBoxCercaDescrizione, "txtBoxCercaDescrizione");
            this.txtBoxCercaDescrizione.BackColor = System.Drawing.Color.Cyan;
            this.txtBoxCercaDescrizione.Name = "txtBoxCercaDescrizione";
            // 
            // labelFiltroDescrizione
            // 
            resources.ApplyResources(this.labelFiltroDescrizione, "labelFiltroDescrizione");
            this.labelFiltroDescrizione.ForeColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.labelFiltroDescrizione.Name = "labelFiltroDescrizione";
            // 
            // bindingNavigatorDgvCatalogo
            // 
            this.bindingNavigatorDgvCatalogo.AddNewItem = null;
            resources.ApplyResources(this.bindingNavigatorDgvCatalogo, "bindingNavigatorDgvCatalogo");
            this.bindingNavigatorDgvCatalogo.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigatorDgvCatalogo.DeleteItem = null;
            this.bindingNavigatorDgvCatalogo.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigatorDgvCatalogo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.toolStripButtonPrendiArticoloDaCatalogo});
            this.bindingNavigatorDgvCatalogo.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorDgvCatalogo.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigatorDgvCatalogo.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigatorDgvCatalogo.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorDgvCatalogo.Name = "bindingNavigatorDgvCatalogo";
            this.bindingNavigatorDgvCatalogo.PositionItem = this.bindingNavigatorPositionItem;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // toolStripButtonPrendiArticoloDaCatalogo
            // 
            this.toolStripButtonPrendiArticoloDaCatalogo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonPrendiArticoloDaCatalogo, "toolStripButtonPrendiArticoloDaCatalogo");
            this.toolStripButtonPrendiArticoloDaCatalogo.Name = "toolStripButtonPrendiArticoloDaCatalogo";
            this.toolStripButtonPrendiArticoloDaCatalogo.Click += new System.EventHandler(this.toolStripButtonPrendiArticoloDaCatalogo_Click);
            // 
            // bindingNavigatorDgvArticoliDaCatalogo
            // 
            this.bindingNavigatorDgvArticoliDaCatalogo.AddNewItem = null;
            this.bindingNavigatorDgvArticoliDaCatalogo.CountItem = this.bindingNavigatorCountItem1;
            this.bindingNavigatorDgvArticoliDaCatalogo.DeleteItem = this.bindingNavigatorDeleteItem1;
            resources.ApplyResources(this.bindingNavigatorDgvArticoliDaCatalogo, "bindingNavigatorDgvArticoliDaCatalogo");
            this.bindingNavigatorDgvArticoliDaCatalogo.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigatorDgvArticoliDaCatalogo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem1,
            this.bindingNavigatorMovePreviousItem1,
            this.bindingNavigatorSeparator3,
            this.bindingNavigatorPositionItem1,
            this.bindingNavigatorCountItem1,
            this.bindingNavigatorSeparator4,
            this.bindingNavigatorMoveNextItem1,
            this.bindingNavigatorMoveLastItem1,
            this.bindingNavigatorSeparator5,
            this.bindingNavigatorDeleteItem1});
            this.bindingNavigatorDgvArticoliDaCatalogo.MoveFirstItem = this.bindingNavigatorMoveFirstItem1;
            this.bindingNavigatorDgvArticoliDaCatalogo.MoveLastItem = this.bindingNavigatorMoveLastItem1;
            this.bindingNavigatorDgvArticoliDaCatalogo.MoveNextItem = this.bindingNavigatorMoveNextItem1;
            this.bindingNavigatorDgvArticoliDaCatalogo.MovePreviousItem = this.bindingNavigatorMovePreviousItem1;
            this.bindingNavigatorDgvArticoliDaCatalogo.Name = "bindingNavigatorDgvArticoliDaCatalogo";
            this.bindingNavigatorDgvArticoliDaCatalogo.PositionItem = this.bindingNavigatorPositionItem1;
            // 
            // bindingNavigatorCountItem1
            // 
            this.bindingNavigatorCountItem1.Name = "bindingNavigatorCountItem1";
            resources.ApplyResources(this.bindingNavigatorCountItem1, "bindingNavigatorCountItem1");
            // 
            // bindingNavigatorDeleteItem1
            // 
            this.bindingNavigatorDeleteItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorDeleteItem1, "bindingNavigatorDeleteItem1");
            this.bindingNavigatorDeleteItem1.Name = "bindingNavigatorDeleteItem1";
            // 
            // bindingNavigatorMoveFirstItem1
            // 
            this.bindingNavigatorMoveFirstItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem1, "bindingNavigatorMoveFirstItem1");
            this.bindingNavigatorMoveFirstItem1.Name = "bindingNavigatorMoveFirstItem1";
            // 
            // bindingNavigatorMovePreviousItem1
            // 
            this.bindingNavigatorMovePreviousItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem1, "bindingNavigatorMovePreviousItem1");
            this.bindingNavigatorMovePreviousItem1.Name = "bindingNavigatorMovePreviousItem1";
            // 
            // bindingNavigatorSeparator3
            // 
            this.bindingNavigatorSeparator3.Name = "bindingNavigatorSeparator3";
            resources.ApplyResources(this.bindingNavigatorSeparator3, "bindingNavigatorSeparator3");
            // 
            // bindingNavigatorPositionItem1
            // 
            resources.ApplyResources(this.bindingNavigatorPositionItem1, "bindingNavigatorPositionItem1");
            this.bindingNavigatorPositionItem1.Name = "bindingNavigatorPositionItem1";
            // 
            // bindingNavigatorSeparator4
            // 
            this.bindingNavigatorSeparator4.Name = "bindingNavigatorSeparator4";
            resources.ApplyResources(this.bindingNavigatorSeparator4, "bindingNavigatorSeparator4");
            // 
            // bindingNavigatorMoveNextItem1
            // 
            this.bindingNavigatorMoveNextItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveNextItem1, "bindingNavigatorMoveNextItem1");
            this.bindingNavigatorMoveNextItem1.Name = "bindingNavigatorMoveNextItem1";
            // 
            // bindingNavigatorMoveLastItem1
            // 
            this.bindingNavigatorMoveLastItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bindingNavigatorMoveLastItem1, "bindingNavigatorMoveLastItem1");
            this.bindingNavigatorMoveLastItem1.Name = "bindingNavigatorMoveLastItem1";
            // 
            // bindingNavigatorSeparator5
            // 
            this.bindingNavigatorSeparator5.Name = "bindingNavigatorSeparator5";
            resources.ApplyResources(this.bindingNavigatorSeparator5, "bindingNavigatorSeparator5");
            // 
            // splitContainerDgvCatalogo
            // 
            resources.ApplyResources(this.splitContainerDgvCatalogo, "splitContainerDgvCatalogo");
            this.splitContainerDgvCatalogo.Name = "splitContainerDgvCatalogo";
            // 
            // splitContainerDgvCatalogo.Panel1
            // 
            this.splitContainerDgvCatalogo.Panel1.Controls.Add(this.dgvCatalogo);
            // 
            // splitContainerDgvCatalogo.Panel2
            // 
            this.splitContainerDgvCatalogo.Panel2.Controls.Add(this.dgvArticoliDaCatalogo);
            // 
            // dgvCatalogo
            // 
            this.dgvCatalogo.AllowUserToAddRows = false;
            this.dgvCatalogo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.Aqua;
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvCatalogo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvCatalogo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCatalogo.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCatalogo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.dgvCatalogo, "dgvCatalogo");
            this.dgvCatalogo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodiceArticolo,
            this.DescrizioneArticolo});
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCatalogo.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvCatalogo.MultiSelect = false;
            this.dgvCatalogo.Name = "dgvCatalogo";
            this.dgvCatalogo.RowTemplate.Height = 30;
            this.dgvCatalogo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCatalogo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // CodiceArticolo
            // 
            this.CodiceArticolo.DataPropertyName = "Codice";
            resources.ApplyResources(this.CodiceArticolo, "CodiceArticolo");
            this.CodiceArticolo.Name = "CodiceArticolo";
            this.CodiceArticolo.ReadOnly = true;
            // 
            // DescrizioneArticolo
            // 
            this.DescrizioneArticolo.DataPropertyName = "Descrizione";
            resources.ApplyResources(this.DescrizioneArticolo, "DescrizioneArticolo");
            this.DescrizioneArticolo.Name = "DescrizioneArticolo";
            this.DescrizioneArticolo.ReadOnly = true;
            // 
            // dgvArticoliDaCatalogo
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.Aqua;
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvArticoliDaCatalogo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvArticoliDaCatalogo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvArticoliDaCatalogo.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArticoliDaCatalogo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            resources.ApplyResources(this.dgvArticoliDaCatalogo, "dgvArticoliDaCatalogo");
            this.dgvArticoliDaCatalogo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodiceArticoloDaCatalogo,
            this.DescrizioneArticoloDaCatalogo,
            this.QuantitaArticoloDaCatalogo,
            this.ImmagineArticoloDaCatalogo});
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArticoliDaCatalogo.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvArticoliDaCatalogo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvArticoliDaCatalogo.MultiSelect = false;
            this.dgvArticoliDaCatalogo.Name = "dgvArticoliDaCatalogo";
            this.dgvArticoliDaCatalogo.RowTemplate.Height = 30;
            this.dgvArticoliDaCatalogo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArticoliDaCatalogo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // CodiceArticoloDaCatalogo
            // 
            this.CodiceArticoloDaCatalogo.DataPropertyName = "Codice";
            resources.ApplyResources(this.CodiceArticoloDaCatalogo, "CodiceArticoloDaCatalogo");
            this.CodiceArticoloDaCatalogo.Name = "CodiceArticoloDaCatalogo";
            this.CodiceArticoloDaCatalogo.ReadOnly = true;
            // 
            // DescrizioneArticoloDaCatalogo
            // 
            this.DescrizioneArticoloDaCatalogo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DescrizioneArticoloDaCatalogo.DataPropertyName = "Descrizione";
            resources.ApplyResources(this.DescrizioneArticoloDaCatalogo, "DescrizioneArticoloDaCatalogo");
            this.DescrizioneArticoloDaCatalogo.Name = "DescrizioneArticoloDaCatalogo";
            this.DescrizioneArticoloDaCatalogo.ReadOnly = true;
            // 
            // QuantitaArticoloDaCatalogo
            // 
            this.QuantitaArticoloDaCatalogo.DataPropertyName = "Quantita";
            resources.ApplyResources(this.QuantitaArticoloDaCatalogo, "QuantitaArticoloDaCatalogo");
            this.QuantitaArticoloDaCatalogo.Name = "QuantitaArticoloDaCatalogo";
            // 
            // ImmagineArticoloDaCatalogo
            // 
            this.ImmagineArticoloDaCatalogo.DataPropertyName = "Immagine";
            resources.ApplyResources(this.ImmagineArticoloDaCatalogo, "ImmagineArticoloDaCatalogo");
            this.ImmagineArticoloDaCatalogo.Name = "ImmagineArticoloDaCatalogo";
            this.ImmagineArticoloDaCatalogo.ReadOnly = true;
            // 
            // tableLayoutPanelPrincipale
            // 
            resources.ApplyResources(this.tableLayoutPanelPrincipale, "tableLayoutPanelPrincipale");
            this.tableLayoutPanelPrincipale.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tableLayoutPanelPrincipale.Controls.Add(this.tabControlDB, 0, 1);
            this.tableLayoutPanelPrincipale.Controls.Add(this.tableLayoutPanelRibbon, 0, 0);
            this.tableLayoutPanelPrincipale.Name = "tableLayoutPanelPrincipale";
            // 
            // FormDB
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Controls.Add(this.tableLayoutPanelPrincipale);
            this.Name = "FormDB";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDB_FormClosing);
            this.Load += new System.EventHandler(this.FormDB_Load);
            this.tableLayoutPanelRibbon.ResumeLayout(false);
            this.tableLayoutPanelRibbon.PerformLayout();
            this.toolStripPulsanti.ResumeLayout(false);
            this.toolStripPulsanti.PerformLayout();
            this.tabControlDB.ResumeLayout(false);
            this.tabPageSchema.ResumeLayout(false);
            this.tableLayoutPanelSchema.ResumeLayout(false);
            this.tableLayoutPanelSchema.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSchema)).EndInit();
            this.tabPageR206A.ResumeLayout(false);
            this.tableLayoutPanelR206A.ResumeLayout(false);
            this.splitContainerR206A.Panel1.ResumeLayout(false);
            this.splitContainerR206A.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerR206A)).EndInit();
            this.splitContainerR206A.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvR206A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessoriR206A)).EndInit();
            this.tabPageR206B.ResumeLayout(false);
            this.tableLayoutPanelR206B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvR206B)).EndInit();
            this.tabPageR206C.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvR206C)).EndInit();
            this.tabPageR206CeR206B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvR206BC)).EndInit();
            this.tabPageCatalogo.ResumeLayout(false);
            this.tableLayoutPanelCatalogo.ResumeLayout(false);
            this.tableLayoutPanelCatalogo.PerformLayout();
            this.tableLayoutTextBoxes.ResumeLayout(false);
            this.tableLayoutTextBoxes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorDgvCatalogo)).EndInit();
            this.bindingNavigatorDgvCatalogo.ResumeLayout(false);
            this.bindingNavigatorDgvCatalogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorDgvArticoliDaCatalogo)).EndInit();
            this.bindingNavigatorDgvArticoliDaCatalogo.ResumeLayout(false);
            this.bindingNavigatorDgvArticoliDaCatalogo.PerformLayout();
            this.splitContainerDgvCatalogo.Panel1.ResumeLayout(false);
            this.splitContainerDgvCatalogo.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDgvCatalogo)).EndInit();
            this.splitContainerDgvCatalogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCatalogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticoliDaCatalogo)).EndInit();
            this.tableLayoutPanelPrincipale.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
