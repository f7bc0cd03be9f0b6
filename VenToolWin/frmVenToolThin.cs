/*
 * Main configuration window, with an offline mode over a serial port and an online mode over WR's
 * web session. The constructor first wires the write and discard delegates and WR into FCP and
 * shares the EVA tables with dtc. It then hooks the static RS232 reply and error events and checks
 * the license and permissions. After that it sets the language, fills the combo boxes and ports,
 * and enters the mode held in Globals.isOnlineMode. Online mode logs in, reads the identity and
 * lets the user pick an assigned VenCube. Offline mode restores the port controls and ends any
 * open session. Serial replies are stored by On_RS232_ByteListReady in ListByteDataReceived,
 * CommandResultStatus and FinishedEventReceived.
 */
using VenToolWin;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data;
using VenToolWin.Forms;
using Newtonsoft.Json;
using System.Runtime;
using SerialDLL;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;

namespace VenToolWin
{
    public partial class frmVenToolThin : Form
    {
        #region Controls

        private DataGridView dg;
        private ComboBox cmbMDB_Level;
        private Label lbl_MDB_Level;
        private DataGridView dg_c;
        private Label lbl_AutomatenProfil;
        private ComboBox cmbAutomatenProfil;
        private Label lbl_AutomatenProfil1;
        private ComboBox cmbAutomatenProfil1;
        private Label lbl_Kreditsystem;
        private ComboBox cmbKreditsystem;
        private Label lbl_Verkaufsmodus;
        private ComboBox cmbVerkaufsmodus;
        private CheckBox chkMischzahlung;
        private Label lbl_MaxKreditAnz;
        private ComboBox cmbMaxKreditAnz;
        private Label lbl_MaxKredit;
        private MaskedTextBox txtMaxKredit;
        private Label lbl_Rueckgabe;
        private ComboBox cmbRueckgabe;
        private CheckBox chkRueckgabeFehler;
        private CheckBox chkAkku;
        private Label lbl_Sperrmaske;
        private ComboBox cmbSperrmaske;
        private Label label10;
        private Label lblAutomatennummer;
        private Button cmdReadEVA_2;
        private Label lbl_SSL_Profil;
        private ComboBox cmbSSL_Profil;
        private Label lbl_Aufbuchung;
        private ComboBox cmbAufbuchung;
        private Label lblPorts;
        private ComboBox cmbPorts;
        private Button cmdWriteChanges;
        private Button cmdReadEvaDirect;
        private CheckBox chkCashSales;
        private MaskedTextBox txtKartenlimit;
        private Label lbl_Kartenlimit;
        private Label lbl_Netzauswahl;
        private ComboBox cmbNetzauswahl;
        private MaskedTextBox txtMaxRueckAnz;
        private Label label16;
        private MaskedTextBox txtMaxRueck;
        private Label lbl_MaxRueck;
        private MaskedTextBox txtWechselgeld;
        private CheckBox chkTastatur;
        private GroupBox groupBox1;
        private Label lbl_Mischzahlung;
        private Label lbl_Akku;
        private Label lbl_RueckgabeFehler;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label lbl_CashSales;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Label lbl_Tastatur;
        private Label lbl_Wechselgeld;
        private Label lbl_Flaschenruecknahme;
        private CheckBox chkFlaschenruecknahme;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmiVerwaltung;
        private ToolStripMenuItem tsmiBerechtigung;
        private ToolStripMenuItem tsmiLizenz;
        private Label lblVenCubeSoftware;
        private Label lblVenCubeNumber;
        private Label label26;
        private Label label25;
        private ToolStripMenuItem tsmiTools;
        private ToolStripMenuItem tsmiFirmware;
        private ToolStripMenuItem tsmiEVA99;
        private ToolTip toolTip1;
        private Label lbl_MA5_GW112_0_02;
        private MaskedTextBox txtMA5_GW112_0_02;
        private ComboBox cmbMA5_GW112_0_01;
        private Label lbl_MA5_GW112_0_01;
        private Label lbl_MA5_CGW;
        private GroupBox groupBox12;
        private GroupBox grpAddHardware;
        private Label lbl_MA5_GW120_07;
        private ComboBox cmbMA5_GW120_07;
        private Label lbl_MA5_AWI_02;
        private CheckBox chkMA5_AWI_02;
        private ComboBox cmbMA5_GW73_01;
        private Label lbl_MA5_GW73_01;
        private Label lbl_MA5_GW95_02;
        private MaskedTextBox txtMA5_GW95_02;
        private Label lbl_MA5_GW95_01;
        private ComboBox cmbMA5_GW95_01;
        private MaskedTextBox txtMA5_GW120_06;
        private Label lbl_MA5_GW120_06;
        private Label label36;
        private ComboBox comboBox2;
        private Label lbl_MA5_GW98_01;
        private ComboBox cmbMA5_GW98_01;
        private Label lbl_MA5_ID4_01;
        private Label label32;
        private MaskedTextBox maskedTextBox1;
        private Label lbl_MA5_AWI_01;
        private CheckBox chkMA5_AWI_01;
        private Label lbl_MA5_KSK_02;
        private MaskedTextBox txtMA5_KSK_02;
        private Label lbl_MA5_KSK_01;
        private CheckBox chkMA5_KSK_01;
        private Label lblDA2;
        private Label lbl_DA2;
        private GroupBox groupBox9;
        private Button cmdCreateConfigFile;
        private Button cmdSaveChanges;
        private Button cmdReadFile;
        private Button cmdFirmware;
        private Label lbl_MA5_DST_01;
        private CheckBox chkMA5_DST_01;
        private Label lbl_MA5_CCRBLC_01;
        private CheckBox chkMA5_CCRBLC_01;
        private ComboBox cmbID4_01;
        private CheckBox chkMA5_KSPL_06;
        private CheckBox chkMA5_KSPL_05;
        private CheckBox chkMA5_KSPL_04;
        private CheckBox chkMA5_KSPL_03;
        private CheckBox chkMA5_KSPL_02;
        private CheckBox chkMA5_KSPL_01;
        private Label lbl_MA5_MDBD_01;
        private CheckBox chkMA5_MDBD_01;
        private Label label59;
        private CheckBox checkBox14;
        private Label lbl_MA5_OTRA_01;
        private CheckBox chkMA5_OTRA_01;
        private Label lbl_MA5_GW110_01;
        private ComboBox cmbMA5_GW110_01;
        private CheckBox chkMA5_KEY_07;
        private CheckBox chkMA5_KEY_06;
        private CheckBox chkMA5_KEY_05;
        private CheckBox chkMA5_KEY_04;
        private CheckBox chkMA5_KEY_03;
        private CheckBox chkMA5_KEY_02;
        private CheckBox chkMA5_KEY_01;
        private Label lbl_MA5_FTLB_03;
        private CheckBox chkMA5_FTLB_02;
        private Label lbl_MA5_FTLB_02;
        private CheckBox chkMA5_FTLB_03;
        private Label lbl_MA5_FTLB_01;
        private MaskedTextBox txtMA5_FTLB_01;
        private Label lbl_MA5_CLID_01;
        private ComboBox cmbMA5_CLID_01;
        private Label lbl_MA5_CCEF_01;
        private ComboBox cmbMA5_CCEF_01;
        private Label lbl_MA5_DEV_01;
        private ToolStripMenuItem tsmiDatei;
        private ToolStripMenuItem tsmiOeffnen;
        private ToolStripMenuItem tsmiSpeichern;
        private ToolStripMenuItem tsmiAenderungenSpeichern;
        private ToolStripMenuItem tsmiAenderungsdateiSenden;
        private Label lbl_MA5_KSPL;
        private Label lbl_chkMA5_KEY;
        private ToolStripMenuItem tsmiKonfigurationSenden;
        private Button cmdExpand;
        private ToolStripMenuItem tsmiClose;
        private ToolStripMenuItem tsmiOnline;
        private Label lblOnline;
        private Button cmdChooseVenCube;
        private ToolStripMenuItem tsmiReadTransactions;
        private ToolStripMenuItem tsmiMassenUpdate;
        private Label lblMassUpdate;
        private ComboBox cmbMA5_FTLB_04;
        private Label lbl_MA5_FTLB_04;
        private ToolStripMenuItem tsmiEVA_Editor;
        private ToolStripMenuItem tsmiMifare;
        private ToolStripMenuItem tsmiJugendschutz;
        private Label lbl_CashSalesCredit;
        private CheckBox chkCashSalesCredit;
        private GroupBox grpMA5_CGW;
        private RadioButton optMA5_CGW_03;
        private RadioButton optMA5_CGW_02;
        private RadioButton optMA5_CGW_01;
        private MaskedTextBox txtMA5_FCV_01;
        private Label lbl_MA5_FCV_01;
        private Label lbl_MA5_GW95_04;
        private CheckBox chkMA5_GW95_04;
        private Label lbl_MA5_GW95_03;
        private MaskedTextBox txtMA5_GW95_03;
        private CheckBox chkMA5_DEV_01;
        private CheckBox chkMA5_CCS_01;
        private Label lbl_MA5_CCS_01;
        private Button cmdWriteEVA;
        private GroupBox grpEditorMode;
        private RadioButton optOff;
        private RadioButton optOn;
        private Button button1;
        private Button cmdReduce;
        private Label lblChanges;
        private GroupBox grpAdditionalSettings;
        private Button cmdEVA99;
        private Button cmdEVA14;
        private Button cmdSubventions;
        private Button cmdMA5_IO;
        private Button cmdModem;
        private Button cmdPreisliste;
        private GroupBox grpOtherSettings;
        private Button cmdToken;
        private Button cmdTubeConfig;
        private Button cmdTubes;
        private Button cmdDivers;
        private GroupBox grpBasicSettings;
        private Button cmdKarte;
        private Button cmdTubesNotes;
        private Button cmdCredit;
        private Button cmdAutomat;
        private GroupBox grpLanguage;
        private Label lblLanguage;
        private ComboBox cmbLanguage;
        private GroupBox grpOverview;
        private Label lblCA15_01;
        private Label lbl_CA15_01;
        private Label lblCA1_01;
        private Label lbl_CA1_01;
        private Label lblBA1_01;
        private Label lbl_BA1_01;
        private Label lblDA1;
        private Label lbl_DA1;
        private Label lblMA5_AUTOMAT_03;
        private Label lbl_MA5_AUTOMAT_03;
        private Button cmdSort;
        private Button cmdVenshop;
        private Button cmdVencashOL;
        private Button cmdVencashCL;
        private Button button2;
        private Label lblVenCubeFirmware;
        private Label lblDC1;
        private Label lbl_DC1;
        private Label lblDB1;
        private Label lbl_DB1;
        private ToolStripMenuItem tsmiLoadLicense;
        private System.ComponentModel.IContainer components = null;

