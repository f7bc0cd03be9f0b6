using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace VenToolWin
{
    public partial class frmVenToolThin : Form
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVenToolThin));
            this.dg = new DataGridView();
            this.cmbMDB_Level = new ComboBox();
            this.lbl_MDB_Level = new Label();
            this.dg_c = new DataGridView();
            this.lbl_AutomatenProfil = new Label();
            this.cmbAutomatenProfil = new ComboBox();
            this.lbl_AutomatenProfil1 = new Label();
            this.cmbAutomatenProfil1 = new ComboBox();
            this.lbl_Kreditsystem = new Label();
            this.cmbKreditsystem = new ComboBox();
            this.lbl_Verkaufsmodus = new Label();
            this.cmbVerkaufsmodus = new ComboBox();
            this.chkMischzahlung = new CheckBox();
            this.lbl_MaxKreditAnz = new Label();
            this.cmbMaxKreditAnz = new ComboBox();
            this.lbl_MaxKredit = new Label();
            this.txtMaxKredit = new MaskedTextBox();
            this.lbl_Rueckgabe = new Label();
            this.cmbRueckgabe = new ComboBox();
            this.chkRueckgabeFehler = new CheckBox();
            this.chkAkku = new CheckBox();
            this.lbl_Sperrmaske = new Label();
            this.cmbSperrmaske = new ComboBox();
            this.label10 = new Label();
            this.lblAutomatennummer = new Label();
            this.cmdReadEVA_2 = new Button();
            this.lbl_SSL_Profil = new Label();
            this.cmbSSL_Profil = new ComboBox();
            this.lbl_Aufbuchung = new Label();
            this.cmbAufbuchung = new ComboBox();
            this.lblPorts = new Label();
            this.cmbPorts = new ComboBox();
            this.cmdWriteChanges = new Button();
            this.cmdReadEvaDirect = new Button();
            this.chkCashSales = new CheckBox();
            this.txtKartenlimit = new MaskedTextBox();
            this.lbl_Kartenlimit = new Label();
            this.lbl_Netzauswahl = new Label();
            this.cmbNetzauswahl = new ComboBox();
            this.txtMaxRueckAnz = new MaskedTextBox();
            this.label16 = new Label();
            this.txtMaxRueck = new MaskedTextBox();
            this.lbl_MaxRueck = new Label();
            this.txtWechselgeld = new MaskedTextBox();
            this.chkTastatur = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.txtMA5_FCV_01 = new MaskedTextBox();
            this.lbl_MA5_FCV_01 = new Label();
            this.grpMA5_CGW = new GroupBox();
            this.optMA5_CGW_03 = new RadioButton();
            this.optMA5_CGW_02 = new RadioButton();
            this.optMA5_CGW_01 = new RadioButton();
            this.chkFlaschenruecknahme = new CheckBox();
            this.lbl_MA5_DST_01 = new Label();
            this.lbl_Flaschenruecknahme = new Label();
            this.chkMA5_DST_01 = new CheckBox();
            this.lbl_MA5_CCRBLC_01 = new Label();
            this.chkMA5_CCRBLC_01 = new CheckBox();
            this.cmbID4_01 = new ComboBox();
            this.txtMA5_GW120_06 = new MaskedTextBox();
            this.lbl_MA5_GW120_06 = new Label();
            this.label36 = new Label();
            this.comboBox2 = new ComboBox();
            this.lbl_MA5_GW98_01 = new Label();
            this.cmbMA5_GW98_01 = new ComboBox();
            this.lbl_MA5_ID4_01 = new Label();
            this.lbl_MA5_AWI_01 = new Label();
            this.chkMA5_AWI_01 = new CheckBox();
            this.lbl_MA5_CGW = new Label();
            this.lbl_CashSales = new Label();
            this.lbl_MA5_GW120_07 = new Label();
            this.cmbMA5_GW120_07 = new ComboBox();
            this.groupBox2 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.lbl_MA5_KSPL = new Label();
            this.lbl_MA5_MDBD_01 = new Label();
            this.chkMA5_MDBD_01 = new CheckBox();
            this.label59 = new Label();
            this.checkBox14 = new CheckBox();
            this.lbl_MA5_OTRA_01 = new Label();
            this.chkMA5_OTRA_01 = new CheckBox();
            this.lbl_MA5_GW110_01 = new Label();
            this.cmbMA5_GW110_01 = new ComboBox();
            this.chkMA5_KSPL_06 = new CheckBox();
            this.chkMA5_KSPL_05 = new CheckBox();
            this.chkMA5_KSPL_04 = new CheckBox();
            this.chkMA5_KSPL_03 = new CheckBox();
            this.chkMA5_KSPL_02 = new CheckBox();
            this.chkMA5_KSPL_01 = new CheckBox();
            this.lbl_MA5_KSK_02 = new Label();
            this.txtMA5_KSK_02 = new MaskedTextBox();
            this.lbl_MA5_KSK_01 = new Label();
            this.chkMA5_KSK_01 = new CheckBox();
            this.lblDA2 = new Label();
            this.lbl_DA2 = new Label();
            this.lbl_MA5_GW112_0_02 = new Label();
            this.txtMA5_GW112_0_02 = new MaskedTextBox();
            this.cmbMA5_GW112_0_01 = new ComboBox();
            this.lbl_MA5_GW112_0_01 = new Label();
            this.lbl_Mischzahlung = new Label();
            this.groupBox6 = new GroupBox();
            this.chkMA5_CCS_01 = new CheckBox();
            this.lbl_MA5_CCS_01 = new Label();
            this.chkMA5_DEV_01 = new CheckBox();
            this.cmbMA5_FTLB_04 = new ComboBox();
            this.lbl_MA5_FTLB_04 = new Label();
            this.lbl_chkMA5_KEY = new Label();
            this.chkMA5_KEY_07 = new CheckBox();
            this.chkMA5_KEY_06 = new CheckBox();
            this.chkMA5_KEY_05 = new CheckBox();
            this.chkMA5_KEY_04 = new CheckBox();
            this.chkMA5_KEY_03 = new CheckBox();
            this.chkMA5_KEY_02 = new CheckBox();
            this.chkMA5_KEY_01 = new CheckBox();
            this.lbl_MA5_FTLB_03 = new Label();
            this.chkMA5_FTLB_02 = new CheckBox();
            this.lbl_MA5_FTLB_02 = new Label();
            this.chkMA5_FTLB_03 = new CheckBox();
            this.lbl_MA5_FTLB_01 = new Label();
            this.txtMA5_FTLB_01 = new MaskedTextBox();
            this.lbl_MA5_CLID_01 = new Label();
            this.cmbMA5_CLID_01 = new ComboBox();
            this.lbl_MA5_CCEF_01 = new Label();
            this.cmbMA5_CCEF_01 = new ComboBox();
            this.lbl_MA5_DEV_01 = new Label();
            this.lbl_Akku = new Label();
            this.label32 = new Label();
            this.maskedTextBox1 = new MaskedTextBox();
            this.lbl_RueckgabeFehler = new Label();
            this.label26 = new Label();
            this.label25 = new Label();
            this.lblVenCubeSoftware = new Label();
            this.lblVenCubeNumber = new Label();
            this.groupBox3 = new GroupBox();
            this.lbl_CashSalesCredit = new Label();
            this.chkCashSalesCredit = new CheckBox();
            this.lbl_MA5_AWI_02 = new Label();
            this.chkMA5_AWI_02 = new CheckBox();
            this.groupBox5 = new GroupBox();
            this.lbl_MA5_GW95_04 = new Label();
            this.chkMA5_GW95_04 = new CheckBox();
            this.lbl_MA5_GW95_03 = new Label();
            this.txtMA5_GW95_03 = new MaskedTextBox();
            this.cmbMA5_GW73_01 = new ComboBox();
            this.lbl_MA5_GW73_01 = new Label();
            this.lbl_MA5_GW95_02 = new Label();
            this.txtMA5_GW95_02 = new MaskedTextBox();
            this.lbl_MA5_GW95_01 = new Label();
            this.cmbMA5_GW95_01 = new ComboBox();
            this.lbl_Tastatur = new Label();
            this.lbl_Wechselgeld = new Label();
            this.groupBox7 = new GroupBox();
            this.lblChanges = new Label();
            this.groupBox8 = new GroupBox();
            this.menuStrip1 = new MenuStrip();
            this.tsmiDatei = new ToolStripMenuItem();
            this.tsmiOeffnen = new ToolStripMenuItem();
            this.tsmiSpeichern = new ToolStripMenuItem();
            this.tsmiAenderungenSpeichern = new ToolStripMenuItem();
            this.tsmiAenderungsdateiSenden = new ToolStripMenuItem();
            this.tsmiKonfigurationSenden = new ToolStripMenuItem();
            this.tsmiClose = new ToolStripMenuItem();
            this.tsmiVerwaltung = new ToolStripMenuItem();
            this.tsmiBerechtigung = new ToolStripMenuItem();
            this.tsmiLizenz = new ToolStripMenuItem();
            this.tsmiTools = new ToolStripMenuItem();
            this.tsmiFirmware = new ToolStripMenuItem();
            this.tsmiEVA99 = new ToolStripMenuItem();
            this.tsmiOnline = new ToolStripMenuItem();
            this.tsmiMassenUpdate = new ToolStripMenuItem();
            this.tsmiReadTransactions = new ToolStripMenuItem();
            this.tsmiEVA_Editor = new ToolStripMenuItem();
            this.tsmiMifare = new ToolStripMenuItem();
            this.tsmiJugendschutz = new ToolStripMenuItem();
            this.toolTip1 = new ToolTip(this.components);
            this.groupBox12 = new GroupBox();
            this.lblVenCubeFirmware = new Label();
            this.cmdWriteEVA = new Button();
            this.cmdFirmware = new Button();
            this.button1 = new Button();
            this.grpAddHardware = new GroupBox();
            this.cmdVenshop = new Button();
            this.cmdVencashOL = new Button();
            this.cmdVencashCL = new Button();
            this.groupBox9 = new GroupBox();
            this.cmdCreateConfigFile = new Button();
            this.cmdSaveChanges = new Button();
            this.cmdReadFile = new Button();
            this.cmdExpand = new Button();
            this.lblOnline = new Label();
            this.cmdChooseVenCube = new Button();
            this.lblMassUpdate = new Label();
            this.grpEditorMode = new GroupBox();
            this.optOff = new RadioButton();
            this.optOn = new RadioButton();
            this.cmdReduce = new Button();
            this.grpAdditionalSettings = new GroupBox();
            this.cmdPreisliste = new Button();
            this.cmdModem = new Button();
            this.cmdMA5_IO = new Button();
            this.cmdSubventions = new Button();
            this.cmdEVA14 = new Button();
            this.cmdEVA99 = new Button();
            this.grpBasicSettings = new GroupBox();
            this.cmdKarte = new Button();
            this.cmdTubesNotes = new Button();
            this.cmdCredit = new Button();
            this.cmdAutomat = new Button();
            this.grpOtherSettings = new GroupBox();
            this.cmdDivers = new Button();
            this.cmdToken = new Button();
            this.cmdTubeConfig = new Button();
            this.cmdTubes = new Button();
            this.grpLanguage = new GroupBox();
            this.lblLanguage = new Label();
            this.cmbLanguage = new ComboBox();
            this.grpOverview = new GroupBox();
            this.lblDC1 = new Label();
            this.lbl_DC1 = new Label();
            this.lblDB1 = new Label();
            this.lbl_DB1 = new Label();
            this.lblMA5_AUTOMAT_03 = new Label();
            this.lbl_MA5_AUTOMAT_03 = new Label();
            this.lblDA1 = new Label();
            this.lbl_DA1 = new Label();
            this.lblCA15_01 = new Label();
            this.lbl_CA15_01 = new Label();
            this.lblCA1_01 = new Label();
            this.lbl_CA1_01 = new Label();
            this.lblBA1_01 = new Label();
            this.lbl_BA1_01 = new Label();
            this.cmdSort = new Button();
            this.button2 = new Button();
            this.tsmiLoadLicense = new ToolStripMenuItem();
            
            ((ISupportInitialize)(this.dg)).BeginInit();
            ((ISupportInitialize)(this.dg_c)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.grpMA5_CGW.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.grpAddHardware.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.grpEditorMode.SuspendLayout();
            this.grpAdditionalSettings.SuspendLayout();
            this.grpBasicSettings.SuspendLayout();
            this.grpOtherSettings.SuspendLayout();
            this.grpLanguage.SuspendLayout();
            this.grpOverview.SuspendLayout();
            this.SuspendLayout();
            //
            // dg
            //
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.AllowUserToOrderColumns = true;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dg.Location = new Point(10, 570);
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.Size = new Size(984, 230);
            this.dg.TabIndex = 18;
            this.dg.TabStop = false;
            this.dg.DataSourceChanged += new System.EventHandler(this.dg_DataSourceChanged);
            //
            // cmbMDB_Level
            //
            this.cmbMDB_Level.FormattingEnabled = true;
            this.cmbMDB_Level.Location = new Point(211, 131);
            this.cmbMDB_Level.Name = "cmbMDB_Level";
            this.cmbMDB_Level.Size = new Size(155, 21);
            this.cmbMDB_Level.TabIndex = 10;
            this.cmbMDB_Level.SelectedIndexChanged += new System.EventHandler(this.cmbMDB_Level_SelectedIndexChanged);
            //
            // lbl_MDB_Level
            //
            this.lbl_MDB_Level.AutoSize = true;
            this.lbl_MDB_Level.Location = new Point(12, 134);
            this.lbl_MDB_Level.Name = "lbl_MDB_Level";
            this.lbl_MDB_Level.Size = new Size(60, 13);
            this.lbl_MDB_Level.TabIndex = 9;
            this.lbl_MDB_Level.Text = "MDB Level";
            //
            // dg_c
            //
            this.dg_c.AllowUserToAddRows = false;
            this.dg_c.AllowUserToDeleteRows = false;
            this.dg_c.AllowUserToOrderColumns = true;
            this.dg_c.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_c.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dg_c.Location = new Point(10, 810);
            this.dg_c.Name = "dg_c";
            this.dg_c.ReadOnly = true;
            this.dg_c.Size = new Size(984, 140);
            this.dg_c.TabIndex = 19;
            this.dg_c.DataSourceChanged += new System.EventHandler(this.dg_c_DataSourceChanged);
            //
            // lbl_AutomatenProfil
            //
            this.lbl_AutomatenProfil.AutoSize = true;
            this.lbl_AutomatenProfil.Location = new Point(12, 63);
            this.lbl_AutomatenProfil.Name = "lbl_AutomatenProfil";
            this.lbl_AutomatenProfil.Size = new Size(113, 13);
            this.lbl_AutomatenProfil.TabIndex = 3;
            this.lbl_AutomatenProfil.Text = "Automatenschnittstelle";
            //
            // cmbAutomatenProfil
            //
            this.cmbAutomatenProfil.FormattingEnabled = true;
            this.cmbAutomatenProfil.Location = new Point(211, 59);
            this.cmbAutomatenProfil.Name = "cmbAutomatenProfil";
            this.cmbAutomatenProfil.Size = new Size(155, 21);
            this.cmbAutomatenProfil.TabIndex = 4;
            this.cmbAutomatenProfil.SelectedIndexChanged += new System.EventHandler(this.cmbAutomatenProfil_SelectedIndexChanged);
            //
            // lbl_AutomatenProfil1
            //
            this.lbl_AutomatenProfil1.AutoSize = true;
            this.lbl_AutomatenProfil1.Location = new Point(12, 86);
            this.lbl_AutomatenProfil1.Name = "lbl_AutomatenProfil1";
            this.lbl_AutomatenProfil1.Size = new Size(80, 13);
            this.lbl_AutomatenProfil1.TabIndex = 5;
            this.lbl_AutomatenProfil1.Text = "Automatenprofil";
            //
            // cmbAutomatenProfil1
            //
            this.cmbAutomatenProfil1.FormattingEnabled = true;
            this.cmbAutomatenProfil1.Location = new Point(211, 83);
            this.cmbAutomatenProfil1.Name = "cmbAutomatenProfil1";
            this.cmbAutomatenProfil1.Size = new Size(155, 21);
            this.cmbAutomatenProfil1.TabIndex = 6;
            this.cmbAutomatenProfil1.SelectedIndexChanged += new System.EventHandler(this.cmbAutomatenProfil1_SelectedIndexChanged);
            //
            // lbl_Kreditsystem
            //
            this.lbl_Kreditsystem.AutoSize = true;
            this.lbl_Kreditsystem.Location = new Point(6, 17);
            this.lbl_Kreditsystem.Name = "lbl_Kreditsystem";
            this.lbl_Kreditsystem.Size = new Size(66, 13);
            this.lbl_Kreditsystem.TabIndex = 0;
            this.lbl_Kreditsystem.Text = "Kreditsystem";
            //
            // cmbKreditsystem
            //
            this.cmbKreditsystem.FormattingEnabled = true;
            this.cmbKreditsystem.Location = new Point(251, 13);
            this.cmbKreditsystem.Name = "cmbKreditsystem";
            this.cmbKreditsystem.Size = new Size(151, 21);
            this.cmbKreditsystem.TabIndex = 1;
            this.cmbKreditsystem.SelectedIndexChanged += new System.EventHandler(this.cmbKreditsystem_SelectedIndexChanged);
            //
            // lbl_Verkaufsmodus
            //
            this.lbl_Verkaufsmodus.AutoSize = true;
            this.lbl_Verkaufsmodus.Location = new Point(6, 71);
            this.lbl_Verkaufsmodus.Name = "lbl_Verkaufsmodus";
            this.lbl_Verkaufsmodus.Size = new Size(80, 13);
            this.lbl_Verkaufsmodus.TabIndex = 6;
            this.lbl_Verkaufsmodus.Text = "Verkaufsmodus";
            //
            // cmbVerkaufsmodus
            //
            this.cmbVerkaufsmodus.FormattingEnabled = true;
            this.cmbVerkaufsmodus.Location = new Point(251, 68);
            this.cmbVerkaufsmodus.Name = "cmbVerkaufsmodus";
            this.cmbVerkaufsmodus.Size = new Size(151, 21);
            this.cmbVerkaufsmodus.TabIndex = 7;
            this.cmbVerkaufsmodus.SelectedIndexChanged += new System.EventHandler(this.cmbVerkaufsmodus_SelectedIndexChanged);
            //
            // chkMischzahlung
            //
            this.chkMischzahlung.AutoSize = true;
            this.chkMischzahlung.BackColor = SystemColors.Control;
            this.chkMischzahlung.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMischzahlung.Location = new Point(232, 217);
            this.chkMischzahlung.Name = "chkMischzahlung";
            this.chkMischzahlung.Size = new Size(15, 14);
            this.chkMischzahlung.TabIndex = 25;
            this.chkMischzahlung.TextAlign = ContentAlignment.MiddleRight;
            this.chkMischzahlung.UseVisualStyleBackColor = false;
            this.chkMischzahlung.CheckedChanged += new System.EventHandler(this.chkMischzahlung_CheckedChanged);
            //
            // lbl_MaxKreditAnz
            //
            this.lbl_MaxKreditAnz.AutoSize = true;
            this.lbl_MaxKreditAnz.Location = new Point(6, 134);
            this.lbl_MaxKreditAnz.Name = "lbl_MaxKreditAnz";
            this.lbl_MaxKreditAnz.Size = new Size(105, 13);
            this.lbl_MaxKreditAnz.TabIndex = 12;
            this.lbl_MaxKreditAnz.Text = "Max.Kredit Annahme";
            //
            // cmbMaxKreditAnz
            //
            this.cmbMaxKreditAnz.FormattingEnabled = true;
            this.cmbMaxKreditAnz.Location = new Point(251, 130);
            this.cmbMaxKreditAnz.Name = "cmbMaxKreditAnz";
            this.cmbMaxKreditAnz.Size = new Size(151, 21);
            this.cmbMaxKreditAnz.TabIndex = 13;
            this.cmbMaxKreditAnz.SelectedIndexChanged += new System.EventHandler(this.cmbMaxKreditAnz_SelectedIndexChanged);
            //
            // lbl_MaxKredit
            //
            this.lbl_MaxKredit.AutoSize = true;
            this.lbl_MaxKredit.Location = new Point(6, 157);
            this.lbl_MaxKredit.Name = "lbl_MaxKredit";
            this.lbl_MaxKredit.Size = new Size(57, 13);
            this.lbl_MaxKredit.TabIndex = 14;
            this.lbl_MaxKredit.Text = "Max.Kredit";
            //
            // txtMaxKredit
            //
            this.txtMaxKredit.BackColor = Color.LightGray;
            this.txtMaxKredit.Location = new Point(251, 154);
            this.txtMaxKredit.Name = "txtMaxKredit";
            this.txtMaxKredit.Size = new Size(45, 20);
            this.txtMaxKredit.TabIndex = 15;
            this.txtMaxKredit.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.TxtMaxKredit_MaskInputRejected);
            this.txtMaxKredit.TextChanged += new System.EventHandler(this.txtMaxKredit_TextChanged);
            this.txtMaxKredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMaxKredit_KeyPress);
            this.txtMaxKredit.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMaxKredit_Validating);
            //
            // lbl_Rueckgabe
            //
            this.lbl_Rueckgabe.AutoSize = true;
            this.lbl_Rueckgabe.Location = new Point(6, 95);
            this.lbl_Rueckgabe.Name = "lbl_Rueckgabe";
            this.lbl_Rueckgabe.Size = new Size(57, 13);
            this.lbl_Rueckgabe.TabIndex = 8;
            this.lbl_Rueckgabe.Text = "Rückgabe";
            //
            // cmbRueckgabe
            //
            this.cmbRueckgabe.FormattingEnabled = true;
            this.cmbRueckgabe.Location = new Point(251, 92);
            this.cmbRueckgabe.Name = "cmbRueckgabe";
            this.cmbRueckgabe.Size = new Size(151, 21);
            this.cmbRueckgabe.TabIndex = 9;
            this.cmbRueckgabe.SelectedIndexChanged += new System.EventHandler(this.cmbRueckgabe_SelectedIndexChanged);
            //
            // chkRueckgabeFehler
            //
            this.chkRueckgabeFehler.AutoSize = true;
            this.chkRueckgabeFehler.BackColor = SystemColors.Control;
            this.chkRueckgabeFehler.ImageAlign = ContentAlignment.MiddleRight;
            this.chkRueckgabeFehler.Location = new Point(251, 115);
            this.chkRueckgabeFehler.Name = "chkRueckgabeFehler";
            this.chkRueckgabeFehler.Size = new Size(15, 14);
            this.chkRueckgabeFehler.TabIndex = 11;
            this.chkRueckgabeFehler.TextAlign = ContentAlignment.MiddleRight;
            this.chkRueckgabeFehler.UseVisualStyleBackColor = false;
            this.chkRueckgabeFehler.CheckedChanged += new System.EventHandler(this.chkRueckgabeFehler_CheckedChanged);
            //
            // chkAkku
            //
            this.chkAkku.AutoSize = true;
            this.chkAkku.BackColor = SystemColors.Control;
            this.chkAkku.ImageAlign = ContentAlignment.MiddleRight;
            this.chkAkku.Location = new Point(230, 15);
            this.chkAkku.Name = "chkAkku";
            this.chkAkku.Size = new Size(15, 14);
            this.chkAkku.TabIndex = 1;
            this.chkAkku.TextAlign = ContentAlignment.MiddleRight;
            this.chkAkku.UseVisualStyleBackColor = false;
            this.chkAkku.CheckedChanged += new System.EventHandler(this.chkAkku_CheckedChanged);
            //
            // lbl_Sperrmaske
            //
            this.lbl_Sperrmaske.AutoSize = true;
            this.lbl_Sperrmaske.Location = new Point(6, 180);
            this.lbl_Sperrmaske.Name = "lbl_Sperrmaske";
            this.lbl_Sperrmaske.Size = new Size(63, 13);
            this.lbl_Sperrmaske.TabIndex = 16;
            this.lbl_Sperrmaske.Text = "Sperrmaske";
            //
            // cmbSperrmaske
            //
            this.cmbSperrmaske.FormattingEnabled = true;
            this.cmbSperrmaske.Location = new Point(251, 177);
            this.cmbSperrmaske.Name = "cmbSperrmaske";
            this.cmbSperrmaske.Size = new Size(151, 21);
            this.cmbSperrmaske.TabIndex = 17;
            this.cmbSperrmaske.SelectedIndexChanged += new System.EventHandler(this.cmbSperrmaske_SelectedIndexChanged);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Magenta;
            this.label10.Location = new Point(9, 397);
            this.label10.Name = "label10";
            this.label10.Size = new Size(95, 13);
            this.label10.TabIndex = 33;
            this.label10.Text = "Automatennummer";
            this.label10.Visible = false;
            //
            // lblAutomatennummer
            //
            this.lblAutomatennummer.AutoSize = true;
            this.lblAutomatennummer.BackColor = Color.Magenta;
            this.lblAutomatennummer.Location = new Point(208, 399);
            this.lblAutomatennummer.Name = "lblAutomatennummer";
            this.lblAutomatennummer.Size = new Size(148, 13);
            this.lblAutomatennummer.TabIndex = 0;
            this.lblAutomatennummer.Text = "                                               ";
            this.lblAutomatennummer.Visible = false;
            //
            // cmdReadEVA_2
            //
            this.cmdReadEVA_2.Location = new Point(8, 18);
            this.cmdReadEVA_2.Name = "cmdReadEVA_2";
            this.cmdReadEVA_2.Size = new Size(156, 40);
            this.cmdReadEVA_2.TabIndex = 0;
            this.cmdReadEVA_2.Text = "VenCube Konfiguration einlesen/speichern";
            this.cmdReadEVA_2.UseVisualStyleBackColor = true;
            this.cmdReadEVA_2.Click += new System.EventHandler(this.cmdReadEVA_2_Click);
            //
            // lbl_SSL_Profil
            //
            this.lbl_SSL_Profil.AutoSize = true;
            this.lbl_SSL_Profil.Location = new Point(13, 17);
            this.lbl_SSL_Profil.Name = "lbl_SSL_Profil";
            this.lbl_SSL_Profil.Size = new Size(53, 13);
            this.lbl_SSL_Profil.TabIndex = 0;
            this.lbl_SSL_Profil.Text = "SSL Profil";
            //
            // cmbSSL_Profil
            //
            this.cmbSSL_Profil.FormattingEnabled = true;
            this.cmbSSL_Profil.Location = new Point(210, 14);
            this.cmbSSL_Profil.Name = "cmbSSL_Profil";
            this.cmbSSL_Profil.Size = new Size(155, 21);
            this.cmbSSL_Profil.TabIndex = 1;
            this.cmbSSL_Profil.SelectedIndexChanged += new System.EventHandler(this.cmbSSL_Profil_SelectedIndexChanged);
            //
            // lbl_Aufbuchung
            //
            this.lbl_Aufbuchung.AutoSize = true;
            this.lbl_Aufbuchung.Location = new Point(9, 68);
            this.lbl_Aufbuchung.Name = "lbl_Aufbuchung";
            this.lbl_Aufbuchung.Size = new Size(65, 13);
            this.lbl_Aufbuchung.TabIndex = 7;
            this.lbl_Aufbuchung.Text = "Aufbuchung";
            //
            // cmbAufbuchung
            //
            this.cmbAufbuchung.FormattingEnabled = true;
            this.cmbAufbuchung.Location = new Point(232, 65);
            this.cmbAufbuchung.Name = "cmbAufbuchung";
            this.cmbAufbuchung.Size = new Size(155, 21);
            this.cmbAufbuchung.TabIndex = 8;
            this.cmbAufbuchung.SelectedIndexChanged += new System.EventHandler(this.cmbAufbuchung_SelectedIndexChanged);
            //
            // lblPorts
            //
            this.lblPorts.AutoSize = true;
            this.lblPorts.Location = new Point(12, 62);
            this.lblPorts.Name = "lblPorts";
            this.lblPorts.Size = new Size(104, 13);
            this.lblPorts.TabIndex = 0;
            this.lblPorts.Text = "Serielle Schnittstelle:";
            //
            // cmbPorts
            //
            this.cmbPorts.FormattingEnabled = true;
            this.cmbPorts.Location = new Point(14, 84);
            this.cmbPorts.Name = "cmbPorts";
            this.cmbPorts.Size = new Size(155, 21);
            this.cmbPorts.TabIndex = 2;
            this.cmbPorts.DropDown += new System.EventHandler(this.cmbPorts_DropDown);
            this.cmbPorts.SelectedIndexChanged += new System.EventHandler(this.cmdPorts_SelectedIndexChanged);
            //
            // cmdWriteChanges
            //
            this.cmdWriteChanges.Location = new Point(5, 60);
            this.cmdWriteChanges.Name = "cmdWriteChanges";
            this.cmdWriteChanges.Size = new Size(284, 29);
            this.cmdWriteChanges.TabIndex = 1;
            this.cmdWriteChanges.Text = "Änderungen senden";
            this.cmdWriteChanges.UseVisualStyleBackColor = true;
            this.cmdWriteChanges.Click += new System.EventHandler(this.cmdWriteChanges_Click);
            //
            // cmdReadEvaDirect
            //
            this.cmdReadEvaDirect.Location = new Point(6, 24);
            this.cmdReadEvaDirect.Name = "cmdReadEvaDirect";
            this.cmdReadEvaDirect.Size = new Size(284, 29);
            this.cmdReadEvaDirect.TabIndex = 0;
            this.cmdReadEvaDirect.Text = "VenCube auslesen";
            this.cmdReadEvaDirect.UseVisualStyleBackColor = true;
            this.cmdReadEvaDirect.Click += new System.EventHandler(this.cmdReadEvaDirect_Click);
            //
            // chkCashSales
            //
            this.chkCashSales.AutoSize = true;
            this.chkCashSales.BackColor = SystemColors.Control;
            this.chkCashSales.ImageAlign = ContentAlignment.MiddleRight;
            this.chkCashSales.Location = new Point(211, 155);
            this.chkCashSales.Name = "chkCashSales";
            this.chkCashSales.Size = new Size(15, 14);
            this.chkCashSales.TabIndex = 12;
            this.chkCashSales.TextAlign = ContentAlignment.MiddleRight;
            this.chkCashSales.UseVisualStyleBackColor = false;
            this.chkCashSales.CheckedChanged += new System.EventHandler(this.chkCashSales_CheckedChanged);
            //
            // txtKartenlimit
            //
            this.txtKartenlimit.BackColor = Color.LightGray;
            this.txtKartenlimit.Location = new Point(232, 41);
            this.txtKartenlimit.Name = "txtKartenlimit";
            this.txtKartenlimit.Size = new Size(45, 20);
            this.txtKartenlimit.TabIndex = 6;
            this.txtKartenlimit.TextChanged += new System.EventHandler(this.txtKartenlimit_TextChanged);
            this.txtKartenlimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtKartenlimit_KeyPress);
            this.txtKartenlimit.Validating += new System.ComponentModel.CancelEventHandler(this.TxtKartenlimit_Validating);
            //
            // lbl_Kartenlimit
            //
            this.lbl_Kartenlimit.AutoSize = true;
            this.lbl_Kartenlimit.Location = new Point(9, 44);
            this.lbl_Kartenlimit.Name = "lbl_Kartenlimit";
            this.lbl_Kartenlimit.Size = new Size(55, 13);
            this.lbl_Kartenlimit.TabIndex = 5;
            this.lbl_Kartenlimit.Text = "Kartenlimit";
            //
            // lbl_Netzauswahl
            //
            this.lbl_Netzauswahl.AutoSize = true;
            this.lbl_Netzauswahl.Location = new Point(13, 40);
            this.lbl_Netzauswahl.Name = "lbl_Netzauswahl";
            this.lbl_Netzauswahl.Size = new Size(68, 13);
            this.lbl_Netzauswahl.TabIndex = 2;
            this.lbl_Netzauswahl.Text = "Netzauswahl";
            //
            // cmbNetzauswahl
            //
            this.cmbNetzauswahl.FormattingEnabled = true;
            this.cmbNetzauswahl.Location = new Point(210, 37);
            this.cmbNetzauswahl.Name = "cmbNetzauswahl";
            this.cmbNetzauswahl.Size = new Size(155, 21);
            this.cmbNetzauswahl.TabIndex = 3;
            this.cmbNetzauswahl.SelectedIndexChanged += new System.EventHandler(this.cmbNetzauswahl_SelectedIndexChanged_1);
            //
            // txtMaxRueckAnz
            //
            this.txtMaxRueckAnz.BackColor = Color.Magenta;
            this.txtMaxRueckAnz.Location = new Point(684, 611);
            this.txtMaxRueckAnz.Mask = "99999999";
            this.txtMaxRueckAnz.Name = "txtMaxRueckAnz";
            this.txtMaxRueckAnz.Size = new Size(45, 20);
            this.txtMaxRueckAnz.TabIndex = 21;
            this.txtMaxRueckAnz.Visible = false;
            this.txtMaxRueckAnz.TextChanged += new System.EventHandler(this.txtMaxRueckAnz_TextChanged);
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Magenta;
            this.label16.Location = new Point(526, 614);
            this.label16.Name = "label16";
            this.label16.Size = new Size(83, 13);
            this.label16.TabIndex = 20;
            this.label16.Text = "Max. Rückgabe";
            this.label16.Visible = false;
            //
            // txtMaxRueck
            //
            this.txtMaxRueck.BackColor = Color.LightGray;
            this.txtMaxRueck.Location = new Point(261, 119);
            this.txtMaxRueck.Name = "txtMaxRueck";
            this.txtMaxRueck.Size = new Size(45, 20);
            this.txtMaxRueck.TabIndex = 11;
            this.txtMaxRueck.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.TxtMaxRueck_MaskInputRejected);
            this.txtMaxRueck.TextChanged += new System.EventHandler(this.txtMaxRueck_TextChanged);
            this.txtMaxRueck.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMaxRueck_KeyPress);
            this.txtMaxRueck.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMaxRueck_Validating);
            //
            // lbl_MaxRueck
            //
            this.lbl_MaxRueck.AutoSize = true;
            this.lbl_MaxRueck.Location = new Point(6, 122);
            this.lbl_MaxRueck.Name = "lbl_MaxRueck";
            this.lbl_MaxRueck.Size = new Size(83, 13);
            this.lbl_MaxRueck.TabIndex = 10;
            this.lbl_MaxRueck.Text = "Max. Rückgabe";
            //
            // txtWechselgeld
            //
            this.txtWechselgeld.BackColor = Color.LightGray;
            this.txtWechselgeld.Location = new Point(261, 95);
            this.txtWechselgeld.Name = "txtWechselgeld";
            this.txtWechselgeld.Size = new Size(45, 20);
            this.txtWechselgeld.TabIndex = 9;
            this.txtWechselgeld.TextChanged += new System.EventHandler(this.txtWechselgeld_TextChanged);
            this.txtWechselgeld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtWechselgeld_KeyPress);
            this.txtWechselgeld.Validating += new System.ComponentModel.CancelEventHandler(this.TxtWechselgeld_Validating);
            //
            // chkTastatur
            //
            this.chkTastatur.AutoSize = true;
            this.chkTastatur.BackColor = SystemColors.Control;
            this.chkTastatur.ImageAlign = ContentAlignment.MiddleRight;
            this.chkTastatur.Location = new Point(261, 78);
            this.chkTastatur.Name = "chkTastatur";
            this.chkTastatur.Size = new Size(15, 14);
            this.chkTastatur.TabIndex = 7;
            this.chkTastatur.TextAlign = ContentAlignment.MiddleRight;
            this.chkTastatur.UseVisualStyleBackColor = false;
            this.chkTastatur.CheckedChanged += new System.EventHandler(this.chkTastatur_CheckedChanged);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.txtMA5_FCV_01);
            this.groupBox1.Controls.Add(this.lbl_MA5_FCV_01);
            this.groupBox1.Controls.Add(this.grpMA5_CGW);
            this.groupBox1.Controls.Add(this.chkFlaschenruecknahme);
            this.groupBox1.Controls.Add(this.lbl_MA5_DST_01);
            this.groupBox1.Controls.Add(this.lbl_Flaschenruecknahme);
            this.groupBox1.Controls.Add(this.chkMA5_DST_01);
            this.groupBox1.Controls.Add(this.lbl_MA5_CCRBLC_01);
            this.groupBox1.Controls.Add(this.chkMA5_CCRBLC_01);
            this.groupBox1.Controls.Add(this.cmbID4_01);
            this.groupBox1.Controls.Add(this.txtMA5_GW120_06);
            this.groupBox1.Controls.Add(this.lbl_MA5_GW120_06);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.lbl_MA5_GW98_01);
            this.groupBox1.Controls.Add(this.cmbMA5_GW98_01);
            this.groupBox1.Controls.Add(this.lbl_MA5_ID4_01);
            this.groupBox1.Controls.Add(this.lbl_MA5_AWI_01);
            this.groupBox1.Controls.Add(this.chkMA5_AWI_01);
            this.groupBox1.Controls.Add(this.lbl_MA5_CGW);
            this.groupBox1.Controls.Add(this.lbl_CashSales);
            this.groupBox1.Controls.Add(this.chkCashSales);
            this.groupBox1.Controls.Add(this.lbl_MA5_GW120_07);
            this.groupBox1.Controls.Add(this.cmbMDB_Level);
            this.groupBox1.Controls.Add(this.cmbMA5_GW120_07);
            this.groupBox1.Controls.Add(this.lbl_MDB_Level);
            this.groupBox1.Controls.Add(this.lbl_AutomatenProfil1);
            this.groupBox1.Controls.Add(this.cmbAutomatenProfil1);
            this.groupBox1.Controls.Add(this.lbl_AutomatenProfil);
            this.groupBox1.Controls.Add(this.cmbAutomatenProfil);
            this.groupBox1.Controls.Add(this.lblAutomatennummer);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new Point(325, 580);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(457, 80);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Automat";
            this.groupBox1.Visible = false;
            //
            // txtMA5_FCV_01
            //
            this.txtMA5_FCV_01.BackColor = Color.LightGray;
            this.txtMA5_FCV_01.Location = new Point(211, 372);
            this.txtMA5_FCV_01.Name = "txtMA5_FCV_01";
            this.txtMA5_FCV_01.Size = new Size(45, 20);
            this.txtMA5_FCV_01.TabIndex = 30;
            this.txtMA5_FCV_01.TextChanged += new System.EventHandler(this.txtMA5_FCV_01_TextChanged);
            this.txtMA5_FCV_01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMA5_FCV_01_KeyPress);
            this.txtMA5_FCV_01.Validating += new System.ComponentModel.CancelEventHandler(this.txtMA5_FCV_01_Validating);
            //
            // lbl_MA5_FCV_01
            //
            this.lbl_MA5_FCV_01.AutoSize = true;
            this.lbl_MA5_FCV_01.Location = new Point(12, 375);
            this.lbl_MA5_FCV_01.Name = "lbl_MA5_FCV_01";
            this.lbl_MA5_FCV_01.Size = new Size(87, 26);
            this.lbl_MA5_FCV_01.TabIndex = 29;
            this.lbl_MA5_FCV_01.Text = "Freiverkauf Fake\r\nKredit";
            //
            // grpMA5_CGW
            //
            this.grpMA5_CGW.BackColor = Color.Transparent;
            this.grpMA5_CGW.Controls.Add(this.optMA5_CGW_03);
            this.grpMA5_CGW.Controls.Add(this.optMA5_CGW_02);
            this.grpMA5_CGW.Controls.Add(this.optMA5_CGW_01);
            this.grpMA5_CGW.Location = new Point(211, 168);
            this.grpMA5_CGW.Name = "grpMA5_CGW";
            this.grpMA5_CGW.Size = new Size(155, 59);
            this.grpMA5_CGW.TabIndex = 14;
            this.grpMA5_CGW.TabStop = false;
            //
            // optMA5_CGW_03
            //
            this.optMA5_CGW_03.AutoSize = true;
            this.optMA5_CGW_03.Location = new Point(6, 39);
            this.optMA5_CGW_03.Name = "optMA5_CGW_03";
            this.optMA5_CGW_03.Size = new Size(76, 17);
            this.optMA5_CGW_03.TabIndex = 2;
            this.optMA5_CGW_03.Text = "FTL Sielaff";
            this.optMA5_CGW_03.UseVisualStyleBackColor = true;
            this.optMA5_CGW_03.CheckedChanged += new System.EventHandler(this.optMA5_CGW_03_CheckedChanged);
            //
            // optMA5_CGW_02
            //
            this.optMA5_CGW_02.AutoSize = true;
            this.optMA5_CGW_02.Location = new Point(6, 24);
            this.optMA5_CGW_02.Name = "optMA5_CGW_02";
            this.optMA5_CGW_02.Size = new Size(78, 17);
            this.optMA5_CGW_02.TabIndex = 1;
            this.optMA5_CGW_02.Text = "FTL Vendo";
            this.optMA5_CGW_02.UseVisualStyleBackColor = true;
            this.optMA5_CGW_02.CheckedChanged += new System.EventHandler(this.optMA5_CGW_02_CheckedChanged);
            //
            // optMA5_CGW_01
            //
            this.optMA5_CGW_01.AutoSize = true;
            this.optMA5_CGW_01.Location = new Point(6, 8);
            this.optMA5_CGW_01.Name = "optMA5_CGW_01";
            this.optMA5_CGW_01.Size = new Size(64, 17);
            this.optMA5_CGW_01.TabIndex = 0;
            this.optMA5_CGW_01.Text = "FTL aus";
            this.optMA5_CGW_01.UseVisualStyleBackColor = true;
            this.optMA5_CGW_01.CheckedChanged += new System.EventHandler(this.optMA5_CGW_01_CheckedChanged);
            //
            // chkFlaschenruecknahme
            //
            this.chkFlaschenruecknahme.AutoSize = true;
            this.chkFlaschenruecknahme.BackColor = SystemColors.Control;
            this.chkFlaschenruecknahme.ImageAlign = ContentAlignment.MiddleRight;
            this.chkFlaschenruecknahme.Location = new Point(211, 322);
            this.chkFlaschenruecknahme.Name = "chkFlaschenruecknahme";
            this.chkFlaschenruecknahme.Size = new Size(15, 14);
            this.chkFlaschenruecknahme.TabIndex = 24;
            this.chkFlaschenruecknahme.TextAlign = ContentAlignment.MiddleRight;
            this.chkFlaschenruecknahme.UseVisualStyleBackColor = false;
            this.chkFlaschenruecknahme.CheckedChanged += new System.EventHandler(this.chkFlaschenruecknahme_CheckedChanged);
            //
            // lbl_MA5_DST_01
            //
            this.lbl_MA5_DST_01.AutoSize = true;
            this.lbl_MA5_DST_01.BackColor = SystemColors.Control;
            this.lbl_MA5_DST_01.Location = new Point(12, 356);
            this.lbl_MA5_DST_01.Name = "lbl_MA5_DST_01";
            this.lbl_MA5_DST_01.Size = new Size(48, 13);
            this.lbl_MA5_DST_01.TabIndex = 27;
            this.lbl_MA5_DST_01.Text = "Wurlitzer";
            this.lbl_MA5_DST_01.Click += new System.EventHandler(this.Lbl_MA5_DST_01_Click);
            //
            // lbl_Flaschenruecknahme
            //
            this.lbl_Flaschenruecknahme.AutoSize = true;
            this.lbl_Flaschenruecknahme.Location = new Point(12, 321);
            this.lbl_Flaschenruecknahme.Name = "lbl_Flaschenruecknahme";
            this.lbl_Flaschenruecknahme.Size = new Size(103, 13);
            this.lbl_Flaschenruecknahme.TabIndex = 23;
            this.lbl_Flaschenruecknahme.Text = "Flaschenrücknahme";
            this.lbl_Flaschenruecknahme.Click += new System.EventHandler(this.Label18_Click);
            //
            // chkMA5_DST_01
            //
            this.chkMA5_DST_01.AutoSize = true;
            this.chkMA5_DST_01.BackColor = SystemColors.Control;
            this.chkMA5_DST_01.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_DST_01.Location = new Point(211, 356);
            this.chkMA5_DST_01.Name = "chkMA5_DST_01";
            this.chkMA5_DST_01.Size = new Size(15, 14);
            this.chkMA5_DST_01.TabIndex = 28;
            this.chkMA5_DST_01.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_DST_01.UseVisualStyleBackColor = false;
            this.chkMA5_DST_01.CheckedChanged += new System.EventHandler(this.ChkMA5_DST_01_CheckedChanged);
            //
            // lbl_MA5_CCRBLC_01
            //
            this.lbl_MA5_CCRBLC_01.AutoSize = true;
            this.lbl_MA5_CCRBLC_01.BackColor = SystemColors.Control;
            this.lbl_MA5_CCRBLC_01.Location = new Point(12, 339);
            this.lbl_MA5_CCRBLC_01.Name = "lbl_MA5_CCRBLC_01";
            this.lbl_MA5_CCRBLC_01.Size = new Size(38, 13);
            this.lbl_MA5_CCRBLC_01.TabIndex = 25;
            this.lbl_MA5_CCRBLC_01.Text = "HVMC";
            this.lbl_MA5_CCRBLC_01.Click += new System.EventHandler(this.Lbl_MA5_CCRBLC_01_Click);
            //
            // chkMA5_CCRBLC_01
            //
            this.chkMA5_CCRBLC_01.AutoSize = true;
            this.chkMA5_CCRBLC_01.BackColor = SystemColors.Control;
            this.chkMA5_CCRBLC_01.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_CCRBLC_01.Location = new Point(211, 339);
            this.chkMA5_CCRBLC_01.Name = "chkMA5_CCRBLC_01";
            this.chkMA5_CCRBLC_01.Size = new Size(15, 14);
            this.chkMA5_CCRBLC_01.TabIndex = 26;
            this.chkMA5_CCRBLC_01.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_CCRBLC_01.UseVisualStyleBackColor = false;
            this.chkMA5_CCRBLC_01.CheckedChanged += new System.EventHandler(this.ChkMA5_CCRBLC_01_CheckedChanged);
            //
            // cmbID4_01
            //
            this.cmbID4_01.BackColor = Color.LightGray;
            this.cmbID4_01.FormattingEnabled = true;
            this.cmbID4_01.Location = new Point(211, 251);
            this.cmbID4_01.Name = "cmbID4_01";
            this.cmbID4_01.Size = new Size(155, 21);
            this.cmbID4_01.TabIndex = 18;
            this.cmbID4_01.SelectedIndexChanged += new System.EventHandler(this.CmbMA5_ID4_01_SelectedIndexChanged);
            //
            // txtMA5_GW120_06
            //
            this.txtMA5_GW120_06.BackColor = Color.LightGray;
            this.txtMA5_GW120_06.Location = new Point(211, 299);
            this.txtMA5_GW120_06.Name = "txtMA5_GW120_06";
            this.txtMA5_GW120_06.Size = new Size(45, 20);
            this.txtMA5_GW120_06.TabIndex = 22;
            this.txtMA5_GW120_06.TextChanged += new System.EventHandler(this.TxtMA5_GW120_06_TextChanged);
            this.txtMA5_GW120_06.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMA5_GW120_06_KeyPress);
            this.txtMA5_GW120_06.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMA5_GW120_06_Validating);
            //
            // lbl_MA5_GW120_06
            //
            this.lbl_MA5_GW120_06.AutoSize = true;
            this.lbl_MA5_GW120_06.BackColor = SystemColors.Control;
            this.lbl_MA5_GW120_06.Location = new Point(12, 302);
            this.lbl_MA5_GW120_06.Name = "lbl_MA5_GW120_06";
            this.lbl_MA5_GW120_06.Size = new Size(76, 13);
            this.lbl_MA5_GW120_06.TabIndex = 21;
            this.lbl_MA5_GW120_06.Text = "VMC Error/min";
            this.lbl_MA5_GW120_06.Click += new System.EventHandler(this.Lbl_MA5_GW120_06_Click);
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.BackColor = Color.FromArgb(192, 0, 192);
            this.label36.Location = new Point(13, 387);
            this.label36.Name = "label36";
            this.label36.Size = new Size(93, 13);
            this.label36.TabIndex = 31;
            this.label36.Text = "Währungszeichen";
            this.label36.Visible = false;
            this.label36.Click += new System.EventHandler(this.Label36_Click);
            //
            // comboBox2
            //
            this.comboBox2.BackColor = Color.FromArgb(192, 0, 192);
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(212, 384);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(155, 21);
            this.comboBox2.TabIndex = 32;
            this.comboBox2.Visible = false;
            //
            // lbl_MA5_GW98_01
            //
            this.lbl_MA5_GW98_01.AutoSize = true;
            this.lbl_MA5_GW98_01.BackColor = SystemColors.Control;
            this.lbl_MA5_GW98_01.Location = new Point(12, 278);
            this.lbl_MA5_GW98_01.Name = "lbl_MA5_GW98_01";
            this.lbl_MA5_GW98_01.Size = new Size(95, 13);
            this.lbl_MA5_GW98_01.TabIndex = 19;
            this.lbl_MA5_GW98_01.Text = "BDV Einstellungen";
            //
            // cmbMA5_GW98_01
            //
            this.cmbMA5_GW98_01.BackColor = Color.LightGray;
            this.cmbMA5_GW98_01.FormattingEnabled = true;
            this.cmbMA5_GW98_01.Location = new Point(211, 275);
            this.cmbMA5_GW98_01.Name = "cmbMA5_GW98_01";
            this.cmbMA5_GW98_01.Size = new Size(155, 21);
            this.cmbMA5_GW98_01.TabIndex = 20;
            this.cmbMA5_GW98_01.SelectedIndexChanged += new System.EventHandler(this.CmbMA5_GW98_01_SelectedIndexChanged);
            //
            // lbl_MA5_ID4_01
            //
            this.lbl_MA5_ID4_01.AutoSize = true;
            this.lbl_MA5_ID4_01.BackColor = SystemColors.Control;
            this.lbl_MA5_ID4_01.Location = new Point(12, 254);
            this.lbl_MA5_ID4_01.Name = "lbl_MA5_ID4_01";
            this.lbl_MA5_ID4_01.Size = new Size(71, 13);
            this.lbl_MA5_ID4_01.TabIndex = 17;
            this.lbl_MA5_ID4_01.Text = "Dezimalpunkt";
            //
            // lbl_MA5_AWI_01
            //
            this.lbl_MA5_AWI_01.AutoSize = true;
            this.lbl_MA5_AWI_01.BackColor = SystemColors.Control;
            this.lbl_MA5_AWI_01.Location = new Point(12, 235);
            this.lbl_MA5_AWI_01.Name = "lbl_MA5_AWI_01";
            this.lbl_MA5_AWI_01.Size = new Size(95, 13);
            this.lbl_MA5_AWI_01.TabIndex = 15;
            this.lbl_MA5_AWI_01.Text = "Always IDLE/VMC";
            //
            // chkMA5_AWI_01
            //
            this.chkMA5_AWI_01.AutoSize = true;
            this.chkMA5_AWI_01.BackColor = SystemColors.Control;
            this.chkMA5_AWI_01.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_AWI_01.Location = new Point(211, 235);
            this.chkMA5_AWI_01.Name = "chkMA5_AWI_01";
            this.chkMA5_AWI_01.Size = new Size(15, 14);
            this.chkMA5_AWI_01.TabIndex = 16;
            this.chkMA5_AWI_01.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_AWI_01.UseVisualStyleBackColor = false;
            this.chkMA5_AWI_01.CheckedChanged += new System.EventHandler(this.ChkMA5_AWI_01_CheckedChanged);
            //
            // lbl_MA5_CGW
            //
            this.lbl_MA5_CGW.AutoSize = true;
            this.lbl_MA5_CGW.Location = new Point(12, 178);
            this.lbl_MA5_CGW.Name = "lbl_MA5_CGW";
            this.lbl_MA5_CGW.Size = new Size(63, 13);
            this.lbl_MA5_CGW.TabIndex = 13;
            this.lbl_MA5_CGW.Text = "FTL / CGW";
            //
            // lbl_CashSales
            //
            this.lbl_CashSales.AutoSize = true;
            this.lbl_CashSales.Location = new Point(12, 155);
            this.lbl_CashSales.Name = "lbl_CashSales";
            this.lbl_CashSales.Size = new Size(89, 13);
            this.lbl_CashSales.TabIndex = 11;
            this.lbl_CashSales.Text = "Cash Sale / VMC";
            //
            // lbl_MA5_GW120_07
            //
            this.lbl_MA5_GW120_07.AutoSize = true;
            this.lbl_MA5_GW120_07.BackColor = SystemColors.Control;
            this.lbl_MA5_GW120_07.Location = new Point(12, 110);
            this.lbl_MA5_GW120_07.Name = "lbl_MA5_GW120_07";
            this.lbl_MA5_GW120_07.Size = new Size(61, 13);
            this.lbl_MA5_GW120_07.TabIndex = 7;
            this.lbl_MA5_GW120_07.Text = "Preismodus";
            //
            // cmbMA5_GW120_07
            //
            this.cmbMA5_GW120_07.BackColor = SystemColors.Window;
            this.cmbMA5_GW120_07.FormattingEnabled = true;
            this.cmbMA5_GW120_07.Location = new Point(211, 107);
            this.cmbMA5_GW120_07.Name = "cmbMA5_GW120_07";
            this.cmbMA5_GW120_07.Size = new Size(155, 21);
            this.cmbMA5_GW120_07.TabIndex = 8;
            this.cmbMA5_GW120_07.SelectedIndexChanged += new System.EventHandler(this.CmbMA5_GW120_07_SelectedIndexChanged);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.cmbSSL_Profil);
            this.groupBox2.Controls.Add(this.lbl_SSL_Profil);
            this.groupBox2.Controls.Add(this.cmbNetzauswahl);
            this.groupBox2.Controls.Add(this.lbl_Netzauswahl);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Location = new Point(358, 692);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(371, 63);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Modem";
            this.groupBox2.Visible = false;
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.lbl_MA5_KSPL);
            this.groupBox4.Controls.Add(this.lbl_MA5_MDBD_01);
            this.groupBox4.Controls.Add(this.chkMA5_MDBD_01);
            this.groupBox4.Controls.Add(this.label59);
            this.groupBox4.Controls.Add(this.checkBox14);
            this.groupBox4.Controls.Add(this.lbl_MA5_OTRA_01);
            this.groupBox4.Controls.Add(this.chkMA5_OTRA_01);
            this.groupBox4.Controls.Add(this.lbl_MA5_GW110_01);
            this.groupBox4.Controls.Add(this.cmbMA5_GW110_01);
            this.groupBox4.Controls.Add(this.chkMA5_KSPL_06);
            this.groupBox4.Controls.Add(this.chkMA5_KSPL_05);
            this.groupBox4.Controls.Add(this.chkMA5_KSPL_04);
            this.groupBox4.Controls.Add(this.chkMA5_KSPL_03);
            this.groupBox4.Controls.Add(this.chkMA5_KSPL_02);
            this.groupBox4.Controls.Add(this.chkMA5_KSPL_01);
            this.groupBox4.Controls.Add(this.lbl_MA5_KSK_02);
            this.groupBox4.Controls.Add(this.txtMA5_KSK_02);
            this.groupBox4.Controls.Add(this.lbl_MA5_KSK_01);
            this.groupBox4.Controls.Add(this.chkMA5_KSK_01);
            this.groupBox4.Controls.Add(this.lblDA2);
            this.groupBox4.Controls.Add(this.lbl_DA2);
            this.groupBox4.Controls.Add(this.lbl_MA5_GW112_0_02);
            this.groupBox4.Controls.Add(this.txtMA5_GW112_0_02);
            this.groupBox4.Controls.Add(this.cmbMA5_GW112_0_01);
            this.groupBox4.Controls.Add(this.lbl_MA5_GW112_0_01);
            this.groupBox4.Controls.Add(this.txtKartenlimit);
            this.groupBox4.Controls.Add(this.lbl_Kartenlimit);
            this.groupBox4.Controls.Add(this.lbl_Mischzahlung);
            this.groupBox4.Controls.Add(this.cmbAufbuchung);
            this.groupBox4.Controls.Add(this.lbl_Aufbuchung);
            this.groupBox4.Controls.Add(this.chkMischzahlung);
            this.groupBox4.Location = new Point(74, 31);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(418, 104);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Karte";
            this.groupBox4.Visible = false;
            //
            // lbl_MA5_KSPL
            //
            this.lbl_MA5_KSPL.AutoSize = true;
            this.lbl_MA5_KSPL.BackColor = SystemColors.Control;
            this.lbl_MA5_KSPL.Location = new Point(9, 182);
            this.lbl_MA5_KSPL.Name = "lbl_MA5_KSPL";
            this.lbl_MA5_KSPL.Size = new Size(74, 13);
            this.lbl_MA5_KSPL.TabIndex = 17;
            this.lbl_MA5_KSPL.Text = "Preisliste aktiv";
            //
            // lbl_MA5_MDBD_01
            //
            this.lbl_MA5_MDBD_01.AutoSize = true;
            this.lbl_MA5_MDBD_01.BackColor = SystemColors.Control;
            this.lbl_MA5_MDBD_01.Location = new Point(12, 274);
            this.lbl_MA5_MDBD_01.Name = "lbl_MA5_MDBD_01";
            this.lbl_MA5_MDBD_01.Size = new Size(67, 13);
            this.lbl_MA5_MDBD_01.TabIndex = 30;
            this.lbl_MA5_MDBD_01.Text = "MDB - Delay";
            //
            // chkMA5_MDBD_01
            //
            this.chkMA5_MDBD_01.AutoSize = true;
            this.chkMA5_MDBD_01.BackColor = SystemColors.Control;
            this.chkMA5_MDBD_01.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_MDBD_01.Location = new Point(232, 274);
            this.chkMA5_MDBD_01.Name = "chkMA5_MDBD_01";
            this.chkMA5_MDBD_01.Size = new Size(15, 14);
            this.chkMA5_MDBD_01.TabIndex = 31;
            this.chkMA5_MDBD_01.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_MDBD_01.UseVisualStyleBackColor = false;
            this.chkMA5_MDBD_01.CheckedChanged += new System.EventHandler(this.ChkMA5_MDBD_01_CheckedChanged);
            //
            // label59
            //
            this.label59.AutoSize = true;
            this.label59.BackColor = Color.FromArgb(192, 0, 192);
            this.label59.Location = new Point(235, 22);
            this.label59.Name = "label59";
            this.label59.Size = new Size(46, 13);
            this.label59.TabIndex = 3;
            this.label59.Text = "Blacklist";
            this.label59.Visible = false;
            //
            // checkBox14
            //
            this.checkBox14.AutoSize = true;
            this.checkBox14.BackColor = Color.FromArgb(192, 0, 192);
            this.checkBox14.ImageAlign = ContentAlignment.MiddleRight;
            this.checkBox14.Location = new Point(351, 22);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new Size(15, 14);
            this.checkBox14.TabIndex = 4;
            this.checkBox14.TextAlign = ContentAlignment.MiddleRight;
            this.checkBox14.UseVisualStyleBackColor = false;
            this.checkBox14.Visible = false;
            //
            // lbl_MA5_OTRA_01
            //
            this.lbl_MA5_OTRA_01.AutoSize = true;
            this.lbl_MA5_OTRA_01.BackColor = SystemColors.Control;
            this.lbl_MA5_OTRA_01.Location = new Point(12, 256);
            this.lbl_MA5_OTRA_01.Name = "lbl_MA5_OTRA_01";
            this.lbl_MA5_OTRA_01.Size = new Size(37, 13);
            this.lbl_MA5_OTRA_01.TabIndex = 28;
            this.lbl_MA5_OTRA_01.Text = "OTRA";
            //
            // chkMA5_OTRA_01
            //
            this.chkMA5_OTRA_01.AutoSize = true;
            this.chkMA5_OTRA_01.BackColor = SystemColors.Control;
            this.chkMA5_OTRA_01.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_OTRA_01.Location = new Point(232, 256);
            this.chkMA5_OTRA_01.Name = "chkMA5_OTRA_01";
            this.chkMA5_OTRA_01.Size = new Size(15, 14);
            this.chkMA5_OTRA_01.TabIndex = 29;
            this.chkMA5_OTRA_01.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_OTRA_01.UseVisualStyleBackColor = false;
            this.chkMA5_OTRA_01.CheckedChanged += new System.EventHandler(this.ChkMA5_OTRA_01_CheckedChanged);
            //
            // lbl_MA5_GW110_01
            //
            this.lbl_MA5_GW110_01.AutoSize = true;
            this.lbl_MA5_GW110_01.BackColor = SystemColors.Control;
            this.lbl_MA5_GW110_01.Location = new Point(12, 236);
            this.lbl_MA5_GW110_01.Name = "lbl_MA5_GW110_01";
            this.lbl_MA5_GW110_01.Size = new Size(94, 13);
            this.lbl_MA5_GW110_01.TabIndex = 26;
            this.lbl_MA5_GW110_01.Text = "Kartenkredit Mode";
            this.lbl_MA5_GW110_01.TextAlign = ContentAlignment.TopCenter;
            //
            // cmbMA5_GW110_01
            //
            this.cmbMA5_GW110_01.BackColor = SystemColors.Window;
            this.cmbMA5_GW110_01.FormattingEnabled = true;
            this.cmbMA5_GW110_01.Location = new Point(232, 232);
            this.cmbMA5_GW110_01.Name = "cmbMA5_GW110_01";
            this.cmbMA5_GW110_01.Size = new Size(155, 21);
            this.cmbMA5_GW110_01.TabIndex = 27;
            this.cmbMA5_GW110_01.SelectedIndexChanged += new System.EventHandler(this.CmbMA5_GW110_01_SelectedIndexChanged);
            //
            // chkMA5_KSPL_06
            //
            this.chkMA5_KSPL_06.AutoSize = true;
            this.chkMA5_KSPL_06.BackColor = SystemColors.Control;
            this.chkMA5_KSPL_06.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_06.Location = new Point(327, 180);
            this.chkMA5_KSPL_06.Name = "chkMA5_KSPL_06";
            this.chkMA5_KSPL_06.Size = new Size(17, 31);
            this.chkMA5_KSPL_06.TabIndex = 23;
            this.chkMA5_KSPL_06.Text = "5";
            this.chkMA5_KSPL_06.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_06.UseVisualStyleBackColor = false;
            this.chkMA5_KSPL_06.CheckedChanged += new System.EventHandler(this.ChkMA5_KSPL_06_CheckedChanged);
            //
            // chkMA5_KSPL_05
            //
            this.chkMA5_KSPL_05.AutoSize = true;
            this.chkMA5_KSPL_05.BackColor = SystemColors.Control;
            this.chkMA5_KSPL_05.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_05.Location = new Point(308, 180);
            this.chkMA5_KSPL_05.Name = "chkMA5_KSPL_05";
            this.chkMA5_KSPL_05.Size = new Size(17, 31);
            this.chkMA5_KSPL_05.TabIndex = 22;
            this.chkMA5_KSPL_05.Text = "4";
            this.chkMA5_KSPL_05.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_05.UseVisualStyleBackColor = false;
            this.chkMA5_KSPL_05.CheckedChanged += new System.EventHandler(this.ChkMA5_KSPL_05_CheckedChanged);
            //
            // chkMA5_KSPL_04
            //
            this.chkMA5_KSPL_04.AutoSize = true;
            this.chkMA5_KSPL_04.BackColor = SystemColors.Control;
            this.chkMA5_KSPL_04.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_04.Location = new Point(289, 180);
            this.chkMA5_KSPL_04.Name = "chkMA5_KSPL_04";
            this.chkMA5_KSPL_04.Size = new Size(17, 31);
            this.chkMA5_KSPL_04.TabIndex = 21;
            this.chkMA5_KSPL_04.Text = "3";
            this.chkMA5_KSPL_04.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_04.UseVisualStyleBackColor = false;
            this.chkMA5_KSPL_04.CheckedChanged += new System.EventHandler(this.ChkMA5_KSPL_04_CheckedChanged);
            //
            // chkMA5_KSPL_03
            //
            this.chkMA5_KSPL_03.AutoSize = true;
            this.chkMA5_KSPL_03.BackColor = SystemColors.Control;
            this.chkMA5_KSPL_03.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_03.Location = new Point(270, 180);
            this.chkMA5_KSPL_03.Name = "chkMA5_KSPL_03";
            this.chkMA5_KSPL_03.Size = new Size(17, 31);
            this.chkMA5_KSPL_03.TabIndex = 20;
            this.chkMA5_KSPL_03.Text = "2";
            this.chkMA5_KSPL_03.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_03.UseVisualStyleBackColor = false;
            this.chkMA5_KSPL_03.CheckedChanged += new System.EventHandler(this.ChkMA5_KSPL_03_CheckedChanged);
            //
            // chkMA5_KSPL_02
            //
            this.chkMA5_KSPL_02.AutoSize = true;
            this.chkMA5_KSPL_02.BackColor = SystemColors.Control;
            this.chkMA5_KSPL_02.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_02.Location = new Point(251, 180);
            this.chkMA5_KSPL_02.Name = "chkMA5_KSPL_02";
            this.chkMA5_KSPL_02.Size = new Size(17, 31);
            this.chkMA5_KSPL_02.TabIndex = 19;
            this.chkMA5_KSPL_02.Text = "1";
            this.chkMA5_KSPL_02.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_02.UseVisualStyleBackColor = false;
            this.chkMA5_KSPL_02.CheckedChanged += new System.EventHandler(this.ChkMA5_KSPL_02_CheckedChanged);
            //
            // chkMA5_KSPL_01
            //
            this.chkMA5_KSPL_01.AutoSize = true;
            this.chkMA5_KSPL_01.BackColor = SystemColors.Control;
            this.chkMA5_KSPL_01.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_01.Location = new Point(232, 180);
            this.chkMA5_KSPL_01.Name = "chkMA5_KSPL_01";
            this.chkMA5_KSPL_01.Size = new Size(17, 31);
            this.chkMA5_KSPL_01.TabIndex = 18;
            this.chkMA5_KSPL_01.Text = "0";
            this.chkMA5_KSPL_01.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_01.UseVisualStyleBackColor = false;
            this.chkMA5_KSPL_01.CheckedChanged += new System.EventHandler(this.ChkMA5_KSPL_01_CheckedChanged);
            //
            // lbl_MA5_KSK_02
            //
            this.lbl_MA5_KSK_02.AutoSize = true;
            this.lbl_MA5_KSK_02.BackColor = SystemColors.Control;
            this.lbl_MA5_KSK_02.Location = new Point(9, 159);
            this.lbl_MA5_KSK_02.Name = "lbl_MA5_KSK_02";
            this.lbl_MA5_KSK_02.Size = new Size(30, 13);
            this.lbl_MA5_KSK_02.TabIndex = 15;
            this.lbl_MA5_KSK_02.Text = "Wert";
            //
            // txtMA5_KSK_02
            //
            this.txtMA5_KSK_02.BackColor = Color.LightGray;
            this.txtMA5_KSK_02.Location = new Point(232, 156);
            this.txtMA5_KSK_02.Name = "txtMA5_KSK_02";
            this.txtMA5_KSK_02.Size = new Size(45, 20);
            this.txtMA5_KSK_02.TabIndex = 16;
            this.txtMA5_KSK_02.TextChanged += new System.EventHandler(this.TxtMA5_KSK_02_TextChanged);
            this.txtMA5_KSK_02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMA5_KSK_02_KeyPress);
            this.txtMA5_KSK_02.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMA5_KSK_02_Validating);
            //
            // lbl_MA5_KSK_01
            //
            this.lbl_MA5_KSK_01.AutoSize = true;
            this.lbl_MA5_KSK_01.BackColor = SystemColors.Control;
            this.lbl_MA5_KSK_01.Location = new Point(9, 138);
            this.lbl_MA5_KSK_01.Name = "lbl_MA5_KSK_01";
            this.lbl_MA5_KSK_01.Size = new Size(94, 13);
            this.lbl_MA5_KSK_01.TabIndex = 13;
            this.lbl_MA5_KSK_01.Text = "Kostenstellenkarte";
            //
            // chkMA5_KSK_01
            //
            this.chkMA5_KSK_01.AutoSize = true;
            this.chkMA5_KSK_01.BackColor = SystemColors.Control;
            this.chkMA5_KSK_01.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_KSK_01.Location = new Point(232, 138);
            this.chkMA5_KSK_01.Name = "chkMA5_KSK_01";
            this.chkMA5_KSK_01.Size = new Size(15, 14);
            this.chkMA5_KSK_01.TabIndex = 14;
            this.chkMA5_KSK_01.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_KSK_01.UseVisualStyleBackColor = false;
            this.chkMA5_KSK_01.CheckedChanged += new System.EventHandler(this.ChkMA5_KSK_01_CheckedChanged);
            //
            // lblDA2
            //
            this.lblDA2.AutoSize = true;
            this.lblDA2.BackColor = Color.Magenta;
            this.lblDA2.Location = new Point(232, 14);
            this.lblDA2.Name = "lblDA2";
            this.lblDA2.Size = new Size(148, 13);
            this.lblDA2.TabIndex = 1;
            this.lblDA2.Text = "                                               ";
            this.lblDA2.Visible = false;
            //
            // lbl_DA2
            //
            this.lbl_DA2.AutoSize = true;
            this.lbl_DA2.BackColor = Color.Magenta;
            this.lbl_DA2.Location = new Point(9, 13);
            this.lbl_DA2.Name = "lbl_DA2";
            this.lbl_DA2.Size = new Size(79, 13);
            this.lbl_DA2.TabIndex = 0;
            this.lbl_DA2.Text = "Kartensystem 2";
            this.lbl_DA2.Visible = false;
            //
            // lbl_MA5_GW112_0_02
            //
            this.lbl_MA5_GW112_0_02.AutoSize = true;
            this.lbl_MA5_GW112_0_02.Location = new Point(9, 116);
            this.lbl_MA5_GW112_0_02.Name = "lbl_MA5_GW112_0_02";
            this.lbl_MA5_GW112_0_02.Size = new Size(30, 13);
            this.lbl_MA5_GW112_0_02.TabIndex = 11;
            this.lbl_MA5_GW112_0_02.Text = "Wert";
            //
            // txtMA5_GW112_0_02
            //
            this.txtMA5_GW112_0_02.BackColor = Color.LightGray;
            this.txtMA5_GW112_0_02.Location = new Point(232, 113);
            this.txtMA5_GW112_0_02.Name = "txtMA5_GW112_0_02";
            this.txtMA5_GW112_0_02.Size = new Size(45, 20);
            this.txtMA5_GW112_0_02.TabIndex = 12;
            this.txtMA5_GW112_0_02.TextChanged += new System.EventHandler(this.txtMA5_GW112_0_02_TextChanged);
            this.txtMA5_GW112_0_02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMA5_GW112_0_02_KeyPress);
            this.txtMA5_GW112_0_02.Validating += new System.ComponentModel.CancelEventHandler(this.txtMA5_GW112_0_02_Validating);
            //
            // cmbMA5_GW112_0_01
            //
            this.cmbMA5_GW112_0_01.FormattingEnabled = true;
            this.cmbMA5_GW112_0_01.Location = new Point(232, 89);
            this.cmbMA5_GW112_0_01.Name = "cmbMA5_GW112_0_01";
            this.cmbMA5_GW112_0_01.Size = new Size(155, 21);
            this.cmbMA5_GW112_0_01.TabIndex = 10;
            this.cmbMA5_GW112_0_01.SelectedIndexChanged += new System.EventHandler(this.cmbMA5_GW112_0_01_SelectedIndexChanged);
            //
            // lbl_MA5_GW112_0_01
            //
            this.lbl_MA5_GW112_0_01.AutoSize = true;
            this.lbl_MA5_GW112_0_01.Location = new Point(9, 92);
            this.lbl_MA5_GW112_0_01.Name = "lbl_MA5_GW112_0_01";
            this.lbl_MA5_GW112_0_01.Size = new Size(112, 13);
            this.lbl_MA5_GW112_0_01.TabIndex = 9;
            this.lbl_MA5_GW112_0_01.Text = "Kartensubvention allg.";
            //
            // lbl_Mischzahlung
            //
            this.lbl_Mischzahlung.AutoSize = true;
            this.lbl_Mischzahlung.Location = new Point(12, 216);
            this.lbl_Mischzahlung.Name = "lbl_Mischzahlung";
            this.lbl_Mischzahlung.Size = new Size(72, 13);
            this.lbl_Mischzahlung.TabIndex = 24;
            this.lbl_Mischzahlung.Text = "Mischzahlung";
            //
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.chkMA5_CCS_01);
            this.groupBox6.Controls.Add(this.lbl_MA5_CCS_01);
            this.groupBox6.Controls.Add(this.chkMA5_DEV_01);
            this.groupBox6.Controls.Add(this.cmbMA5_FTLB_04);
            this.groupBox6.Controls.Add(this.lbl_MA5_FTLB_04);
            this.groupBox6.Controls.Add(this.lbl_chkMA5_KEY);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_07);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_06);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_05);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_04);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_03);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_02);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_01);
            this.groupBox6.Controls.Add(this.lbl_MA5_FTLB_03);
            this.groupBox6.Controls.Add(this.chkMA5_FTLB_02);
            this.groupBox6.Controls.Add(this.lbl_MA5_FTLB_02);
            this.groupBox6.Controls.Add(this.chkMA5_FTLB_03);
            this.groupBox6.Controls.Add(this.lbl_MA5_FTLB_01);
            this.groupBox6.Controls.Add(this.txtMA5_FTLB_01);
            this.groupBox6.Controls.Add(this.lbl_MA5_CLID_01);
            this.groupBox6.Controls.Add(this.cmbMA5_CLID_01);
            this.groupBox6.Controls.Add(this.lbl_MA5_CCEF_01);
            this.groupBox6.Controls.Add(this.cmbMA5_CCEF_01);
            this.groupBox6.Controls.Add(this.lbl_MA5_DEV_01);
            this.groupBox6.Controls.Add(this.chkAkku);
            this.groupBox6.Controls.Add(this.lbl_Akku);
            this.groupBox6.Location = new Point(872, 585);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(230, 52);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Diverses";
            this.groupBox6.Visible = false;
            //
            // chkMA5_CCS_01
            //
            this.chkMA5_CCS_01.AutoSize = true;
            this.chkMA5_CCS_01.BackColor = SystemColors.Control;
            this.chkMA5_CCS_01.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_CCS_01.Location = new Point(230, 49);
            this.chkMA5_CCS_01.Name = "chkMA5_CCS_01";
            this.chkMA5_CCS_01.Size = new Size(15, 14);
            this.chkMA5_CCS_01.TabIndex = 5;
            this.chkMA5_CCS_01.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_CCS_01.UseVisualStyleBackColor = false;
            this.chkMA5_CCS_01.CheckedChanged += new System.EventHandler(this.chkMA5_CCS_01_CheckedChanged);
            //
            // lbl_MA5_CCS_01
            //
            this.lbl_MA5_CCS_01.AutoSize = true;
            this.lbl_MA5_CCS_01.BackColor = SystemColors.Control;
            this.lbl_MA5_CCS_01.Location = new Point(12, 50);
            this.lbl_MA5_CCS_01.Name = "lbl_MA5_CCS_01";
            this.lbl_MA5_CCS_01.Size = new Size(73, 13);
            this.lbl_MA5_CCS_01.TabIndex = 4;
            this.lbl_MA5_CCS_01.Text = "Service-Mode";
            //
            // chkMA5_DEV_01
            //
            this.chkMA5_DEV_01.AutoSize = true;
            this.chkMA5_DEV_01.BackColor = SystemColors.Control;
            this.chkMA5_DEV_01.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_DEV_01.Location = new Point(230, 32);
            this.chkMA5_DEV_01.Name = "chkMA5_DEV_01";
            this.chkMA5_DEV_01.Size = new Size(15, 14);
            this.chkMA5_DEV_01.TabIndex = 3;
            this.chkMA5_DEV_01.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_DEV_01.UseVisualStyleBackColor = false;
            this.chkMA5_DEV_01.CheckedChanged += new System.EventHandler(this.chkMA5_DEV_01_CheckedChanged);
            //
            // cmbMA5_FTLB_04
            //
            this.cmbMA5_FTLB_04.BackColor = SystemColors.Window;
            this.cmbMA5_FTLB_04.FormattingEnabled = true;
            this.cmbMA5_FTLB_04.Location = new Point(230, 154);
            this.cmbMA5_FTLB_04.Name = "cmbMA5_FTLB_04";
            this.cmbMA5_FTLB_04.Size = new Size(155, 21);
            this.cmbMA5_FTLB_04.TabIndex = 17;
            this.cmbMA5_FTLB_04.SelectedIndexChanged += new System.EventHandler(this.cmbMA5_FTLB_04_SelectedIndexChanged);
            //
            // lbl_MA5_FTLB_04
            //
            this.lbl_MA5_FTLB_04.AutoSize = true;
            this.lbl_MA5_FTLB_04.BackColor = SystemColors.Control;
            this.lbl_MA5_FTLB_04.Location = new Point(14, 159);
            this.lbl_MA5_FTLB_04.Name = "lbl_MA5_FTLB_04";
            this.lbl_MA5_FTLB_04.Size = new Size(109, 13);
            this.lbl_MA5_FTLB_04.TabIndex = 16;
            this.lbl_MA5_FTLB_04.Text = "Automaten Daten Klix";
            //
            // lbl_chkMA5_KEY
            //
            this.lbl_chkMA5_KEY.AutoSize = true;
            this.lbl_chkMA5_KEY.BackColor = SystemColors.Control;
            this.lbl_chkMA5_KEY.Location = new Point(14, 193);
            this.lbl_chkMA5_KEY.Name = "lbl_chkMA5_KEY";
            this.lbl_chkMA5_KEY.Size = new Size(72, 13);
            this.lbl_chkMA5_KEY.TabIndex = 18;
            this.lbl_chkMA5_KEY.Text = "Tastatur aktiv";
            //
            // chkMA5_KEY_07
            //
            this.chkMA5_KEY_07.AutoSize = true;
            this.chkMA5_KEY_07.BackColor = SystemColors.Control;
            this.chkMA5_KEY_07.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_07.Location = new Point(380, 177);
            this.chkMA5_KEY_07.Name = "chkMA5_KEY_07";
            this.chkMA5_KEY_07.Size = new Size(17, 31);
            this.chkMA5_KEY_07.TabIndex = 25;
            this.chkMA5_KEY_07.Text = "F";
            this.chkMA5_KEY_07.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_07.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_07.CheckedChanged += new System.EventHandler(this.ChkMA5_KEY_07_CheckedChanged);
            //
            // chkMA5_KEY_06
            //
            this.chkMA5_KEY_06.AutoSize = true;
            this.chkMA5_KEY_06.BackColor = SystemColors.Control;
            this.chkMA5_KEY_06.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_06.Location = new Point(358, 177);
            this.chkMA5_KEY_06.Name = "chkMA5_KEY_06";
            this.chkMA5_KEY_06.Size = new Size(18, 31);
            this.chkMA5_KEY_06.TabIndex = 24;
            this.chkMA5_KEY_06.Text = "E";
            this.chkMA5_KEY_06.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_06.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_06.CheckedChanged += new System.EventHandler(this.ChkMA5_KEY_06_CheckedChanged);
            //
            // chkMA5_KEY_05
            //
            this.chkMA5_KEY_05.AutoSize = true;
            this.chkMA5_KEY_05.BackColor = SystemColors.Control;
            this.chkMA5_KEY_05.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_05.Location = new Point(335, 177);
            this.chkMA5_KEY_05.Name = "chkMA5_KEY_05";
            this.chkMA5_KEY_05.Size = new Size(19, 31);
            this.chkMA5_KEY_05.TabIndex = 23;
            this.chkMA5_KEY_05.Text = "D";
            this.chkMA5_KEY_05.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_05.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_05.CheckedChanged += new System.EventHandler(this.ChkMA5_KEY_05_CheckedChanged);
            //
            // chkMA5_KEY_04
            //
            this.chkMA5_KEY_04.AutoSize = true;
            this.chkMA5_KEY_04.BackColor = SystemColors.Control;
            this.chkMA5_KEY_04.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_04.Location = new Point(313, 177);
            this.chkMA5_KEY_04.Name = "chkMA5_KEY_04";
            this.chkMA5_KEY_04.Size = new Size(18, 31);
            this.chkMA5_KEY_04.TabIndex = 22;
            this.chkMA5_KEY_04.Text = "C";
            this.chkMA5_KEY_04.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_04.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_04.CheckedChanged += new System.EventHandler(this.ChkMA5_KEY_04_CheckedChanged);
            //
            // chkMA5_KEY_03
            //
            this.chkMA5_KEY_03.AutoSize = true;
            this.chkMA5_KEY_03.BackColor = SystemColors.Control;
            this.chkMA5_KEY_03.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_03.Location = new Point(291, 177);
            this.chkMA5_KEY_03.Name = "chkMA5_KEY_03";
            this.chkMA5_KEY_03.Size = new Size(18, 31);
            this.chkMA5_KEY_03.TabIndex = 21;
            this.chkMA5_KEY_03.Text = "B";
            this.chkMA5_KEY_03.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_03.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_03.CheckedChanged += new System.EventHandler(this.ChkMA5_KEY_03_CheckedChanged);
            //
            // chkMA5_KEY_02
            //
            this.chkMA5_KEY_02.AutoSize = true;
            this.chkMA5_KEY_02.BackColor = SystemColors.Control;
            this.chkMA5_KEY_02.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_02.Location = new Point(269, 177);
            this.chkMA5_KEY_02.Name = "chkMA5_KEY_02";
            this.chkMA5_KEY_02.Size = new Size(18, 31);
            this.chkMA5_KEY_02.TabIndex = 20;
            this.chkMA5_KEY_02.Text = "A";
            this.chkMA5_KEY_02.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_02.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_02.CheckedChanged += new System.EventHandler(this.ChkMA5_KEY_02_CheckedChanged);
            //
            // chkMA5_KEY_01
            //
            this.chkMA5_KEY_01.AutoSize = true;
            this.chkMA5_KEY_01.BackColor = SystemColors.Control;
            this.chkMA5_KEY_01.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KEY_01.Location = new Point(227, 177);
            this.chkMA5_KEY_01.Name = "chkMA5_KEY_01";
            this.chkMA5_KEY_01.Size = new Size(50, 31);
            this.chkMA5_KEY_01.TabIndex = 19;
            this.chkMA5_KEY_01.Text = "Tastatur";
            this.chkMA5_KEY_01.TextAlign = ContentAlignment.MiddleCenter;
            this.chkMA5_KEY_01.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_01.CheckedChanged += new System.EventHandler(this.ChkMA5_KEY_01_CheckedChanged);
            //
            // lbl_MA5_FTLB_03
            //
            this.lbl_MA5_FTLB_03.AutoSize = true;
            this.lbl_MA5_FTLB_03.BackColor = SystemColors.Control;
            this.lbl_MA5_FTLB_03.Location = new Point(14, 136);
            this.lbl_MA5_FTLB_03.Name = "lbl_MA5_FTLB_03";
            this.lbl_MA5_FTLB_03.Size = new Size(100, 13);
            this.lbl_MA5_FTLB_03.TabIndex = 12;
            this.lbl_MA5_FTLB_03.Text = "Bei B-Taste senden";
            //
            // chkMA5_FTLB_02
            //
            this.chkMA5_FTLB_02.AutoSize = true;
            this.chkMA5_FTLB_02.BackColor = SystemColors.Control;
            this.chkMA5_FTLB_02.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_FTLB_02.Location = new Point(413, 136);
            this.chkMA5_FTLB_02.Name = "chkMA5_FTLB_02";
            this.chkMA5_FTLB_02.Size = new Size(15, 14);
            this.chkMA5_FTLB_02.TabIndex = 15;
            this.chkMA5_FTLB_02.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_FTLB_02.UseVisualStyleBackColor = false;
            this.chkMA5_FTLB_02.CheckedChanged += new System.EventHandler(this.ChkMA5_FTLB_02_CheckedChanged);
            //
            // lbl_MA5_FTLB_02
            //
            this.lbl_MA5_FTLB_02.AutoSize = true;
            this.lbl_MA5_FTLB_02.BackColor = SystemColors.Control;
            this.lbl_MA5_FTLB_02.Location = new Point(249, 136);
            this.lbl_MA5_FTLB_02.Name = "lbl_MA5_FTLB_02";
            this.lbl_MA5_FTLB_02.Size = new Size(116, 13);
            this.lbl_MA5_FTLB_02.TabIndex = 14;
            this.lbl_MA5_FTLB_02.Text = "Bei Türschalter senden";
            //
            // chkMA5_FTLB_03
            //
            this.chkMA5_FTLB_03.AutoSize = true;
            this.chkMA5_FTLB_03.BackColor = SystemColors.Control;
            this.chkMA5_FTLB_03.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_FTLB_03.Location = new Point(231, 136);
            this.chkMA5_FTLB_03.Name = "chkMA5_FTLB_03";
            this.chkMA5_FTLB_03.Size = new Size(15, 14);
            this.chkMA5_FTLB_03.TabIndex = 13;
            this.chkMA5_FTLB_03.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_FTLB_03.UseVisualStyleBackColor = false;
            this.chkMA5_FTLB_03.CheckedChanged += new System.EventHandler(this.ChkMA5_FTLB_03_CheckedChanged);
            //
            // lbl_MA5_FTLB_01
            //
            this.lbl_MA5_FTLB_01.AutoSize = true;
            this.lbl_MA5_FTLB_01.BackColor = SystemColors.Control;
            this.lbl_MA5_FTLB_01.Location = new Point(13, 117);
            this.lbl_MA5_FTLB_01.Name = "lbl_MA5_FTLB_01";
            this.lbl_MA5_FTLB_01.Size = new Size(104, 13);
            this.lbl_MA5_FTLB_01.TabIndex = 10;
            this.lbl_MA5_FTLB_01.Text = "FTL Liste für Befüller";
            //
            // txtMA5_FTLB_01
            //
            this.txtMA5_FTLB_01.BackColor = Color.LightGray;
            this.txtMA5_FTLB_01.Location = new Point(229, 114);
            this.txtMA5_FTLB_01.Name = "txtMA5_FTLB_01";
            this.txtMA5_FTLB_01.Size = new Size(45, 20);
            this.txtMA5_FTLB_01.TabIndex = 11;
            this.txtMA5_FTLB_01.TextChanged += new System.EventHandler(this.TxtMA5_FTLB_01_TextChanged);
            this.txtMA5_FTLB_01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMA5_FTLB_01_KeyPress);
            this.txtMA5_FTLB_01.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMA5_FTLB_01_Validating);
            //
            // lbl_MA5_CLID_01
            //
            this.lbl_MA5_CLID_01.AutoSize = true;
            this.lbl_MA5_CLID_01.BackColor = SystemColors.Control;
            this.lbl_MA5_CLID_01.Location = new Point(13, 94);
            this.lbl_MA5_CLID_01.Name = "lbl_MA5_CLID_01";
            this.lbl_MA5_CLID_01.Size = new Size(113, 13);
            this.lbl_MA5_CLID_01.TabIndex = 8;
            this.lbl_MA5_CLID_01.Text = "Cashless Device Ident";
            //
            // cmbMA5_CLID_01
            //
            this.cmbMA5_CLID_01.BackColor = SystemColors.Window;
            this.cmbMA5_CLID_01.FormattingEnabled = true;
            this.cmbMA5_CLID_01.Location = new Point(230, 91);
            this.cmbMA5_CLID_01.Name = "cmbMA5_CLID_01";
            this.cmbMA5_CLID_01.Size = new Size(155, 21);
            this.cmbMA5_CLID_01.TabIndex = 9;
            this.cmbMA5_CLID_01.SelectedIndexChanged += new System.EventHandler(this.CmbMA5_CLID_01_SelectedIndexChanged);
            //
            // lbl_MA5_CCEF_01
            //
            this.lbl_MA5_CCEF_01.AutoSize = true;
            this.lbl_MA5_CCEF_01.BackColor = SystemColors.Control;
            this.lbl_MA5_CCEF_01.Location = new Point(13, 69);
            this.lbl_MA5_CCEF_01.Name = "lbl_MA5_CCEF_01";
            this.lbl_MA5_CCEF_01.Size = new Size(108, 13);
            this.lbl_MA5_CCEF_01.TabIndex = 6;
            this.lbl_MA5_CCEF_01.Text = "Münzwechslerfeature";
            //
            // cmbMA5_CCEF_01
            //
            this.cmbMA5_CCEF_01.BackColor = SystemColors.Window;
            this.cmbMA5_CCEF_01.FormattingEnabled = true;
            this.cmbMA5_CCEF_01.Location = new Point(230, 66);
            this.cmbMA5_CCEF_01.Name = "cmbMA5_CCEF_01";
            this.cmbMA5_CCEF_01.Size = new Size(155, 21);
            this.cmbMA5_CCEF_01.TabIndex = 7;
            this.cmbMA5_CCEF_01.SelectedIndexChanged += new System.EventHandler(this.CmbMA5_CCEF_01_SelectedIndexChanged);
            //
            // lbl_MA5_DEV_01
            //
            this.lbl_MA5_DEV_01.AutoSize = true;
            this.lbl_MA5_DEV_01.BackColor = SystemColors.Control;
            this.lbl_MA5_DEV_01.Location = new Point(12, 33);
            this.lbl_MA5_DEV_01.Name = "lbl_MA5_DEV_01";
            this.lbl_MA5_DEV_01.Size = new Size(88, 13);
            this.lbl_MA5_DEV_01.TabIndex = 2;
            this.lbl_MA5_DEV_01.Text = "Stündlich melden";
            //
            // lbl_Akku
            //
            this.lbl_Akku.AutoSize = true;
            this.lbl_Akku.Location = new Point(12, 15);
            this.lbl_Akku.Name = "lbl_Akku";
            this.lbl_Akku.Size = new Size(32, 13);
            this.lbl_Akku.TabIndex = 0;
            this.lbl_Akku.Text = "Akku";
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.BackColor = Color.Magenta;
            this.label32.Location = new Point(467, 22);
            this.label32.Name = "label32";
            this.label32.Size = new Size(69, 13);
            this.label32.TabIndex = 15;
            this.label32.Text = "Scalingfaktor";
            this.label32.Visible = false;
            //
            // maskedTextBox1
            //
            this.maskedTextBox1.BackColor = Color.Magenta;
            this.maskedTextBox1.Location = new Point(581, 19);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new Size(154, 20);
            this.maskedTextBox1.TabIndex = 16;
            this.maskedTextBox1.Visible = false;
            //
            // lbl_RueckgabeFehler
            //
            this.lbl_RueckgabeFehler.AutoSize = true;
            this.lbl_RueckgabeFehler.Location = new Point(6, 114);
            this.lbl_RueckgabeFehler.Name = "lbl_RueckgabeFehler";
            this.lbl_RueckgabeFehler.Size = new Size(106, 13);
            this.lbl_RueckgabeFehler.TabIndex = 10;
            this.lbl_RueckgabeFehler.Text = "Rückgabe bei Fehler";
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new Point(7, 24);
            this.label26.Name = "label26";
            this.label26.Size = new Size(74, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "VenCube S/N";
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new Point(7, 47);
            this.label25.Name = "label25";
            this.label25.Size = new Size(96, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "VenCube Firmware";
            //
            // lblVenCubeSoftware
            //
            this.lblVenCubeSoftware.AutoSize = true;
            this.lblVenCubeSoftware.BackColor = SystemColors.Control;
            this.lblVenCubeSoftware.Location = new Point(178, 47);
            this.lblVenCubeSoftware.Name = "lblVenCubeSoftware";
            this.lblVenCubeSoftware.Size = new Size(31, 13);
            this.lblVenCubeSoftware.TabIndex = 3;
            this.lblVenCubeSoftware.Text = "        ";
            //
            // lblVenCubeNumber
            //
            this.lblVenCubeNumber.AutoSize = true;
            this.lblVenCubeNumber.BackColor = SystemColors.Control;
            this.lblVenCubeNumber.Location = new Point(110, 24);
            this.lblVenCubeNumber.Name = "lblVenCubeNumber";
            this.lblVenCubeNumber.Size = new Size(31, 13);
            this.lblVenCubeNumber.TabIndex = 1;
            this.lblVenCubeNumber.Text = "        ";
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.lbl_CashSalesCredit);
            this.groupBox3.Controls.Add(this.chkCashSalesCredit);
            this.groupBox3.Controls.Add(this.lbl_MA5_AWI_02);
            this.groupBox3.Controls.Add(this.chkMA5_AWI_02);
            this.groupBox3.Controls.Add(this.cmbKreditsystem);
            this.groupBox3.Controls.Add(this.lbl_Kreditsystem);
            this.groupBox3.Controls.Add(this.cmbVerkaufsmodus);
            this.groupBox3.Controls.Add(this.lbl_Verkaufsmodus);
            this.groupBox3.Controls.Add(this.cmbRueckgabe);
            this.groupBox3.Controls.Add(this.lbl_Rueckgabe);
            this.groupBox3.Controls.Add(this.lbl_RueckgabeFehler);
            this.groupBox3.Controls.Add(this.chkRueckgabeFehler);
            this.groupBox3.Controls.Add(this.cmbMaxKreditAnz);
            this.groupBox3.Controls.Add(this.lbl_MaxKreditAnz);
            this.groupBox3.Controls.Add(this.txtMaxKredit);
            this.groupBox3.Controls.Add(this.lbl_MaxKredit);
            this.groupBox3.Controls.Add(this.cmbSperrmaske);
            this.groupBox3.Controls.Add(this.lbl_Sperrmaske);
            this.groupBox3.Location = new Point(180, 738);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(371, 50);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Kreditsystem";
            this.groupBox3.Visible = false;
            //
            // lbl_CashSalesCredit
            //
            this.lbl_CashSalesCredit.AutoSize = true;
            this.lbl_CashSalesCredit.Location = new Point(6, 52);
            this.lbl_CashSalesCredit.Name = "lbl_CashSalesCredit";
            this.lbl_CashSalesCredit.Size = new Size(125, 13);
            this.lbl_CashSalesCredit.TabIndex = 4;
            this.lbl_CashSalesCredit.Text = "Cash Sale / Kreditsystem";
            //
            // chkCashSalesCredit
            //
            this.chkCashSalesCredit.AutoSize = true;
            this.chkCashSalesCredit.BackColor = SystemColors.Control;
            this.chkCashSalesCredit.ImageAlign = ContentAlignment.MiddleRight;
            this.chkCashSalesCredit.Location = new Point(251, 52);
            this.chkCashSalesCredit.Name = "chkCashSalesCredit";
            this.chkCashSalesCredit.Size = new Size(15, 14);
            this.chkCashSalesCredit.TabIndex = 5;
            this.chkCashSalesCredit.TextAlign = ContentAlignment.MiddleRight;
            this.chkCashSalesCredit.UseVisualStyleBackColor = false;
            this.chkCashSalesCredit.CheckedChanged += new System.EventHandler(this.chkCashSalesCredit_CheckedChanged);
            //
            // lbl_MA5_AWI_02
            //
            this.lbl_MA5_AWI_02.AutoSize = true;
            this.lbl_MA5_AWI_02.BackColor = SystemColors.Control;
            this.lbl_MA5_AWI_02.Location = new Point(6, 36);
            this.lbl_MA5_AWI_02.Name = "lbl_MA5_AWI_02";
            this.lbl_MA5_AWI_02.Size = new Size(131, 13);
            this.lbl_MA5_AWI_02.TabIndex = 2;
            this.lbl_MA5_AWI_02.Text = "Always IDLE/Kreditsystem";
            //
            // chkMA5_AWI_02
            //
            this.chkMA5_AWI_02.AutoSize = true;
            this.chkMA5_AWI_02.BackColor = SystemColors.Control;
            this.chkMA5_AWI_02.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_AWI_02.Location = new Point(251, 36);
            this.chkMA5_AWI_02.Name = "chkMA5_AWI_02";
            this.chkMA5_AWI_02.Size = new Size(15, 14);
            this.chkMA5_AWI_02.TabIndex = 3;
            this.chkMA5_AWI_02.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_AWI_02.UseVisualStyleBackColor = false;
            this.chkMA5_AWI_02.CheckedChanged += new System.EventHandler(this.ChkMA5_AWI_02_CheckedChanged);
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.lbl_MA5_GW95_04);
            this.groupBox5.Controls.Add(this.chkMA5_GW95_04);
            this.groupBox5.Controls.Add(this.lbl_MA5_GW95_03);
            this.groupBox5.Controls.Add(this.txtMA5_GW95_03);
            this.groupBox5.Controls.Add(this.cmbMA5_GW73_01);
            this.groupBox5.Controls.Add(this.lbl_MA5_GW73_01);
            this.groupBox5.Controls.Add(this.lbl_MA5_GW95_02);
            this.groupBox5.Controls.Add(this.txtMA5_GW95_02);
            this.groupBox5.Controls.Add(this.lbl_MA5_GW95_01);
            this.groupBox5.Controls.Add(this.cmbMA5_GW95_01);
            this.groupBox5.Controls.Add(this.lbl_Tastatur);
            this.groupBox5.Controls.Add(this.chkTastatur);
            this.groupBox5.Controls.Add(this.lbl_MaxRueck);
            this.groupBox5.Controls.Add(this.txtMaxRueck);
            this.groupBox5.Controls.Add(this.lbl_Wechselgeld);
            this.groupBox5.Controls.Add(this.txtWechselgeld);
            this.groupBox5.Location = new Point(872, 651);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(532, 210);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Münzwechsler/Banknotenleser";
            this.groupBox5.Visible = false;
            //
            // lbl_MA5_GW95_04
            //
            this.lbl_MA5_GW95_04.AutoSize = true;
            this.lbl_MA5_GW95_04.Location = new Point(6, 213);
            this.lbl_MA5_GW95_04.Name = "lbl_MA5_GW95_04";
            this.lbl_MA5_GW95_04.Size = new Size(118, 26);
            this.lbl_MA5_GW95_04.TabIndex = 18;
            this.lbl_MA5_GW95_04.Text = "Token nach Rückgabe\r\n löschen";
            //
            // chkMA5_GW95_04
            //
            this.chkMA5_GW95_04.AutoSize = true;
            this.chkMA5_GW95_04.BackColor = SystemColors.Control;
            this.chkMA5_GW95_04.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_GW95_04.Location = new Point(261, 213);
            this.chkMA5_GW95_04.Name = "chkMA5_GW95_04";
            this.chkMA5_GW95_04.Size = new Size(15, 14);
            this.chkMA5_GW95_04.TabIndex = 19;
            this.chkMA5_GW95_04.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_GW95_04.UseVisualStyleBackColor = false;
            this.chkMA5_GW95_04.CheckedChanged += new System.EventHandler(this.chkMA5_GW95_04_CheckedChanged);
            //
            // lbl_MA5_GW95_03
            //
            this.lbl_MA5_GW95_03.AutoSize = true;
            this.lbl_MA5_GW95_03.BackColor = SystemColors.Control;
            this.lbl_MA5_GW95_03.Location = new Point(6, 192);
            this.lbl_MA5_GW95_03.Name = "lbl_MA5_GW95_03";
            this.lbl_MA5_GW95_03.Size = new Size(137, 13);
            this.lbl_MA5_GW95_03.TabIndex = 16;
            this.lbl_MA5_GW95_03.Text = "Kredit Timeout Anzahl Vers.";
            //
            // txtMA5_GW95_03
            //
            this.txtMA5_GW95_03.BackColor = Color.LightGray;
            this.txtMA5_GW95_03.Location = new Point(261, 189);
            this.txtMA5_GW95_03.Name = "txtMA5_GW95_03";
            this.txtMA5_GW95_03.Size = new Size(45, 20);
            this.txtMA5_GW95_03.TabIndex = 17;
            this.txtMA5_GW95_03.TextChanged += new System.EventHandler(this.txtMA5_GW95_03_TextChanged);
            this.txtMA5_GW95_03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMA5_GW95_03_KeyPress);
            this.txtMA5_GW95_03.Validating += new System.ComponentModel.CancelEventHandler(this.txtMA5_GW95_03_Validating);
            //
            // cmbMA5_GW73_01
            //
            this.cmbMA5_GW73_01.BackColor = SystemColors.Window;
            this.cmbMA5_GW73_01.FormattingEnabled = true;
            this.cmbMA5_GW73_01.Location = new Point(261, 244);
            this.cmbMA5_GW73_01.Name = "cmbMA5_GW73_01";
            this.cmbMA5_GW73_01.Size = new Size(140, 21);
            this.cmbMA5_GW73_01.TabIndex = 21;
            this.cmbMA5_GW73_01.SelectedIndexChanged += new System.EventHandler(this.CmbMA5_GW73_01_SelectedIndexChanged);
            //
            // lbl_MA5_GW73_01
            //
            this.lbl_MA5_GW73_01.AutoSize = true;
            this.lbl_MA5_GW73_01.BackColor = SystemColors.Control;
            this.lbl_MA5_GW73_01.Location = new Point(6, 247);
            this.lbl_MA5_GW73_01.Name = "lbl_MA5_GW73_01";
            this.lbl_MA5_GW73_01.Size = new Size(42, 13);
            this.lbl_MA5_GW73_01.TabIndex = 20;
            this.lbl_MA5_GW73_01.Text = "Escrow";
            //
            // lbl_MA5_GW95_02
            //
            this.lbl_MA5_GW95_02.AutoSize = true;
            this.lbl_MA5_GW95_02.BackColor = SystemColors.Control;
            this.lbl_MA5_GW95_02.Location = new Point(6, 169);
            this.lbl_MA5_GW95_02.Name = "lbl_MA5_GW95_02";
            this.lbl_MA5_GW95_02.Size = new Size(100, 13);
            this.lbl_MA5_GW95_02.TabIndex = 14;
            this.lbl_MA5_GW95_02.Text = "Kredit Timeout /sec";
            //
            // txtMA5_GW95_02
            //
            this.txtMA5_GW95_02.BackColor = Color.LightGray;
            this.txtMA5_GW95_02.Location = new Point(261, 166);
            this.txtMA5_GW95_02.Name = "txtMA5_GW95_02";
            this.txtMA5_GW95_02.Size = new Size(45, 20);
            this.txtMA5_GW95_02.TabIndex = 15;
            this.txtMA5_GW95_02.TextChanged += new System.EventHandler(this.TxtMA5_GW95_02_TextChanged);
            this.txtMA5_GW95_02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMA5_GW95_02_KeyPress);
            this.txtMA5_GW95_02.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMA5_GW95_02_Validating);
            //
            // lbl_MA5_GW95_01
            //
            this.lbl_MA5_GW95_01.AutoSize = true;
            this.lbl_MA5_GW95_01.BackColor = SystemColors.Control;
            this.lbl_MA5_GW95_01.Location = new Point(6, 145);
            this.lbl_MA5_GW95_01.Name = "lbl_MA5_GW95_01";
            this.lbl_MA5_GW95_01.Size = new Size(105, 13);
            this.lbl_MA5_GW95_01.TabIndex = 12;
            this.lbl_MA5_GW95_01.Text = "Kredit Timeout Mode";
            //
            // cmbMA5_GW95_01
            //
            this.cmbMA5_GW95_01.BackColor = SystemColors.Window;
            this.cmbMA5_GW95_01.FormattingEnabled = true;
            this.cmbMA5_GW95_01.Location = new Point(261, 142);
            this.cmbMA5_GW95_01.Name = "cmbMA5_GW95_01";
            this.cmbMA5_GW95_01.Size = new Size(140, 21);
            this.cmbMA5_GW95_01.TabIndex = 13;
            this.cmbMA5_GW95_01.SelectedIndexChanged += new System.EventHandler(this.CmbMA5_GW95_01_SelectedIndexChanged);
            //
            // lbl_Tastatur
            //
            this.lbl_Tastatur.AutoSize = true;
            this.lbl_Tastatur.Location = new Point(6, 78);
            this.lbl_Tastatur.Name = "lbl_Tastatur";
            this.lbl_Tastatur.Size = new Size(93, 13);
            this.lbl_Tastatur.TabIndex = 6;
            this.lbl_Tastatur.Text = "Tastatur freigeben";
            //
            // lbl_Wechselgeld
            //
            this.lbl_Wechselgeld.AutoSize = true;
            this.lbl_Wechselgeld.Location = new Point(6, 98);
            this.lbl_Wechselgeld.Name = "lbl_Wechselgeld";
            this.lbl_Wechselgeld.Size = new Size(140, 13);
            this.lbl_Wechselgeld.TabIndex = 8;
            this.lbl_Wechselgeld.Text = "Grenze \"Kein Wechselgeld\"";
            //
            // groupBox7
            //
            this.groupBox7.Controls.Add(this.lblChanges);
            this.groupBox7.Controls.Add(this.cmdReadEvaDirect);
            this.groupBox7.Controls.Add(this.cmdWriteChanges);
            this.groupBox7.Location = new Point(8, 112);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(303, 119);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "VenCube direkt";
            //
            // lblChanges
            //
            this.lblChanges.AutoSize = true;
            this.lblChanges.Location = new Point(36, 100);
            this.lblChanges.Name = "lblChanges";
            this.lblChanges.Size = new Size(162, 13);
            this.lblChanges.TabIndex = 14;
            this.lblChanges.Text = "Zu übertragende Änderungen: 0 ";
            //
            // groupBox8
            //
            this.groupBox8.BackColor = Color.Magenta;
            this.groupBox8.Controls.Add(this.cmdReadEVA_2);
            this.groupBox8.Location = new Point(117, 611);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(172, 118);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Konfiguration VenCube";
            this.groupBox8.Visible = false;
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsmiDatei,
            this.tsmiVerwaltung,
            this.tsmiTools});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1008, 24);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuStrip1_ItemClicked);
            //
            // tsmiDatei
            //
            this.tsmiDatei.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiOeffnen,
            this.tsmiSpeichern,
            this.tsmiAenderungenSpeichern,
            this.tsmiAenderungsdateiSenden,
            this.tsmiKonfigurationSenden,
            this.tsmiLoadLicense,
            this.tsmiClose});
            this.tsmiDatei.Name = "tsmiDatei";
            this.tsmiDatei.Size = new Size(46, 20);
            this.tsmiDatei.Text = "Datei";
            //
            // tsmiOeffnen
            //
            this.tsmiOeffnen.Name = "tsmiOeffnen";
            this.tsmiOeffnen.Size = new Size(232, 22);
            this.tsmiOeffnen.Text = "Konfigurationsdatei öffnen";
            this.tsmiOeffnen.Click += new System.EventHandler(this.TsmiOeffnen_Click);
            //
            // tsmiSpeichern
            //
            this.tsmiSpeichern.Name = "tsmiSpeichern";
            this.tsmiSpeichern.Size = new Size(232, 22);
            this.tsmiSpeichern.Text = "Konfigurationsdatei speichern";
            this.tsmiSpeichern.Click += new System.EventHandler(this.TsmiSpeichern_Click);
            //
            // tsmiAenderungenSpeichern
            //
            this.tsmiAenderungenSpeichern.Name = "tsmiAenderungenSpeichern";
            this.tsmiAenderungenSpeichern.Size = new Size(232, 22);
            this.tsmiAenderungenSpeichern.Text = "Änderungsdatei speichern";
            this.tsmiAenderungenSpeichern.Click += new System.EventHandler(this.TsmiAenderungenSpeichern_Click);
            //
            // tsmiAenderungsdateiSenden
            //
            this.tsmiAenderungsdateiSenden.Name = "tsmiAenderungsdateiSenden";
            this.tsmiAenderungsdateiSenden.Size = new Size(232, 22);
            this.tsmiAenderungsdateiSenden.Text = "Änderungsdatei senden";
            this.tsmiAenderungsdateiSenden.Click += new System.EventHandler(this.TsmiAenderungsdateiSenden_Click);
            //
            // tsmiKonfigurationSenden
            //
            this.tsmiKonfigurationSenden.Name = "tsmiKonfigurationSenden";
            this.tsmiKonfigurationSenden.Size = new Size(232, 22);
            this.tsmiKonfigurationSenden.Text = "Konfiguration senden";
            this.tsmiKonfigurationSenden.Click += new System.EventHandler(this.TsmiKonfigurationSenden_Click);
            //
            // tsmiClose
            //
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new Size(232, 22);
            this.tsmiClose.Text = "Beenden";
            this.tsmiClose.Click += new System.EventHandler(this.TsmiClose_Click);
            //
            // tsmiVerwaltung
            //
            this.tsmiVerwaltung.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiBerechtigung,
            this.tsmiLizenz});
            this.tsmiVerwaltung.Name = "tsmiVerwaltung";
            this.tsmiVerwaltung.Size = new Size(78, 20);
            this.tsmiVerwaltung.Text = "Verwaltung";
            //
            // tsmiBerechtigung
            //
            this.tsmiBerechtigung.Name = "tsmiBerechtigung";
            this.tsmiBerechtigung.Size = new Size(158, 22);
            this.tsmiBerechtigung.Text = "Berechtigungen";
            this.tsmiBerechtigung.Click += new System.EventHandler(this.tsmiBerechtigung_Click);
            //
            // tsmiLizenz
            //
            this.tsmiLizenz.Name = "tsmiLizenz";
            this.tsmiLizenz.Size = new Size(158, 22);
            this.tsmiLizenz.Text = "Lizenz";
            this.tsmiLizenz.Click += new System.EventHandler(this.tsmiLizenz_Click);
            //
            // tsmiTools
            //
            this.tsmiTools.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiFirmware,
            this.tsmiEVA99,
            this.tsmiOnline,
            this.tsmiReadTransactions,
            this.tsmiEVA_Editor,
            this.tsmiMifare,
            this.tsmiJugendschutz});
            this.tsmiTools.Name = "tsmiTools";
            this.tsmiTools.Size = new Size(46, 20);
            this.tsmiTools.Text = "Tools";
            //
            // tsmiFirmware
            //
            this.tsmiFirmware.Name = "tsmiFirmware";
            this.tsmiFirmware.Size = new Size(195, 22);
            this.tsmiFirmware.Text = "Firmware";
            this.tsmiFirmware.Click += new System.EventHandler(this.tsmiFirmware_Click);
            //
            // tsmiEVA99
            //
            this.tsmiEVA99.BackColor = Color.Magenta;
            this.tsmiEVA99.Name = "tsmiEVA99";
            this.tsmiEVA99.Size = new Size(195, 22);
            this.tsmiEVA99.Text = "EVA Liste 99";
            this.tsmiEVA99.Visible = false;
            this.tsmiEVA99.Click += new System.EventHandler(this.tsmiEVA99_Click);
            //
            // tsmiOnline
            //
            this.tsmiOnline.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiMassenUpdate});
            this.tsmiOnline.Name = "tsmiOnline";
            this.tsmiOnline.Size = new Size(195, 22);
            this.tsmiOnline.Text = "Online Modus";
            this.tsmiOnline.Click += new System.EventHandler(this.TsmiOnline_Click);
            //
            // tsmiMassenUpdate
            //
            this.tsmiMassenUpdate.Enabled = false;
            this.tsmiMassenUpdate.Name = "tsmiMassenUpdate";
            this.tsmiMassenUpdate.Size = new Size(155, 22);
            this.tsmiMassenUpdate.Text = "Massen Update";
            this.tsmiMassenUpdate.Click += new System.EventHandler(this.tsmiMassenUpdate_Click);
            //
            // tsmiReadTransactions
            //
            this.tsmiReadTransactions.Name = "tsmiReadTransactions";
            this.tsmiReadTransactions.Size = new Size(195, 22);
            this.tsmiReadTransactions.Text = "Transaktionen auslesen";
            this.tsmiReadTransactions.Click += new System.EventHandler(this.TsmiReadTransactions_Click);
            //
            // tsmiEVA_Editor
            //
            this.tsmiEVA_Editor.Name = "tsmiEVA_Editor";
            this.tsmiEVA_Editor.Size = new Size(195, 22);
            this.tsmiEVA_Editor.Text = "EVA Editor";
            this.tsmiEVA_Editor.Click += new System.EventHandler(this.tsmiEVA_Editor_Click);
            //
            // tsmiMifare
            //
            this.tsmiMifare.Name = "tsmiMifare";
            this.tsmiMifare.Size = new Size(195, 22);
            this.tsmiMifare.Text = "Ventool pro";
            this.tsmiMifare.Click += new System.EventHandler(this.tsmiMifare_Click);
            //
            // tsmiJugendschutz
            //
            this.tsmiJugendschutz.Name = "tsmiJugendschutz";
            this.tsmiJugendschutz.Size = new Size(195, 22);
            this.tsmiJugendschutz.Text = "Jugendschutz Anwahl";
            this.tsmiJugendschutz.Click += new System.EventHandler(this.tsmiJugendschutz_Click);
            //
            // groupBox12
            //
            this.groupBox12.Controls.Add(this.lblVenCubeFirmware);
            this.groupBox12.Controls.Add(this.cmdWriteEVA);
            this.groupBox12.Controls.Add(this.cmdFirmware);
            this.groupBox12.Controls.Add(this.label26);
            this.groupBox12.Controls.Add(this.label25);
            this.groupBox12.Controls.Add(this.lblVenCubeNumber);
            this.groupBox12.Controls.Add(this.lblVenCubeSoftware);
            this.groupBox12.Controls.Add(this.button1);
            this.groupBox12.Location = new Point(8, 279);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new Size(303, 136);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "VenCube";
            //
            // lblVenCubeFirmware
            //
            this.lblVenCubeFirmware.AutoSize = true;
            this.lblVenCubeFirmware.BackColor = SystemColors.Control;
            this.lblVenCubeFirmware.Location = new Point(110, 47);
            this.lblVenCubeFirmware.Name = "lblVenCubeFirmware";
            this.lblVenCubeFirmware.Size = new Size(31, 13);
            this.lblVenCubeFirmware.TabIndex = 13;
            this.lblVenCubeFirmware.Text = "        ";
            //
            // cmdWriteEVA
            //
            this.cmdWriteEVA.Location = new Point(8, 100);
            this.cmdWriteEVA.Name = "cmdWriteEVA";
            this.cmdWriteEVA.Size = new Size(284, 29);
            this.cmdWriteEVA.TabIndex = 5;
            this.cmdWriteEVA.Text = "VenCube Konfigurationsdatei  laden/senden";
            this.cmdWriteEVA.UseVisualStyleBackColor = true;
            this.cmdWriteEVA.Click += new System.EventHandler(this.cmdWriteEVA_Click);
            //
            // cmdFirmware
            //
            this.cmdFirmware.Location = new Point(8, 66);
            this.cmdFirmware.Name = "cmdFirmware";
            this.cmdFirmware.Size = new Size(284, 29);
            this.cmdFirmware.TabIndex = 4;
            this.cmdFirmware.Text = "Firmware Update";
            this.cmdFirmware.UseVisualStyleBackColor = true;
            this.cmdFirmware.Click += new System.EventHandler(this.CmdFirmware_Click);
            //
            // button1
            //
            this.button1.Location = new Point(-8, 160);
            this.button1.Name = "button1";
            this.button1.Size = new Size(152, 26);
            this.button1.TabIndex = 12;
            this.button1.Text = "Erweiterte Anzeige";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.CmdExpand_Click);
            //
            // grpAddHardware
            //
            this.grpAddHardware.Controls.Add(this.cmdVenshop);
            this.grpAddHardware.Controls.Add(this.cmdVencashOL);
            this.grpAddHardware.Controls.Add(this.cmdVencashCL);
            this.grpAddHardware.Location = new Point(8, 421);
            this.grpAddHardware.Name = "grpAddHardware";
            this.grpAddHardware.Size = new Size(303, 132);
            this.grpAddHardware.TabIndex = 3;
            this.grpAddHardware.TabStop = false;
            this.grpAddHardware.Text = "Zusatz Hardware";
            //
            // cmdVenshop
            //
            this.cmdVenshop.Location = new Point(9, 86);
            this.cmdVenshop.Name = "cmdVenshop";
            this.cmdVenshop.Size = new Size(284, 29);
            this.cmdVenshop.TabIndex = 47;
            this.cmdVenshop.Text = "Venshop";
            this.cmdVenshop.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdVenshop.UseVisualStyleBackColor = true;
            this.cmdVenshop.Click += new System.EventHandler(this.cmdVenshop_Click);
            //
            // cmdVencashOL
            //
            this.cmdVencashOL.Location = new Point(9, 52);
            this.cmdVencashOL.Name = "cmdVencashOL";
            this.cmdVencashOL.Size = new Size(284, 29);
            this.cmdVencashOL.TabIndex = 46;
            this.cmdVencashOL.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdVencashOL.Text = "Vensels OL";
            this.cmdVencashOL.UseVisualStyleBackColor = true;
            this.cmdVencashOL.Click += new System.EventHandler(this.cmdVencashOL_Click);
            //
            // cmdVencashCL
            //
            this.cmdVencashCL.Location = new Point(8, 18);
            this.cmdVencashCL.Name = "cmdVencashCL";
            this.cmdVencashCL.Size = new Size(284, 29);
            this.cmdVencashCL.TabIndex = 45;
            this.cmdVencashCL.Text = "Vensells CL";
            this.cmdVencashCL.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdVencashCL.UseVisualStyleBackColor = true;
            this.cmdVencashCL.Click += new System.EventHandler(this.cmdVencashCL_Click);
            //
            // groupBox9
            //
            this.groupBox9.BackColor = Color.Magenta;
            this.groupBox9.Controls.Add(this.cmdCreateConfigFile);
            this.groupBox9.Controls.Add(this.cmdSaveChanges);
            this.groupBox9.Controls.Add(this.cmdReadFile);
            this.groupBox9.Location = new Point(654, 575);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(194, 119);
            this.groupBox9.TabIndex = 22;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Konfiguration PC";
            this.groupBox9.Visible = false;
            //
            // cmdCreateConfigFile
            //
            this.cmdCreateConfigFile.BackColor = Color.Magenta;
            this.cmdCreateConfigFile.Location = new Point(17, 51);
            this.cmdCreateConfigFile.Name = "cmdCreateConfigFile";
            this.cmdCreateConfigFile.Size = new Size(156, 27);
            this.cmdCreateConfigFile.TabIndex = 1;
            this.cmdCreateConfigFile.Text = "Konfigurationsdatei erstellen";
            this.cmdCreateConfigFile.UseVisualStyleBackColor = false;
            this.cmdCreateConfigFile.Visible = false;
            this.cmdCreateConfigFile.Click += new System.EventHandler(this.cmdCreateConfigFile_Click);
            //
            // cmdSaveChanges
            //
            this.cmdSaveChanges.BackColor = Color.Magenta;
            this.cmdSaveChanges.Location = new Point(17, 84);
            this.cmdSaveChanges.Name = "cmdSaveChanges";
            this.cmdSaveChanges.Size = new Size(156, 27);
            this.cmdSaveChanges.TabIndex = 2;
            this.cmdSaveChanges.Text = "Änderungsdatei erstellen";
            this.cmdSaveChanges.UseVisualStyleBackColor = false;
            this.cmdSaveChanges.Visible = false;
            this.cmdSaveChanges.Click += new System.EventHandler(this.cmdSaveChanges_Click);
            //
            // cmdReadFile
            //
            this.cmdReadFile.BackColor = Color.Magenta;
            this.cmdReadFile.Location = new Point(17, 18);
            this.cmdReadFile.Name = "cmdReadFile";
            this.cmdReadFile.Size = new Size(155, 27);
            this.cmdReadFile.TabIndex = 0;
            this.cmdReadFile.Text = "Konfigurationsdatei einlesen";
            this.cmdReadFile.UseVisualStyleBackColor = false;
            this.cmdReadFile.Visible = false;
            this.cmdReadFile.Click += new System.EventHandler(this.cmdReadFile_Click);
            //
            // cmdExpand
            //
            this.cmdExpand.Location = new Point(14, 238);
            this.cmdExpand.Name = "cmdExpand";
            this.cmdExpand.Size = new Size(284, 29);
            this.cmdExpand.TabIndex = 12;
            this.cmdExpand.Text = "Änderungen anzeigen";
            this.cmdExpand.UseVisualStyleBackColor = true;
            this.cmdExpand.Click += new System.EventHandler(this.CmdExpand_Click);
            //
            // lblOnline
            //
            this.lblOnline.AutoSize = true;
            this.lblOnline.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOnline.Location = new Point(10, 83);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new Size(66, 24);
            this.lblOnline.TabIndex = 16;
            this.lblOnline.Text = "Online";
            //
            // cmdChooseVenCube
            //
            this.cmdChooseVenCube.Location = new Point(14, 81);
            this.cmdChooseVenCube.Name = "cmdChooseVenCube";
            this.cmdChooseVenCube.Size = new Size(284, 29);
            this.cmdChooseVenCube.TabIndex = 1;
            this.cmdChooseVenCube.Text = "VenCube auswählen";
            this.cmdChooseVenCube.UseVisualStyleBackColor = true;
            this.cmdChooseVenCube.Click += new System.EventHandler(this.CmdChooseVenCube_Click);
            //
            // lblMassUpdate
            //
            this.lblMassUpdate.AutoSize = true;
            this.lblMassUpdate.Location = new Point(434, 3);
            this.lblMassUpdate.Name = "lblMassUpdate";
            this.lblMassUpdate.Size = new Size(0, 13);
            this.lblMassUpdate.TabIndex = 17;
            this.lblMassUpdate.Visible = false;
            //
            // grpEditorMode
            //
            this.grpEditorMode.Controls.Add(this.optOff);
            this.grpEditorMode.Controls.Add(this.optOn);
            this.grpEditorMode.FlatStyle = FlatStyle.Flat;
            this.grpEditorMode.Location = new Point(8, 28);
            this.grpEditorMode.Name = "grpEditorMode";
            this.grpEditorMode.Size = new Size(222, 32);
            this.grpEditorMode.TabIndex = 23;
            this.grpEditorMode.TabStop = false;
            this.grpEditorMode.Text = "Editor Mode ( keine VenCube Abbindung )";
            //
            // optOff
            //
            this.optOff.AutoCheck = false;
            this.optOff.AutoSize = true;
            this.optOff.Checked = true;
            this.optOff.Location = new Point(6, 14);
            this.optOff.Name = "optOff";
            this.optOff.Size = new Size(43, 17);
            this.optOff.TabIndex = 1;
            this.optOff.TabStop = true;
            this.optOff.Text = "Aus";
            this.optOff.UseVisualStyleBackColor = true;
            this.optOff.CheckedChanged += new System.EventHandler(this.optOff_CheckedChanged);
            this.optOff.Click += new System.EventHandler(this.optOff_Click);
            //
            // optOn
            //
            this.optOn.AutoCheck = false;
            this.optOn.AutoSize = true;
            this.optOn.Location = new Point(92, 14);
            this.optOn.Name = "optOn";
            this.optOn.Size = new Size(40, 17);
            this.optOn.TabIndex = 0;
            this.optOn.Text = "Ein";
            this.optOn.UseVisualStyleBackColor = true;
            this.optOn.Click += new System.EventHandler(this.optOn_Click);
            //
            // cmdReduce
            //
            this.cmdReduce.Location = new Point(14, 238);
            this.cmdReduce.Name = "cmdReduce";
            this.cmdReduce.Size = new Size(284, 29);
            this.cmdReduce.TabIndex = 40;
            this.cmdReduce.Text = "Änderungen verbergen";
            this.cmdReduce.UseVisualStyleBackColor = true;
            this.cmdReduce.Click += new System.EventHandler(this.cmdReduce_Click);
            //
            // grpAdditionalSettings
            //
            this.grpAdditionalSettings.Controls.Add(this.cmdPreisliste);
            this.grpAdditionalSettings.Controls.Add(this.cmdModem);
            this.grpAdditionalSettings.Controls.Add(this.cmdMA5_IO);
            this.grpAdditionalSettings.Controls.Add(this.cmdSubventions);
            this.grpAdditionalSettings.Controls.Add(this.cmdEVA14);
            this.grpAdditionalSettings.Controls.Add(this.cmdEVA99);
            this.grpAdditionalSettings.Location = new Point(408, 428);
            this.grpAdditionalSettings.Name = "grpAdditionalSettings";
            this.grpAdditionalSettings.Size = new Size(588, 125);
            this.grpAdditionalSettings.TabIndex = 47;
            this.grpAdditionalSettings.TabStop = false;
            this.grpAdditionalSettings.Text = "Zusatz Einstellungen";
            //
            // cmdPreisliste
            //
            this.cmdPreisliste.Location = new Point(6, 22);
            this.cmdPreisliste.Name = "cmdPreisliste";
            this.cmdPreisliste.Size = new Size(284, 29);
            this.cmdPreisliste.TabIndex = 44;
            this.cmdPreisliste.Text = "Preislisten (EVA 55)";
            this.cmdPreisliste.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdPreisliste.UseVisualStyleBackColor = true;
            this.cmdPreisliste.Click += new System.EventHandler(this.cmdPreisliste_Click);
            //
            // cmdModem
            //
            this.cmdModem.BackColor = SystemColors.ControlLight;
            this.cmdModem.Location = new Point(6, 59);
            this.cmdModem.Name = "cmdModem";
            this.cmdModem.Size = new Size(284, 27);
            this.cmdModem.TabIndex = 43;
            this.cmdModem.Text = "Modem";
            this.cmdModem.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdModem.UseVisualStyleBackColor = false;
            this.cmdModem.Click += new System.EventHandler(this.OpenEVA50DetailForm);
            //
            // cmdMA5_IO
            //
            this.cmdMA5_IO.Location = new Point(6, 93);
            this.cmdMA5_IO.Name = "cmdMA5_IO";
            this.cmdMA5_IO.Size = new Size(284, 29);
            this.cmdMA5_IO.TabIndex = 4;
            this.cmdMA5_IO.Text = "Input/Output";
            this.cmdMA5_IO.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdMA5_IO.UseVisualStyleBackColor = true;
            this.cmdMA5_IO.Click += new System.EventHandler(this.OpenEVA50DetailForm);
            //
            // cmdSubventions
            //
            this.cmdSubventions.Location = new Point(299, 22);
            this.cmdSubventions.Name = "cmdSubventions";
            this.cmdSubventions.Size = new Size(284, 29);
            this.cmdSubventions.TabIndex = 3;
            this.cmdSubventions.Text = "Subvention (EVA 15)";
            this.cmdSubventions.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdSubventions.UseVisualStyleBackColor = true;
            this.cmdSubventions.Click += new System.EventHandler(this.cmdSubventions_Click);
            //
            // cmdEVA14
            //
            this.cmdEVA14.Location = new Point(299, 57);
            this.cmdEVA14.Name = "cmdEVA14";
            this.cmdEVA14.Size = new Size(284, 29);
            this.cmdEVA14.TabIndex = 2;
            this.cmdEVA14.Text = "Zeitgesteuerter Freiverkauf (EVA 14)";
            this.cmdEVA14.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdEVA14.UseVisualStyleBackColor = true;
            this.cmdEVA14.Click += new System.EventHandler(this.cmdEVA14_Click);
            //
            // cmdEVA99
            //
            this.cmdEVA99.Location = new Point(299, 93);
            this.cmdEVA99.Name = "cmdEVA99";
            this.cmdEVA99.Size = new Size(284, 29);
            this.cmdEVA99.TabIndex = 1;
            this.cmdEVA99.Text = "LAN/WLAN (EVA 99)";
            this.cmdEVA99.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdEVA99.UseVisualStyleBackColor = true;
            this.cmdEVA99.Click += new System.EventHandler(this.cmdEVA99_Click);
            //
            // grpBasicSettings
            //
            this.grpBasicSettings.Controls.Add(this.cmdKarte);
            this.grpBasicSettings.Controls.Add(this.cmdTubesNotes);
            this.grpBasicSettings.Controls.Add(this.cmdCredit);
            this.grpBasicSettings.Controls.Add(this.cmdAutomat);
            this.grpBasicSettings.Location = new Point(408, 240);
            this.grpBasicSettings.Name = "grpBasicSettings";
            this.grpBasicSettings.Size = new Size(588, 90);
            this.grpBasicSettings.TabIndex = 52;
            this.grpBasicSettings.TabStop = false;
            this.grpBasicSettings.Text = "Grundlegende Einstellungen";
            //
            // cmdKarte
            //
            this.cmdKarte.BackColor = SystemColors.ControlLight;
            this.cmdKarte.Location = new Point(299, 58);
            this.cmdKarte.Name = "cmdKarte";
            this.cmdKarte.Size = new Size(284, 29);
            this.cmdKarte.TabIndex = 49;
            this.cmdKarte.Text = "Kartensystem MDB";
            this.cmdKarte.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdKarte.UseVisualStyleBackColor = false;
            this.cmdKarte.Click += new System.EventHandler(this.OpenEVA50DetailForm);
            //
            // cmdTubesNotes
            //
            this.cmdTubesNotes.BackColor = SystemColors.ControlLight;
            this.cmdTubesNotes.Location = new Point(299, 25);
            this.cmdTubesNotes.Name = "cmdTubesNotes";
            this.cmdTubesNotes.Size = new Size(284, 29);
            this.cmdTubesNotes.TabIndex = 48;
            this.cmdTubesNotes.Text = "Münzwechsler/Banknotenleser";
            this.cmdTubesNotes.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdTubesNotes.UseVisualStyleBackColor = false;
            this.cmdTubesNotes.Click += new System.EventHandler(this.OpenEVA50DetailForm);
            //
            // cmdCredit
            //
            this.cmdCredit.BackColor = SystemColors.ControlLight;
            this.cmdCredit.Location = new Point(5, 58);
            this.cmdCredit.Name = "cmdCredit";
            this.cmdCredit.Size = new Size(284, 29);
            this.cmdCredit.TabIndex = 47;
            this.cmdCredit.Text = "Kreditsystem";
            this.cmdCredit.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdCredit.UseVisualStyleBackColor = false;
            this.cmdCredit.Click += new System.EventHandler(this.OpenEVA50DetailForm);
            //
            // cmdAutomat
            //
            this.cmdAutomat.BackColor = SystemColors.ControlLight;
            this.cmdAutomat.Location = new Point(5, 25);
            this.cmdAutomat.Name = "cmdAutomat";
            this.cmdAutomat.Size = new Size(284, 29);
            this.cmdAutomat.TabIndex = 46;
            this.cmdAutomat.Text = "Automat";
            this.cmdAutomat.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdAutomat.UseVisualStyleBackColor = false;
            this.cmdAutomat.Click += new System.EventHandler(this.OpenEVA50DetailForm);
            //
            // grpOtherSettings
            //
            this.grpOtherSettings.Controls.Add(this.cmdDivers);
            this.grpOtherSettings.Controls.Add(this.cmdToken);
            this.grpOtherSettings.Controls.Add(this.cmdTubeConfig);
            this.grpOtherSettings.Controls.Add(this.cmdTubes);
            this.grpOtherSettings.Location = new Point(408, 335);
            this.grpOtherSettings.Name = "grpOtherSettings";
            this.grpOtherSettings.Size = new Size(588, 90);
            this.grpOtherSettings.TabIndex = 51;
            this.grpOtherSettings.TabStop = false;
            this.grpOtherSettings.Text = "Weitere Einstellungen";
            //
            // cmdDivers
            //
            this.cmdDivers.BackColor = SystemColors.ControlLight;
            this.cmdDivers.Location = new Point(299, 58);
            this.cmdDivers.Name = "cmdDivers";
            this.cmdDivers.Size = new Size(284, 29);
            this.cmdDivers.TabIndex = 54;
            this.cmdDivers.Text = "Diverses";
            this.cmdDivers.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdDivers.UseVisualStyleBackColor = false;
            this.cmdDivers.Click += new System.EventHandler(this.OpenEVA50DetailForm);
            //
            // cmdToken
            //
            this.cmdToken.BackColor = SystemColors.ControlLight;
            this.cmdToken.Location = new Point(5, 21);
            this.cmdToken.Name = "cmdToken";
            this.cmdToken.Size = new Size(284, 29);
            this.cmdToken.TabIndex = 52;
            this.cmdToken.Text = "Token";
            this.cmdToken.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdToken.UseVisualStyleBackColor = false;
            this.cmdToken.Click += new System.EventHandler(this.OpenEVA50DetailForm);
            //
            // cmdTubeConfig
            //
            this.cmdTubeConfig.BackColor = SystemColors.ControlLight;
            this.cmdTubeConfig.Location = new Point(5, 58);
            this.cmdTubeConfig.Name = "cmdTubeConfig";
            this.cmdTubeConfig.Size = new Size(284, 29);
            this.cmdTubeConfig.TabIndex = 53;
            this.cmdTubeConfig.Text = "Tubenkonf.";
            this.cmdTubeConfig.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdTubeConfig.UseVisualStyleBackColor = false;
            this.cmdTubeConfig.Click += new System.EventHandler(this.OpenEVA50DetailForm);
            //
            // cmdTubes
            //
            this.cmdTubes.BackColor = SystemColors.ControlLight;
            this.cmdTubes.Location = new Point(298, 21);
            this.cmdTubes.Name = "cmdTubes";
            this.cmdTubes.Size = new Size(284, 29);
            this.cmdTubes.TabIndex = 51;
            this.cmdTubes.Text = "Sperrmaske";
            this.cmdTubes.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdTubes.UseVisualStyleBackColor = false;
            this.cmdTubes.Click += new System.EventHandler(this.OpenEVA50DetailForm);
            //
            // grpLanguage
            //
            this.grpLanguage.Controls.Add(this.lblLanguage);
            this.grpLanguage.Controls.Add(this.cmbLanguage);
            this.grpLanguage.Location = new Point(408, 24);
            this.grpLanguage.Name = "grpLanguage";
            this.grpLanguage.Size = new Size(588, 36);
            this.grpLanguage.TabIndex = 53;
            this.grpLanguage.TabStop = false;
            //
            // lblLanguage
            //
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new Point(7, 14);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new Size(47, 13);
            this.lblLanguage.TabIndex = 38;
            this.lblLanguage.Text = "Sprache";
            //
            // cmbLanguage
            //
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Location = new Point(66, 11);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new Size(155, 21);
            this.cmbLanguage.TabIndex = 37;
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
            this.cmbLanguage.Click += new System.EventHandler(this.cmbLanguage_Click);
            //
            // grpOverview
            //
            this.grpOverview.Controls.Add(this.lblDC1);
            this.grpOverview.Controls.Add(this.lbl_DC1);
            this.grpOverview.Controls.Add(this.lblDB1);
            this.grpOverview.Controls.Add(this.lbl_DB1);
            this.grpOverview.Controls.Add(this.lblMA5_AUTOMAT_03);
            this.grpOverview.Controls.Add(this.lbl_MA5_AUTOMAT_03);
            this.grpOverview.Controls.Add(this.lblDA1);
            this.grpOverview.Controls.Add(this.lbl_DA1);
            this.grpOverview.Controls.Add(this.lblCA15_01);
            this.grpOverview.Controls.Add(this.lbl_CA15_01);
            this.grpOverview.Controls.Add(this.lblCA1_01);
            this.grpOverview.Controls.Add(this.lbl_CA1_01);
            this.grpOverview.Controls.Add(this.lblBA1_01);
            this.grpOverview.Controls.Add(this.lbl_BA1_01);
            this.grpOverview.Location = new Point(408, 66);
            this.grpOverview.Name = "grpOverview";
            this.grpOverview.Size = new Size(588, 174);
            this.grpOverview.TabIndex = 54;
            this.grpOverview.TabStop = false;
            this.grpOverview.Text = "Informationen der verbundenen Komponenten";
            //
            // lblDC1
            //
            this.lblDC1.AutoSize = true;
            this.lblDC1.BackColor = SystemColors.Control;
            this.lblDC1.Location = new Point(157, 154);
            this.lblDC1.Name = "lblDC1";
            this.lblDC1.Size = new Size(52, 13);
            this.lblDC1.TabIndex = 60;
            this.lblDC1.Text = "               ";
            //
            // lbl_DC1
            //
            this.lbl_DC1.AutoSize = true;
            this.lbl_DC1.BackColor = SystemColors.Control;
            this.lbl_DC1.Location = new Point(9, 154);
            this.lbl_DC1.Name = "lbl_DC1";
            this.lbl_DC1.Size = new Size(79, 13);
            this.lbl_DC1.TabIndex = 61;
            this.lbl_DC1.Text = "Kartensystem 3";
            //
            // lblDB1
            //
            this.lblDB1.AutoSize = true;
            this.lblDB1.BackColor = SystemColors.Control;
            this.lblDB1.Location = new Point(157, 135);
            this.lblDB1.Name = "lblDB1";
            this.lblDB1.Size = new Size(52, 13);
            this.lblDB1.TabIndex = 58;
            this.lblDB1.Text = "               ";
            //
            // lbl_DB1
            //
            this.lbl_DB1.AutoSize = true;
            this.lbl_DB1.BackColor = SystemColors.Control;
            this.lbl_DB1.Location = new Point(9, 135);
            this.lbl_DB1.Name = "lbl_DB1";
            this.lbl_DB1.Size = new Size(79, 13);
            this.lbl_DB1.TabIndex = 59;
            this.lbl_DB1.Text = "Kartensystem 2";
            //
            // lblMA5_AUTOMAT_03
            //
            this.lblMA5_AUTOMAT_03.AutoSize = true;
            this.lblMA5_AUTOMAT_03.BackColor = SystemColors.Control;
            this.lblMA5_AUTOMAT_03.Location = new Point(157, 17);
            this.lblMA5_AUTOMAT_03.Name = "lblMA5_AUTOMAT_03";
            this.lblMA5_AUTOMAT_03.Size = new Size(148, 13);
            this.lblMA5_AUTOMAT_03.TabIndex = 57;
            this.lblMA5_AUTOMAT_03.Text = "                                               ";
            //
            // lbl_MA5_AUTOMAT_03
            //
            this.lbl_MA5_AUTOMAT_03.AutoSize = true;
            this.lbl_MA5_AUTOMAT_03.BackColor = SystemColors.Control;
            this.lbl_MA5_AUTOMAT_03.Location = new Point(9, 17);
            this.lbl_MA5_AUTOMAT_03.Name = "lbl_MA5_AUTOMAT_03";
            this.lbl_MA5_AUTOMAT_03.Size = new Size(93, 13);
            this.lbl_MA5_AUTOMAT_03.TabIndex = 56;
            this.lbl_MA5_AUTOMAT_03.Text = "Automat/Firmware";
            //
            // lblDA1
            //
            this.lblDA1.AutoSize = true;
            this.lblDA1.BackColor = SystemColors.Control;
            this.lblDA1.Location = new Point(157, 116);
            this.lblDA1.Name = "lblDA1";
            this.lblDA1.Size = new Size(52, 13);
            this.lblDA1.TabIndex = 54;
            this.lblDA1.Text = "               ";
            //
            // lbl_DA1
            //
            this.lbl_DA1.AutoSize = true;
            this.lbl_DA1.BackColor = SystemColors.Control;
            this.lbl_DA1.Location = new Point(9, 116);
            this.lbl_DA1.Name = "lbl_DA1";
            this.lbl_DA1.Size = new Size(79, 13);
            this.lbl_DA1.TabIndex = 55;
            this.lbl_DA1.Text = "Kartensystem 1";
            //
            // lblCA15_01
            //
            this.lblCA15_01.AutoSize = true;
            this.lblCA15_01.BackColor = SystemColors.Control;
            this.lblCA15_01.Location = new Point(157, 97);
            this.lblCA15_01.Name = "lblCA15_01";
            this.lblCA15_01.Size = new Size(148, 13);
            this.lblCA15_01.TabIndex = 53;
            this.lblCA15_01.Text = "                                               ";
            //
            // lbl_CA15_01
            //
            this.lbl_CA15_01.AutoSize = true;
            this.lbl_CA15_01.BackColor = SystemColors.Control;
            this.lbl_CA15_01.Location = new Point(9, 97);
            this.lbl_CA15_01.Name = "lbl_CA15_01";
            this.lbl_CA15_01.Size = new Size(84, 13);
            this.lbl_CA15_01.TabIndex = 52;
            this.lbl_CA15_01.Text = "akt. Tubeninhalt";
            //
            // lblCA1_01
            //
            this.lblCA1_01.AutoSize = true;
            this.lblCA1_01.BackColor = SystemColors.Control;
            this.lblCA1_01.Location = new Point(157, 58);
            this.lblCA1_01.Name = "lblCA1_01";
            this.lblCA1_01.Size = new Size(148, 13);
            this.lblCA1_01.TabIndex = 49;
            this.lblCA1_01.Text = "                                               ";
            //
            // lbl_CA1_01
            //
            this.lbl_CA1_01.AutoSize = true;
            this.lbl_CA1_01.BackColor = SystemColors.Control;
            this.lbl_CA1_01.Location = new Point(9, 58);
            this.lbl_CA1_01.Name = "lbl_CA1_01";
            this.lbl_CA1_01.Size = new Size(75, 13);
            this.lbl_CA1_01.TabIndex = 48;
            this.lbl_CA1_01.Text = "Münzwechsler";
            //
            // lblBA1_01
            //
            this.lblBA1_01.AutoSize = true;
            this.lblBA1_01.BackColor = SystemColors.Control;
            this.lblBA1_01.Location = new Point(157, 77);
            this.lblBA1_01.Name = "lblBA1_01";
            this.lblBA1_01.Size = new Size(148, 13);
            this.lblBA1_01.TabIndex = 51;
            this.lblBA1_01.Text = "                                               ";
            //
            // lbl_BA1_01
            //
            this.lbl_BA1_01.AutoSize = true;
            this.lbl_BA1_01.BackColor = SystemColors.Control;
            this.lbl_BA1_01.Location = new Point(9, 78);
            this.lbl_BA1_01.Name = "lbl_BA1_01";
            this.lbl_BA1_01.Size = new Size(81, 13);
            this.lbl_BA1_01.TabIndex = 50;
            this.lbl_BA1_01.Text = "Banknotenleser";
            //
            // cmdSort
            //
            this.cmdSort.BackColor = Color.Magenta;
            this.cmdSort.Location = new Point(264, 547);
            this.cmdSort.Name = "cmdSort";
            this.cmdSort.Size = new Size(111, 27);
            this.cmdSort.TabIndex = 55;
            this.cmdSort.Text = "Sort Cols 1 + 2";
            this.cmdSort.UseVisualStyleBackColor = false;
            this.cmdSort.Visible = false;
            this.cmdSort.Click += new System.EventHandler(this.cmdSort_Click);
            //
            // button2
            //
            this.button2.BackColor = Color.Magenta;
            this.button2.Location = new Point(245, 33);
            this.button2.Name = "button2";
            this.button2.Size = new Size(152, 22);
            this.button2.TabIndex = 56;
            this.button2.Text = "SaveLicenseToDatabase()";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            //
            // tsmiLoadLicense
            //
            this.tsmiLoadLicense.Name = "tsmiLoadLicense";
            this.tsmiLoadLicense.Size = new Size(232, 22);
            this.tsmiLoadLicense.Text = "Lizenz laden";
            this.tsmiLoadLicense.Click += new System.EventHandler(this.tsmiLoadLicense_Click);
            
            //
            // frmVenToolThin
            //
            this.AcceptButton = this.cmdWriteChanges;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 563);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.cmdSort);
            this.Controls.Add(this.grpOverview);
            this.Controls.Add(this.grpLanguage);
            this.Controls.Add(this.grpBasicSettings);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.grpAdditionalSettings);
            this.Controls.Add(this.grpOtherSettings);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.cmdReduce);
            this.Controls.Add(this.grpEditorMode);
            this.Controls.Add(this.lblMassUpdate);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.cmdChooseVenCube);
            this.Controls.Add(this.lblOnline);
            this.Controls.Add(this.cmdExpand);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.grpAddHardware);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtMaxRueckAnz);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.maskedTextBox1);
            this.Controls.Add(this.lblPorts);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cmbPorts);
            this.Controls.Add(this.dg_c);
            this.Controls.Add(this.dg);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVenToolThin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ventool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVenToolThin_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmVenToolThin_FormClosed);
            this.Load += new System.EventHandler(this.frmVenToolThin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_c)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpMA5_CGW.ResumeLayout(false);
            this.grpMA5_CGW.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.grpAddHardware.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.grpEditorMode.ResumeLayout(false);
            this.grpEditorMode.PerformLayout();
            this.grpAdditionalSettings.ResumeLayout(false);
            this.grpBasicSettings.ResumeLayout(false);
            this.grpOtherSettings.ResumeLayout(false);
            this.grpLanguage.ResumeLayout(false);
            this.grpLanguage.PerformLayout();
            this.grpOverview.ResumeLayout(false);
            this.grpOverview.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