        #endregion Controls

        #region Members

        /// <summary>
        /// Empty lists, created once per form, for the combo box and grid descriptions of the
        /// form's JSON configuration.
        /// </summary>
        List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        #region RS232

        /// <summary>
        /// Per-form serial object; the reply and error events subscribed in the constructor are
        /// static members of the RS232 type, not of this instance.
        /// </summary>
        RS232 rS232; // serialDLL

        /// <summary>
        /// Prebuilt request frames for the serial link; the arrays are public and mutable, so any
        /// holder of the form can change the bytes that later get sent.
        /// </summary>
        public byte[] Command_Version = new byte[] { 0x02, 0x00, 0x00, 0x00, 0x00, 0x27, 0x27, 0x03 };
        public byte[] Command_EVA15 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x0F, 0x00, 0x31, 0x03 };
        public byte[] Command_EVA50 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x32, 0x00, 0x54, 0x03 };
        public byte[] Command_EVA55 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x37, 0x00, 0x59, 0x03 };
        public byte[] Command_EVA99 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x63, 0x00, 0x85, 0x03 };
        public byte[] Command_ENQ = new byte[] { 0x05 };
        public byte[] Command_Transactions_All = new byte[] { 0x02, 0x08, 0x00, 0x00, 0x00, 0x40, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x01, 0x49, 0x03 };
        /// <summary>
        /// Set to true by On_RS232_ByteListReady once a reply has been delivered; that handler
        /// never clears it, so it must be reset before a new reply can be told apart from the last
        /// one.
        /// </summary>
        private bool FinishedEventReceived = false;
        /// <summary>
        /// Replaced, not appended to, by each reply: the handler stores the list reference it
        /// receives.
        /// </summary>
        public List<byte> ListByteDataReceived = new List<byte>();
        /// <summary>
        /// Undefined until the first reply, then overwritten with the status of every reply.
        /// </summary>
        private State CommandResultStatus = State.Undefined;
        private frmSoftWareRetValues SoftWareRetValues = new frmSoftWareRetValues();

        #endregion RS232
        #region Funktion.Dll

        private MifareTool.frmInput MF;

        #endregion Funktion.Dll

        /// <summary>
        /// Stays true until the constructor finishes its setup; while true,
        /// cmbLanguage_SelectedIndexChanged does nothing, so GetLanguage setting SelectedIndex does
        /// not retranslate the form. If the constructor returns early or throws, it stays true and
        /// the language combo never reacts.
        /// </summary>
        private bool IsLoading = true;

        private InitialValues iniVal = new InitialValues();

        private Language objLanguage;

        #region webrequest

        /// <summary>
        /// Shared web client: the same instance is handed to FCP and to frmVenCubesList, and its
        /// objLogIn holds the session token and ValidUntil that SetOnlineMode checks.
        /// </summary>
        private WebReq WR = new WebReq();
        public List<JSON> lJSON = new List<JSON>();

        #endregion webrequest

        /// <summary>
        /// Bundles the write and discard delegates and WR for other forms; filled in the
        /// constructor before any other setup so these members are set even if later setup fails.
        /// </summary>
        FormCallerParameter FCP;

        #region Delegates

        private WriteChanges objWriteChanges;
        private WriteChangesOnline objWriteChangesOnline;
        private del_setLabelMassUpdate objSetLabelMassUpdate;
        private DiscardChanges objDiscardChanges;
        private DiscardChangesOnline objDiscardChangesOnline;

        #endregion Delegates

        #region Online Configuration

        public string serial_number = "";
        public string id = "";

        #endregion Online Configuration

        public string ComPort;

        #region Wait

        private VenToolWin.Forms.frmWait frmW = null;
        private Wait wait = new Wait();
        private System.ComponentModel.BackgroundWorker BW = null;

        #endregion "Wait"

        /// <summary>
        /// Filled by DefineDataTableVENCUBE_2 without the checkbox column for single selection in
        /// ShowAssignedVencubeList.
        /// </summary>
        private DataTable dt_VenCubes= new DataTable();
        /// <summary>
        /// Filled with the checkbox column (last argument true) for choosing several VenCubes for a
        /// mass update.
        /// </summary>
        private DataTable dt_VenCubesWithCheckBox = new DataTable();
        /// <summary>
        /// These four tables are assigned to dtc in the constructor, so dtc and the form share the
        /// same instances; replacing a field with a new DataTable would break that link.
        /// </summary>
        private DataTable dt_EVA = new DataTable();
        private DataTable dt_EVA99 = new DataTable();
        private DataTable dt_EVA55 = new DataTable();
        private DataTable dt_EVA15 = new DataTable();
        private DataTable dt_SoftwareVesions = new DataTable();
        public DataTable dt_Tubes_Org;
        public DataTable dt_Notes_Org;
        private DataTable dt_EVA50_Org = new DataTable();
        private DataTable dt_EVA55_Org = new DataTable();
        private DataTable dt_EVA15_Org = new DataTable();
        private DataTable dt_EVA99_Org = new DataTable();
        private DataTableTube Tube = new DataTableTube();
        private DataTable dt_CHG = new DataTable();
        private DataTableCS dtc = new DataTableCS();
        /// <summary>
        /// Passed by reference to the VenCube list dialogs, which can store the chosen VenCube in
        /// it.
        /// </summary>
        private ClassVenCube objVenCube = new ClassVenCube();
        /// <summary>
        /// Holds the credentials and device token for the login dialog; the session state itself is
        /// kept separately in WR.objLogIn.
        /// </summary>
        private ClassLogIn objLogIn = new ClassLogIn();

        //Festlegen des EditModus, wenn eine individuelle Änderung ausgelöst wurde
        private bool bExecuteCheckedChangedEvent = true;

        #endregion Members

        #region Constructor

        /// <summary>
        /// The order of steps matters: delegates and FCP first, then the shared tables, then
        /// InitializeComponent before any control is touched. The license and permission checks
        /// come before language, combo and mode setup, and IsLoading is cleared just before the
        /// online or offline mode is entered.
        /// </summary>
        public frmVenToolThin()
        {
            // The delegates are created before FCP so that FCP never receives null delegates.
            objWriteChanges = new WriteChanges(WriteChangesCaller);
            objWriteChangesOnline = new WriteChangesOnline(WriteChangesOnlineCaller);
            objSetLabelMassUpdate = new del_setLabelMassUpdate(SetLabelMasssUpdate);
            objDiscardChanges = new DiscardChanges(DiscardChangesCaller);
            objDiscardChangesOnline = new DiscardChangesOnline(DiscardChangesOnlineCaller);

            FCP = new FormCallerParameter();            
            FCP.WriteChanges = objWriteChanges;
            FCP.WriteChangesOnline = objWriteChangesOnline;
            FCP.DiscardChanges = objDiscardChanges;
            FCP.DiscardChangesOnline = objDiscardChangesOnline;
            FCP.p_webReq = WR;

            try
            {                
                // Shares the form's EVA tables with dtc by reference, so rows dtc adds are visible
                // through the form's fields.
                dtc.m_dt_EVA = dt_EVA;
                dtc.m_dt_EVA15 = dt_EVA15;
                dtc.m_dt_EVA55 = dt_EVA55;
                dtc.m_dt_EVA99 = dt_EVA99;                
    
                InitializeComponent();

                // Shows the wait window and pumps messages so it is painted before the slow setup
                // below blocks the UI thread.
                wait.Show();
                Application.DoEvents();

                Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);

                InstantiateWorkerThread();

                // Subscribes to static events; each new instance of this form adds another
                // subscription, and none is removed here.
                RS232.OnClientByteListReady += new RS232.OnByteListReady(On_RS232_ByteListReady);
                RS232.OnClientError += new RS232.OnError(On_RS232_Error);
                
                // With an empty license the form is closed and the process ends at once with exit
                // code 0; no later line runs.
                string License = Globals.GetLicense();
                if (License == "")
                {                    
                    Close();
                    Environment.Exit(0);                                           
                }

                // On a false result, language, combo, port and mode setup are skipped, and
                // IsLoading stays true.
                if (!Globals.HandlePermissions(this, toolTip1, true))
                {
                    //Dialogs bzw. MessageBoxen wurde bereits durch HandlePermissions ausgegeben
                    //Weil einigen wenigen Lizenz kein Editor Modus erlaubt ist
                    //Und einigen Online Modus nicht verwendet werden dürfen BzwModi

                    return;
                }

                // Falls back to "DE" when the license stores no language.
                if (string.IsNullOrEmpty(Globals.license.Language))
                {
                    Globals.Language = "DE";
                }
                else
                {
                    Globals.Language = Globals.license.Language;
                }

                // The data source must be set before GetLanguage, which selects an index in it.
                SetCMB_Datasource(cmbLanguage, Globals.Languages);
                GetLanguage();
                Globals.HandleTranslations(this, toolTip1);

                // Combo boxes are filled first and translated afterwards;
                // cmbLanguage_SelectedIndexChanged repeats the same pair in the same order.
                FillComboBoxes(); //Mit MDB-Werten
                Globals.FillComboBoxesWithTranslation(this);
                
                GetPorts();

                // Records the form height as laid out by InitializeComponent.
                Globals.InitialHeight = this.Height;

                // Cleared only now, so language changes from here on are handled, including any
                // made during SetOnlineMode.
                IsLoading = false;

                // If Globals.isOnlineMode is already true, the login dialog and VenCube selection
                // run inside the constructor.
                SetOnlineMode();

                // Attached only after setup, so rows added earlier in the constructor do not raise
                // these handlers.
                dg_c.RowsAdded += On_dg_c_RowsAdded;
                dg_c.RowsRemoved += On_dg_c_RowsRemoved;
                // Title built from product name, version, license name and license level, always
                // ending in the offline wording.
                this.Text = Application.ProductName + " " + "Version: " + Application.ProductVersion + " Lizenz: " + Globals.License_Name + " Level: " + Globals.License_Value + " Offline Modus " ;
                cmdReduce.Visible = false;
                Application.DoEvents();
            }
            catch(Exception e)
            {
                // Any failure in setup is logged and shown, and the constructor returns, leaving
                // the form with whatever setup had completed.
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "frmVenToolThin", "frmVenToolThin");
            }
        }

        #endregion Constructor

        #region Sub-Functions to prepare the Tool

        /// <summary>
        /// Deklariert die Variablen, um die Sprache abzufragen
        /// und die Textübersetzungen entsprechend den vorhanden
        /// Texten der xml zu ändern.
        /// </summary>
        private void GetLanguage()
        {
            // Finds the language entry whose ShortCut equals Globals.Language; its Value is a
            // number in string form that is used as the combo index.
            objLanguage = Globals.Languages.Find(x => x.ShortCut == Globals.Language);

            if (objLanguage != null && objLanguage.Value != null)
            {
                // For example, an entry with ShortCut "DE" and Value "0" selects index 0.
                cmbLanguage.SelectedIndex = Convert.ToInt32(objLanguage.Value);
            }
            else
            {
                // With no match or no Value, the selection is cleared instead.
                cmbLanguage.SelectedIndex = -1;
            }
        }

        #region EventHandling

        #region Online Configuration Mode
        
        /// <summary>
        /// Called through the static RS232 event for each finished reply; it stores the data and
        /// status first and sets the flag last.
        /// </summary>
        private void On_RS232_ByteListReady(List<byte> pReceivedByteList, State pStatus)
        {
            ListByteDataReceived = pReceivedByteList;
            CommandResultStatus = pStatus;
            FinishedEventReceived = true;
        }

        /// <summary>
        /// Shows only the exception message; nothing is logged and no state is changed.
        /// </summary>
        private void On_RS232_Error(Exception ex)
        {
            MessageBox.Show(ex.Message.ToString());
        }
        #endregion Online Configuration Mode
        #endregion EventHandling

        #region GetLanguage



        /// <summary>
        /// Reverse lookup of GetLanguage: index 2 selects the entry whose Value is "2". The form is
        /// then retranslated, the combos are refilled and translated, and the short code is stored
        /// in the license before SetLastAccess.
        /// </summary>
        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsLoading)
                {
                    int index = cmbLanguage.SelectedIndex;
                    objLanguage = Globals.Languages.Find(x => x.Value == cmbLanguage.SelectedIndex.ToString());
                    Globals.Language = objLanguage.ShortCut;
                    Globals.HandleTranslations(this, toolTip1);
                    FillComboBoxes();
                    Globals.FillComboBoxesWithTranslation(this);
                    Globals.license.Language = objLanguage.ShortCut;
                    Globals.SetLastAccess();
                }
            }
            catch(Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "cmbLanguage_SelectedIndexChanged");
            }
        }
        #endregion GetLanguage

        private void ShowAssignedVencubeListWithCheckbox()
        {
            // The dialog opens only when WR reads the assigned VenCubes; otherwise nothing
            // happens.
            bool ret = WR.GetAllAssignedVenCubes_2();
            if(ret)
            {
                dtc.DefineDataTableVENCUBE_2(ref dt_VenCubesWithCheckBox, ref WR, true);
                                
                // The global selection list is passed by reference and the label delegate is
                // passed along, so the dialog can change the selection and update the count while
                // it is open.
                frmVenCubesListWithCheckBox frmVc = new frmVenCubesListWithCheckBox(ref dt_VenCubesWithCheckBox, ref objVenCube, ref Globals.ListSelectedVencubesForMassUpdate, objSetLabelMassUpdate);
                DialogResult drShowVencs = frmVc.ShowDialog();
                // Runs after the dialog closes, whatever its result, so the label matches the
                // final selection.
                SetLabelMasssUpdate();
            }
        }
        private void ShowAssignedVencubeList()
        {
            // Fetches the assigned VenCubes; on failure no list is shown and the mode is left
            // unchanged.
            bool ret = WR.GetAllAssignedVenCubes_2();
            if (ret)
            {
                dtc.DefineDataTableVENCUBE_2(ref dt_VenCubes, ref WR, false);

                frmVenCubesList frmVc = new frmVenCubesList(ref dt_VenCubes, ref objVenCube, ref WR);
                DialogResult drShowVencs = frmVc.ShowDialog();

                // OK loads the chosen VenCube, and Abort returns to offline mode. Any other result
                // leaves the form online with no VenCube loaded.
                if (drShowVencs == DialogResult.OK)
                {
                    
                    // When the caption can be set for the chosen VenCube, its EVA50 is read
                    // straight away. Otherwise SetOnlineMode runs again, which, with a still valid
                    // session, logs in and opens this list again.
                    if (SetOnlineFormCaption())
                    {
                        //Beim aufruf aus Edit.Mode soll die EVA50 direkt eingelesen werden
                        this.ReadEva50_DirectOnline();
                        tsmiMassenUpdate.Enabled = true;
                        // Overrides the line above: the permission for tsmiMassenUpdate decides
                        // the final Enabled state.
                        tsmiMassenUpdate.Enabled = Permissions.GetPermissionForSpecificControl(this, "tsmiMassenUpdate");
                        if(!Globals.HandlePermissions(this, toolTip1, true))
                        {
                            return;
                        }
                    }
                    else
                    {
                        SetOnlineMode();
                    }
                }
                else if(drShowVencs == DialogResult.Abort)
                {
                    // Same offline switch as in SetOnlineMode, done here because the user chose to
                    // leave online mode from the list dialog.
                    Globals.isOnlineMode = false;
                    tsmiOnline.Text = "Online Modus";
                    cmdChooseVenCube.Visible = false;
                    lblOnline.Visible = false;
                    lblPorts.Visible = true;
                    cmbPorts.Visible = true;
                    grpEditorMode.Visible = true;
                    // Logs out only when a token exists, then clears the token and its expiry so
                    // that the next SetOnlineMode asks for a login again.
                    if (WR.objLogIn.SessionToken != null && WR.objLogIn.SessionToken != "")
                    {
                        ret = WR.LogOut();

                        //Der SessionToken wird nach dem Abmelden geleert, um ein erneutes Nutzen dieses Tokens zu verhindern.
                        //Sonst bekommt man bei einer erneuten Nutzung eine Token aktiv/valid ErrorMeldung
                        WR.objLogIn.SessionToken = "";
                        WR.objLogIn.ValidUntil = "";
                    }
                    this.Text = Application.ProductName + " " + "Version: " + Application.ProductVersion + " Lizenz: " + Globals.License_Name + " Level: " + Globals.License_Value + " Offline Modus ";
                    tsmiMassenUpdate.Enabled = false;
                    lblMassUpdate.Visible = false;
                }
            }
        }

        private void SetOnlineMode()
        {
            bool ret = false;
            DialogResult drLogIn = DialogResult.Cancel;

            try
            {
                if (Globals.isOnlineMode)
                {
                    cmdChooseVenCube.Visible = true;
                    lblOnline.Visible = true;
                    lblPorts.Visible = false;
                    cmbPorts.Visible = false;
                    grpEditorMode.Visible = false;

                    bool blnStartReadVenCubes = false;

                    // A login dialog is needed when the token is empty, the expiry is empty, or
                    // the expiry is not later than now. Because of short-circuiting,
                    // Convert.ToDateTime is reached only with a non-empty expiry, e.g. an expiry
                    // one minute in the past shows the dialog.
                    if (WR.objLogIn.SessionToken == "" || WR.objLogIn.ValidUntil == "" || Convert.ToDateTime(WR.objLogIn.ValidUntil) <= DateTime.Now)
                    {
                        // Prefills the dialog with the credentials stored in the license, when
                        // present.
                        if (!string.IsNullOrEmpty(Globals.license.EMail))
                        {
                            objLogIn.username = Globals.license.EMail;
                        }
                        if (!string.IsNullOrEmpty(Globals.license.EMail_PWD))
                        {
                            objLogIn.password = Globals.license.EMail_PWD;
                        }
                        objLogIn.devicetoken = "22:44:66:88";
                        frmLogIn frmLogIn = new frmLogIn(objLogIn);
                        drLogIn = frmLogIn.ShowDialog();
                    }
                    else //Gültigen Token verfügbar
                    {
                        // With a still valid token the dialog is skipped, but WR.Login below still
                        // runs with the credentials already in objLogIn.
                        blnStartReadVenCubes = true;
                    }
                                       
                    if (drLogIn == DialogResult.OK || blnStartReadVenCubes)
                    {
                        // Runs both after a confirmed login dialog and when a valid token was
                        // found.
                        ret = WR.Login(objLogIn.username, objLogIn.password, objLogIn.devicetoken);
                        if (ret)
                        {
                            // The VenCube list is shown only when both the login and the identity
                            // request succeed; a failed identity request leaves the online
                            // controls visible with no VenCube list.
                            ret = WR.Get_Identity();
                            if (ret)
                            {
                                // Wait cursor for the duration of the list fetch and the selection
                                // dialog.
                                Globals.SetWaitCursor(true);
                                ShowAssignedVencubeList();
                                Globals.SetWaitCursor(false);
                            }
                        }
                        else
                        {
                            // A failed login starts the method again; if the session is still not
                            // valid, the dialog is shown again, so this repeats until a login
                            // succeeds or the dialog is cancelled.
                            SetOnlineMode();
                        }
                    }
                    else  //Bei abgebrochenen Login
                    {
                        // A cancelled login switches back to offline mode and its controls; no
                        // logout is attempted here.
                        Globals.isOnlineMode = false;
                        tsmiOnline.Text = "Online Modus";
                        cmdChooseVenCube.Visible = false;
                        lblOnline.Visible = false;
                        lblPorts.Visible = true;
                        cmbPorts.Visible = true;
                        tsmiMassenUpdate.Enabled = false;
                        grpEditorMode.Visible = true;
                    }
                }
                else
                {
                    // A false permission result returns at once, which also skips the
                    // retranslation at the end of the method.
                    if (!Globals.HandlePermissions(this, toolTip1, true))
                    {
                        return;
                    }
                    cmdChooseVenCube.Visible = false;
                    lblOnline.Visible = false;
                    lblPorts.Visible = true;
                    cmbPorts.Visible = true;
                    grpEditorMode.Visible = true;
                    // Ends the web session when one exists and clears token and expiry so that
                    // they cannot be reused.
                    if (WR.objLogIn.SessionToken != null && WR.objLogIn.SessionToken != "")
                    {
                        ret = WR.LogOut();

                        //Der SessionToken wird nach dem Abmelden geleert, um ein erneutes Nutzen dieses Tokens zu verhindern.
                        //Sonst bekommt man bei einer erneuten Nutzung eine Token aktiv/valid ErrorMeldung
                        WR.objLogIn.SessionToken = "";
                        WR.objLogIn.ValidUntil = "";
                    }
                    this.Text = Application.ProductName + " " + "Version: " + Application.ProductVersion + " Lizenz: " + Globals.License_Name + " Level: " + Globals.License_Value + " Offline Modus ";
                    tsmiMassenUpdate.Enabled = false;
                    lblMassUpdate.Visible = false;
                }
            }
            catch(Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "SetOnlineMode");
            }
            // Runs after both branches and after a caught exception, but not after the early
            // return above, so the texts of the controls just changed get translated.
            Globals.HandleTranslations(this, toolTip1);
        }

        /// <summary>
        /// Setzt die Anzahl der VenCubes, die für Massenupdate ausgewählt wurden,
        /// in ein Label.
        /// Die Anzahl der VenCubes wird durch Auswahl in der Form frmVenCubesList vorgenommen.
        /// </summary>
        private void SetLabelMasssUpdate()
        {
            try
            {
                // With 3 VenCubes selected the label reads "3 VenCubes für Massenupdate
                // ausgewählt." in red; with none it shows 0 in black.
                string lbl_text = Globals.ListSelectedVencubesForMassUpdate.Count.ToString() + " VenCubes für Massenupdate ausgewählt.";
                if(Globals.ListSelectedVencubesForMassUpdate.Count == 0)
                {
                    lblMassUpdate.ForeColor = Color.Black;
                }
                else
                {
                    lblMassUpdate.ForeColor = Color.Red;
                }
                lblMassUpdate.Text = lbl_text;
            }
            catch(Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "SetLabelMasssUpdate");
            }            
        }

        #endregion modehandling
    }
}
