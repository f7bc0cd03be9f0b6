/*
 * Lets the user view and edit one group of vending-machine settings. The settings are rows of the
 * caller's DataTable dt_EVA: each is found by a Column1/Column2 filter and read from a fixed
 * column index. The constructor takes the tables, change grid and delegates from
 * FormCallerParameter. It binds fixed value lists to the combo boxes, then InitializeControls
 * copies each row value into its control and records the matching value from dt_EVA_Org in iniVal
 * as the baseline. Event handlers write every edit back into the first matching row of dt_EVA and
 * rebind dg_CHG to dt_EVA.GetChanges(). Changed labels are recoloured and counted in
 * intChangesAtStart, which feeds the "Änderungen" label, the discard button and the close prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VenToolWin
{
    public partial class frmAutomat : Form
    {
        #region Declarations

        /// <summary>
        /// Das aktuelle VenTool Data Table.
        /// </summary>
        public DataTable dt_EVA = null;

        /// <summary>
        /// Das VenTool Data Table im Orginalzustand
        /// </summary>
        public DataTable dt_EVA_Org = null;

        /// <summary>
        /// Das DataTable mit den Änderungen, die im Datagrid angezeigt werden.
        /// </summary>
        public DataTable dt_CHG = null;

        /// <summary>
        /// DataGridView für die Änderungen
        /// </summary>
        public DataGridView dg_CHG = null;

        /// <summary>
        /// VenCube-Objekt
        /// </summary>
        public ClassVenCube objVenCube = null;

        /// <summary>
        /// Delegat für das Schreiben der Änderungen
        /// </summary>
        private WriteChanges objWriteChanges;

        /// <summary>
        /// Delegat für das Schreiben der Online-Änderungen
        /// </summary>
        private WriteChangesOnline objWriteChangesOnline;

        /// <summary>
        /// Delegat für das verwerfen der Änderungen
        /// </summary>
        private DiscardChanges objDiscardChanges;

        /// <summary>
        /// Delegat für das verwerfen der Onlineänderungen
        /// </summary>
        private DiscardChangesOnline objDiscardChangesOnline;

        /// <summary>
        /// List für die sich im Form befindlichen JSON-Combobox-Objekte
        /// </summary>
        List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();

        /// <summary>
        /// List für die sich im Form befindlichen JSON-Data-Objekte
        /// </summary>
        List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        /// <summary>
        /// Initialwertklasse
        /// </summary>
        InitialValues iniVal = new InitialValues();

        /// <summary>
        /// Anzahl der Änderungen
        /// </summary>
        int intChangesAtStart = 0;


        #endregion

        #region Constructor Call
        /// <summary>
        /// The setup order matters. FillComboBoxes must run before InitializeControls, because
        /// setting SelectedValue only finds an item once DataSource and ValueMember are bound. The
        /// iniVal fields stay null until InitializeControls fills them, and the change handlers
        /// return early while their iniVal field is null. So the selection events raised by
        /// binding, and most events raised by the first load, write nothing into dt_EVA. p_FCP is
        /// passed by ref but only read here.
        /// </summary>
        public frmAutomat(ref FormCallerParameter p_FCP)
        {
            // Creates the controls and wires the designer's event handlers; every later step in
            // the constructor touches those controls, so this call must come first.
            InitializeComponent();

            // Hooks the right-click handlers Form_MouseDown and tsmiMenu_MouseDown onto the form's
            // controls and menu, via Globals.
            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);

            // Wenn keine Lizenz existiert gleich schließen
            if (Globals.GetLicense() == "")
                this.Close();

            // Rechte prüfen
            Globals.HandlePermissions(this, toolTip1, true);

            // ControlTexte laden
            Globals.HandleTranslations(this, toolTip1);           

            // VenTool-Daten laden
            dt_EVA = p_FCP.p_dt_EVA;
            // Only references are copied, so this form edits the caller's own tables. The caller's
            // grid dg_CHG is later rebound directly by HandleChanges.
            dt_CHG = p_FCP.p_dt_CHG;
            dg_CHG = p_FCP.p_dg_c;
            dt_EVA_Org = p_FCP.p_dt_EVA_Org;

            // Combobox füllen
            FillComboBoxes();

            // Comboboxen übersetzen
            Globals.FillComboBoxesWithTranslation(this);

            // Controls initialisieren
            InitializeControls(dt_EVA);

            // The caller's callbacks for writing and discarding changes, offline and online, are
            // kept on the form.
            objWriteChanges = p_FCP.WriteChanges;
            objDiscardChanges = p_FCP.DiscardChanges;
            objDiscardChangesOnline = p_FCP.DiscardChangesOnline;
            objWriteChangesOnline = p_FCP.WriteChangesOnline;

            objVenCube = p_FCP.p_objVenCube;

            // Outside editor mode, permissions tied to the software version are applied to the
            // controls. In editor mode the change counter label is hidden instead.
            if (!Globals.isEditorMode)
            {
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
            else
            {
                lblChanges.Visible = false;
            }
        }
        #endregion

        #region Changes Event Handling
        /// <summary>
        /// Rewrites the counter label from the form's own tally intChangesAtStart; the number of
        /// rows removed from the grid is not used.
        /// </summary>
        private void On_dg_CHG_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                string sText;

                sText = "Änderungen: ";

                this.lblChanges.Text = sText + intChangesAtStart.ToString();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 118, "On_dg_CHG_RowsRemoved", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "On_dg_CHG_RowsRemoved", "");
            }
        }

        /// <summary>
        /// Like the rows-removed handler, this shows intChangesAtStart rather than counting the
        /// rows in dg_CHG.
        /// </summary>
        private void On_dg_CHG_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                string sText;

                sText = "Änderungen: ";

                this.lblChanges.Text = sText + intChangesAtStart.ToString();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 132, "On_dg_CHG_RowsAdded", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "On_dg_CHG_RowsAdded", "");
            }
        }

        #endregion

        #region Daten holen
        /// <summary>
        /// Reloads every control from dt_EVA_Org, the unedited table. After the first load the
        /// iniVal fields are no longer null, so each control whose value changes during the reload
        /// fires its handler. That handler writes the original value back into the matching dt_EVA
        /// row, and when the value equals the baseline, CheckChanges can roll the row back. The
        /// tally is then forced to 0, overriding anything the reload added.
        /// </summary>
        private void cmdDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                InitializeControls(dt_EVA_Org);
                intChangesAtStart = 0;

                string sText;

                sText = "Änderungen: ";

                this.lblChanges.Text = sText + intChangesAtStart.ToString();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 149, "cmdDiscard_Click", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "cmdClose_Click", "");
            }
        }
        #endregion

        #region Button Click Events
        /// <summary>
        /// Button "Close" wurde geklickt.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Parameter</param>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Close raises frmAutomat_FormClosing. A clicked button normally holds focus as
            // ActiveControl, so closing through this button skips the save prompt and leaves the
            // edits in dt_EVA.
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 170, "cmdClose_Click", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "cmdClose_Click", "");
            }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Enabled bzw. Disabled den Text und das Control falls keine Zeilen im DataTable existieren
        /// </summary>
        private void EnableDisableControlAndLabel(int p_NumberOfRows, Label p_Label, Control p_Control)
        {
            // A row count of 0 means the setting is absent from the table: its label and input are
            // disabled. Any positive count enables both again, which matters when the form is
            // reloaded from another table.
            try
            {
                if (p_NumberOfRows == 0)
                {
                    p_Label.Enabled = false;
                    p_Control.Enabled = false;
                }
                else
                {
                    p_Label.Enabled = true;
                    p_Control.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 215, "EnableDisableControlAndLabel", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "EnableDisableControlAndLabel", "");
            }
        }

        /// <summary>
        /// Reads the baseline for a setting from dt_EVA_Org with the same filter the caller used on
        /// the current table, taking column p_Index of the first match. A DBNull cell gives "". The
        /// array is not checked for emptiness, so with no match the indexing throws. That exception
        /// lands in InitializeControls' catch, and the settings after it are not loaded.
        /// </summary>
        private string getIniVal_Org(int p_Index, string p_strSQL)
        {
            DataRow[] dt_F_Org = dt_EVA_Org.Select(p_strSQL);
            DataRow drF_Org = dt_F_Org[0];
            string strIniVal;
            strIniVal = drF_Org.ItemArray[p_Index].ToString();
            return strIniVal;
        }

        /// <summary>
        /// Initialisierung der Controls
        /// </summary>
        private void InitializeControls(DataTable p_dt)
        {
            // For each setting the same steps repeat: select the rows, enable or disable the input
            // by the match count, and read the first row at that setting's column. The value is
            // put into the control, the dt_EVA_Org value is stored in iniVal, and the two are
            // compared through Globals.SetForeColor. All settings share one try block, so an
            // exception in one stops the ones that follow.
            try
            {
                // strFilter is reused by every section. Each section must set it before calling
                // getIniVal_Org, or the baseline would be read from the previous setting's row.
                string strFilter = "";
                string strValue = "";

                // Zum übersetzen in der Sprachtabelle suchen
                Language objLang = Globals.Languages.Find(x => x.ShortCut == Globals.Language);

                // --------------------------------Beginn Automat ---------------------------------------------


                DataRow[] dr_A = p_dt.Select("Column1 = 'MA5' AND Column2 = 'AUTOMAT'");

                // The firmware/automat row is display only. Columns 3, 4 and 5 are trimmed and
                // stacked with line breaks; for example "A ", "B", "C" shows as three lines A, B,
                // C. No baseline comparison is made for it.
                if (dr_A.Count() > 0)
                {
                    lblMA5_AUTOMAT_03.Enabled = true;
                    DataRow drA = dr_A[0];
                    strValue = drA.ItemArray[3].ToString().Trim() + Environment.NewLine + drA.ItemArray[4].ToString().Trim() + Environment.NewLine + drA.ItemArray[5].ToString().Trim();

                    iniVal.MA5_AUTOMAT_03 = strValue;
                    this.lblMA5_AUTOMAT_03.Text = strValue;

                }
                else
                {
                    // Without a row the label is greyed out and shows a fixed "not available" text
                    // instead of values.
                    this.lblMA5_AUTOMAT_03.Enabled = false;
                    this.lblMA5_AUTOMAT_03.Text = "nicht verfügbar";
                }

                // --------------------------------Ende Automat ---------------------------------------------

                strFilter = "Column1 = 'MA5' AND Column2 = 'GW120'";

                // ---------------------------------Beginn Automatenprofil ---------------------------------------------
                DataRow[] dr_MA5_GW120_08 = p_dt.Select(strFilter);
                // The MA5/GW120 row feeds five inputs from one row. Column 3 holds the interface
                // profile, 4 Automatenprofil1, 9 Preismodus, 6 MDB Level and 8 VMC Error/min. Each
                // section queries the table again but reads the same first row.
                EnableDisableControlAndLabel(dr_MA5_GW120_08.Count(), lbl_AutomatenProfil, cmbAutomatenProfil);

                if (dr_MA5_GW120_08.Count() > 0)
                {
                    DataRow drB = dr_MA5_GW120_08[0];
                    strValue = drB.ItemArray[3].ToString();
                    // SelectedValue is matched against the string Value codes bound in
                    // FillComboBoxes, so the cell text must equal a code such as "4".
                    cmbAutomatenProfil.SelectedValue = strValue;
                    // The baseline comes from dt_EVA_Org, not from p_dt. When p_dt is dt_EVA with
                    // earlier edits, the difference shows as a change in the label colour.
                    iniVal.Automatenprofil = getIniVal_Org(3, strFilter);
                    // The tally is passed by ref, so this helper can update intChangesAtStart
                    // along with lblChanges and the label colour.
                    Globals.SetForeColor(iniVal.Automatenprofil, strValue, lbl_AutomatenProfil, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    // With no row, the combo is cleared instead of keeping a previous selection.
                    cmbAutomatenProfil.SelectedIndex = -1;
                }

                // ---------------------------------Ende Automatenprofil ---------------------------------------------

                // ---------------------------------Beginn Verkauf zu Preis 0 ---------------------------------------------

                strFilter = "Column1 = 'MA5' AND Column2 = 'FCV'";
                // The MA5/FCV row is shared. Column 4 feeds the "sale at price 0" combo here, and
                // column 3 feeds the fake-credit text box further down.
                DataRow[] dr_MA5_FCV_02 = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_MA5_FCV_02.Count(), lblMA5_FCV_02, cmbMA5_FCV_02);

                if (dr_MA5_FCV_02.Count() > 0)
                {
                    DataRow drC = dr_MA5_FCV_02[0];
                    // Column 4 is read here, while the Automatenprofil section above used column 3
                    // of the same filter. That is why the index passed to getIniVal_Org must match
                    // this read.
                    strValue = drC.ItemArray[4].ToString();
                    cmbMA5_FCV_02.SelectedValue = strValue;
                    iniVal.MA5_FCV_02 = getIniVal_Org(4, strFilter);
                    Globals.SetForeColor(iniVal.MA5_FCV_02, strValue, lblMA5_FCV_02, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_FCV_02.SelectedIndex = -1;
                }
                // ---------------------------------Ende Verkauf zu Preis 0 ---------------------------------------------

                // ---------------------------------Beginn Automatenprofil1 ---------------------------------------------

                strFilter = "Column1 = 'MA5' AND Column2 = 'GW120'";
                DataRow[] dr_MA5_GW120_11 = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_MA5_GW120_11.Count(), lbl_AutomatenProfil1, cmbAutomatenProfil1);

                if (dr_MA5_GW120_11.Count() > 0)
                {
                    DataRow drX = dr_MA5_GW120_11[0];
                    strValue = drX.ItemArray[4].ToString();
                    cmbAutomatenProfil1.SelectedValue = strValue;
                    iniVal.Automatenprofil1 = getIniVal_Org(4, strFilter);
                    Globals.SetForeColor(iniVal.Automatenprofil1, strValue, lbl_AutomatenProfil1, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbAutomatenProfil1.SelectedIndex = -1;
                }

                // ---------------------------------Ende Automatenprofil1 ---------------------------------------------

                // ---------------------------------Beginn Preismodus ---------------------------------------------

                strFilter = "Column1 = 'MA5' AND Column2 = 'GW120'";
                DataRow[] dr_MA5_GW120_07 = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_MA5_GW120_07.Count(), lbl_MA5_GW120_07, cmbMA5_GW120_07);

                if (dr_MA5_GW120_07.Count() > 0)
                {
                    DataRow drG = dr_MA5_GW120_07[0];
                    // Preismodus lives in column 9 of the GW120 row; its handler writes back to
                    // the same index 9.
                    strValue = drG.ItemArray[9].ToString();
                    cmbMA5_GW120_07.SelectedValue = strValue;
                    iniVal.MA5_GW120_07 = getIniVal_Org(9, strFilter);
                    Globals.SetForeColor(iniVal.MA5_GW120_07, strValue, lbl_MA5_GW120_07, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_GW120_07.SelectedValue = -1;
                }

                // ---------------------------------Ende Preismodus ---------------------------------------------



                // ---------------------------------- MDB Level ---------------------------------------------------

                strFilter = "Column1 = 'MA5' AND Column2 = 'GW120'";                
                DataRow[] dr_MA5_GW120_06 = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_MA5_GW120_06.Count(), lbl_MDB_Level, cmbMDB_Level);

                if (dr_MA5_GW120_06.Count() > 0)
                {
                    DataRow dr = dr_MA5_GW120_06[0];
                    // MDB Level is column 6 of the GW120 row; the codes "0" to "3" map to
                    // Automatisch and Level 1 to Level 3.
                    strValue = dr.ItemArray[6].ToString();
                    cmbMDB_Level.SelectedValue = strValue;
                    iniVal.MDB_Level = getIniVal_Org(6, strFilter);
                    Globals.SetForeColor(iniVal.MDB_Level, strValue, lbl_MDB_Level, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMDB_Level.SelectedIndex = -1;
                }

                // ---------------------------------- MDB Level ---------------------------------------------------

                // ---------------------------------Beginn Cash Sale ---------------------------------------------
                
                strFilter = "Column1 = 'MA5' AND Column2 = 'GW133'";
                // The cash-sale flag sits in column 3 of the MA5/GW133 row and is parsed as a
                // number. "0" unchecks the box and any non-zero value such as "2" checks it. A
                // blank cell unchecks it, and non-numeric text throws into the shared catch.
                DataRow[] dr_132 = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_132.Count(), lbl_CashSales, chkCashSales);

                if (dr_132.Count() > 0)
                {
                    DataRow dr = dr_132[0];
                    strValue = dr.ItemArray[3].ToString();

                    if (strValue.Trim() != "")
                        chkCashSales.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkCashSales.Checked = false;

                    // The baseline is set only after Checked was assigned. On the first load the
                    // CheckedChanged handler therefore still sees null and does not write back.
                    iniVal.CashSales = getIniVal_Org(3, strFilter);
                    Globals.SetForeColor(iniVal.CashSales, strValue, lbl_CashSales, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    chkCashSales.Checked = false;
                }

                // ---------------------------------Ende Cash Sale---------------------------------------------

                // ---------------------------------Beginn MA5 CGW ---------------------------------------------

                DataRow[] dr_CGW = p_dt.Select("Column1 = 'MA5' AND Column2 = 'CGW'");
                // The FTL/CGW option is stored across four cells, columns 3 to 6 of the MA5/CGW
                // row. The radio buttons are derived from the combination. All four baselines are
                // stored before any radio button is checked.
                strFilter = "Column1 = 'MA5' AND Column2 = 'CGW'";
                string strCFG1 = "";
                string strCFG2 = "";
                string strCFG3 = "";
                string strCFG4 = "";

                if (dr_CGW.Count() > 0)
                {
                    this.optMA5_CGW_01.Enabled = true;
                    this.optMA5_CGW_02.Enabled = true;
                    this.optMA5_CGW_03.Enabled = true;
                    DataRow drE = dr_CGW[0];
                    strCFG1 = drE.ItemArray[3].ToString();
                    iniVal.MA5_CGW_01 = getIniVal_Org(3, strFilter);

                    drE = dr_CGW[0];
                    strCFG2 = drE.ItemArray[4].ToString();
                    iniVal.MA5_CGW_02 = getIniVal_Org(4, strFilter);

                    drE = dr_CGW[0];
                    strCFG3 = drE.ItemArray[5].ToString();
                    iniVal.MA5_CGW_03 = getIniVal_Org(5, strFilter);

                    drE = dr_CGW[0];
                    strCFG4 = drE.ItemArray[6].ToString();
                    iniVal.MA5_CGW_04 = getIniVal_Org(6, strFilter);

                    // If any of the four cells is blank, no radio button is selected, and nothing
                    // is parsed.
                    if (strCFG1 == "" || strCFG2 == "" || strCFG3 == "" || strCFG4 == "")
                    {
                        this.optMA5_CGW_01.Checked = false;
                        this.optMA5_CGW_02.Checked = false;
                        this.optMA5_CGW_03.Checked = false;
                    }
                    else
                    {                        

                        // Only three exact patterns map to a button: 0,0,0,0 gives "FTL aus",
                        // 1,0,0,0 gives "FTL Vendo" and 1,0,1,1 gives "FTL Sielaff". Because the
                        // baselines are already set, checking a button here runs its handler,
                        // which writes the same pattern into dt_EVA. On discard that is how the
                        // original pattern returns to the current table.
                        if (Convert.ToInt32(strCFG1) == 0 && Convert.ToInt32(strCFG2) == 0 && Convert.ToInt32(strCFG3) == 0 && Convert.ToInt32(strCFG4) == 0)
                        {
                            this.optMA5_CGW_01.Checked = true;
                        }
                        else if (Convert.ToInt32(strCFG1) == 1 && Convert.ToInt32(strCFG2) == 0 && Convert.ToInt32(strCFG3) == 0 && Convert.ToInt32(strCFG4) == 0)
                        {
                            this.optMA5_CGW_02.Checked = true;
                        }
                        else if (Convert.ToInt32(strCFG1) == 1 && Convert.ToInt32(strCFG2) == 0 && Convert.ToInt32(strCFG3) == 1 && Convert.ToInt32(strCFG4) == 1)
                        {
                            this.optMA5_CGW_03.Checked = true;
                        }
                        else
                        {
                            // Any other combination, such as 0,1,0,0, leaves all three buttons
                            // unselected. The handlers act only on a button becoming checked, so
                            // clearing them writes nothing.
                            this.optMA5_CGW_01.Checked = false;
                            this.optMA5_CGW_02.Checked = false;
                            this.optMA5_CGW_03.Checked = false;
                        }
                    }

                    // The group is coloured here by comparing all four cells with their baselines,
                    // without going through SetForeColor. This step does not change the tally;
                    // setMA5_CGW_ForeColor does that for later edits.
                    if (strCFG1 != iniVal.MA5_CGW_01 || strCFG2 != iniVal.MA5_CGW_02 || strCFG3 != iniVal.MA5_CGW_03 || strCFG4 != iniVal.MA5_CGW_04)
                    {
                        this.optMA5_CGW_01.ForeColor = Globals.C_Changed;
                        this.optMA5_CGW_02.ForeColor = Globals.C_Changed;
                        this.optMA5_CGW_03.ForeColor = Globals.C_Changed;
                        this.lbl_MA5_CGW.ForeColor = Globals.C_Changed;
                    }
                    else
                    {
                        this.optMA5_CGW_01.ForeColor = Globals.C_Unchanged;
                        this.optMA5_CGW_02.ForeColor = Globals.C_Unchanged;
                        this.optMA5_CGW_03.ForeColor = Globals.C_Unchanged;
                        this.lbl_MA5_CGW.ForeColor = Globals.C_Unchanged;
                    }
                }
                else
                {
                    // With no CGW row, the three buttons are disabled and cleared; the group label
                    // is left enabled.
                    this.optMA5_CGW_01.Enabled = false;
                    this.optMA5_CGW_01.Checked = false;
                    this.optMA5_CGW_02.Enabled = false;
                    this.optMA5_CGW_02.Checked = false;
                    this.optMA5_CGW_03.Enabled = false;
                    this.optMA5_CGW_03.Checked = false;
                }
                // ---------------------------------Ende MA5 CGW ---------------------------------------------

                // ---------------------------------Beginn MA5 AWI ---------------------------------------------

                strFilter = "Column1 = 'MA5' AND Column2 = 'AWI'";

                // The AWI flag is column 3 of the MA5/AWI row, read the same way as the cash-sale
                // flag: number to bool, blank means unchecked.
                DataRow[] dr_AWI = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_AWI.Count(), lbl_MA5_AWI_01, chkMA5_AWI_01);

                if (dr_AWI.Count() > 0)
                {
                    DataRow drD = dr_AWI[0];
                    strValue = drD.ItemArray[3].ToString();
                    // The baseline briefly holds the current value, so the CheckedChanged handler
                    // already runs if the following assignment changes the box. It is replaced by
                    // the dt_EVA_Org value two steps later.
                    iniVal.MA5_AWI_01 = strValue;

                    if (strValue.Trim() != "")
                        chkMA5_AWI_01.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_AWI_01.Checked = false;

                    iniVal.MA5_AWI_01 = getIniVal_Org(3, strFilter);
                    Globals.SetForeColor(iniVal.MA5_AWI_01, strValue, lbl_MA5_AWI_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    chkMA5_AWI_01.Checked = false;
                }
                // ---------------------------------Ende MA5 AWI ---------------------------------------------

                // ---------------------------------Beginn MA5 ID4 ---------------------------------------------                

                strFilter = "Column1 = 'ID4' ";

                // The ID4 row is matched on Column1 alone, and its value sits in column 2, not in
                // column 3 like the MA5 settings. The handler uses the same single-key lookup.
                DataRow[] dr_ID4 = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_ID4.Count(), lbl_MA5_ID4_01, cmbID4_01);

                if (dr_ID4.Count() > 0)
                {
                    DataRow drK = dr_ID4[0];
                    strValue = drK.ItemArray[2].ToString();
                    cmbID4_01.SelectedValue = strValue;
                    iniVal.ID4_01 = getIniVal_Org(2, strFilter);
                    Globals.SetForeColor(iniVal.ID4_01, strValue, lbl_MA5_ID4_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbID4_01.SelectedValue = -1;
                }
                // ---------------------------------Ende MA5 ID4 ---------------------------------------------

                // ---------------------------------Beginn MA5 GW98_01 ---------------------------------------------

                strFilter = "Column1 = 'MA5' AND Column2 = 'GW98'";
                // The BDV settings code is column 3 of the MA5/GW98 row, one of "0" to "3".
                DataRow[] dr_MA5_GW98_01 = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_MA5_GW98_01.Count(), lbl_MA5_GW98_01, cmbMA5_GW98_01);

                if (dr_MA5_GW98_01.Count() > 0)
                {
                    DataRow drH = dr_MA5_GW98_01[0];
                    strValue = drH.ItemArray[3].ToString();
                    cmbMA5_GW98_01.SelectedValue = strValue;
                    iniVal.MA5_GW98_01 = getIniVal_Org(3, strFilter);
                    Globals.SetForeColor(iniVal.MA5_GW98_01, strValue, lbl_MA5_GW98_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_GW98_01.SelectedValue = -1;
                }
                // ---------------------------------Ende MA5 GW98_01 ---------------------------------------------

                // ---------------------------------Beginn MA5 GW120_06 ---------------------------------------------

                strFilter = "Column1 = 'MA5' AND Column2 = 'GW120'";
                // The VMC Error/min value is column 8 of the GW120 row and is shown as raw text,
                // without any scaling.
                DataRow[] dr_MA5_GW120_08_A = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_MA5_GW120_08_A.Count(), lbl_MA5_GW120_06, txtMA5_GW120_06);

                if (dr_MA5_GW120_08_A.Count() > 0)
                {
                    DataRow drI = dr_MA5_GW120_08_A[0];
                    strValue = drI.ItemArray[8].ToString();
                    // Setting Text raises TextChanged. On the first load the baseline below is
                    // still null, so nothing is written; on discard the raw original text is
                    // written back to column 8.
                    txtMA5_GW120_06.Text = strValue;
                    iniVal.MA5_GW120_06 = getIniVal_Org(8, strFilter);
                    Globals.SetForeColor(iniVal.MA5_GW120_06, strValue, lbl_MA5_GW120_06, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    txtMA5_GW120_06.Text = "";

                }
                // ---------------------------------Ende MA5 GW120_06 ---------------------------------------------

                // ---------------------------------Beginn Falschenrücknahme ---------------------------------------------

                strFilter = "Column1 = 'MA5' AND Column2 = 'FRA'";
                // The bottle-return flag is column 3 of the MA5/FRA row, parsed like the other
                // check boxes.
                DataRow[] dr_MA5_FRA_01 = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_MA5_FRA_01.Count(), lbl_Flaschenruecknahme, chkFlaschenruecknahme);

                if (dr_MA5_FRA_01.Count() > 0)
                {
                    DataRow drL = dr_MA5_FRA_01[0];
                    strValue = drL.ItemArray[3].ToString();
                    
                    if (strValue.Trim() != "")
                        chkFlaschenruecknahme.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkFlaschenruecknahme.Checked = false;

                    iniVal.Flaschenruecknahme = getIniVal_Org(3, strFilter);
                    Globals.SetForeColor(iniVal.Flaschenruecknahme, strValue, lbl_Flaschenruecknahme, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    chkFlaschenruecknahme.Checked = false;
                }
                // ---------------------------------Ende Falschenrücknahme---------------------------------------------

                // ---------------------------------Beginn MA5 CCRBLC_01 (HVMC) ---------------------------------------------

                strFilter = "Column1 = 'MA5' AND Column2 = 'CCRBLC'";

                // The HVMC flag is column 3 of the MA5/CCRBLC row, parsed like the other check
                // boxes.
                DataRow[] dr_MA5_CCRBLC_01 = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_MA5_CCRBLC_01.Count(), lbl_MA5_CCRBLC_01, chkMA5_CCRBLC_01);

                if (dr_MA5_CCRBLC_01.Count() > 0)
                {
                    DataRow drM = dr_MA5_CCRBLC_01[0];
                    strValue = drM.ItemArray[3].ToString();
                    
                    if (strValue.Trim() != "")
                        chkMA5_CCRBLC_01.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_CCRBLC_01.Checked = false;

                    iniVal.MA5_CCRBLC_01 = getIniVal_Org(3, strFilter);
                    Globals.SetForeColor(iniVal.MA5_CCRBLC_01, strValue, lbl_MA5_CCRBLC_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    chkMA5_CCRBLC_01.Checked = false;
                }
                // ---------------------------------Ende MA5 CCRBLC_01 (HVMC) ---------------------------------------------

                // ---------------------------------Beginn MA5 Wurlitzer ---------------------------------------------

                strFilter = "Column1 = 'MA5' AND Column2 = 'DST'";

                // The Wurlitzer flag is column 3 of the MA5/DST row. Like AWI, its baseline is set
                // from the current value before the box is assigned and replaced by the original
                // afterwards.
                DataRow[] dr_MA5_DST_01 = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_MA5_DST_01.Count(), lbl_MA5_DST_01, chkMA5_DST_01);

                if (dr_MA5_DST_01.Count() > 0)
                {
                    DataRow drN = dr_MA5_DST_01[0];
                    strValue = drN.ItemArray[3].ToString();
                    iniVal.MA5_DST_01 = strValue;
                    
                    if (strValue.Trim() != "")
                        chkMA5_DST_01.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_DST_01.Checked = false;

                    iniVal.MA5_DST_01 = getIniVal_Org(3, strFilter);
                    Globals.SetForeColor(iniVal.MA5_DST_01, strValue, lbl_MA5_DST_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    chkMA5_DST_01.Checked = false;
                }

                // ---------------------------------Ende MA5 Wurlitzer ---------------------------------------------

                // ---------------------------------Beginn Freiverkauf MA5 FCV_01 ---------------------------------------------

                strFilter = "Column1 = 'MA5' AND Column2 = 'FCV'";
                // The fake credit amount is column 3 of the MA5/FCV row, stored as a whole number
                // of hundredths.
                DataRow[] dr_MA5_FCV_01 = p_dt.Select(strFilter);
                EnableDisableControlAndLabel(dr_MA5_FCV_01.Count(), lbl_MA5_FCV_01, txtMA5_FCV_01);

                if (dr_MA5_FCV_01.Count() > 0)
                {
                    DataRow drO = dr_MA5_FCV_01[0];
                    strValue = drO.ItemArray[3].ToString();

                    if (strValue.Trim() != "")
                    {
                        // The value is converted from hundredths for display. For example, a
                        // stored 150 becomes 1.50 and is formatted as "0.00" with the current
                        // culture's decimal separator. A non-numeric cell throws into the shared
                        // catch.
                        decimal decentryValue = Convert.ToDecimal(strValue) / 100m;
                        txtMA5_FCV_01.Text = decentryValue.ToString("0.00");
                    }
                    else
                        txtMA5_FCV_01.Text = strValue;

                    // The baseline stays in raw hundredths, the same unit HandleEuro writes and
                    // the TextChanged handler compares against.
                    iniVal.MA5_FCV_01 = getIniVal_Org(3, strFilter);
                    Globals.SetForeColor(iniVal.MA5_FCV_01, strValue, lbl_MA5_FCV_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    txtMA5_FCV_01.Text = "";
                }
                // ---------------------------------Ende Freiverkauf MA5 FCV_01 ---------------------------------------------

            }
            catch (Exception ex)
            {
                // After logging and showing the error, controls from the failing setting onward
                // keep whatever they held before this call.
                Logger.WriteToErrorLog(ex.Message.ToString(), 675, "InitializeControls", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "InitializeControls", "");
            }
            // This runs after the try/catch, so the counter label is refreshed even when loading
            // stopped part way.
            string sText;

            sText = "Änderungen: ";

            this.lblChanges.Text = sText + intChangesAtStart.ToString();
        }


        /// <summary>
        /// Füllt die Combobox
        /// </summary>
        private void FillComboBoxes()
        {
            // Binds a fixed list of display names and string codes to each combo box. The codes
            // are not always contiguous: the interface profile list skips "5", so a stored "5"
            // matches no entry and leaves that combo unselected. The form's JSON combo list is
            // then handed to Globals for translation and for writing the translation file.
            try
            {
                // -------------------------Beginn Automatenprofil -------------------------

                List<frmVenToolThin.Automatenprofil> lstAutomatenprofil = new List<frmVenToolThin.Automatenprofil>()
                {
                    new frmVenToolThin.Automatenprofil { Name = "Kein Master", Value = "0" },
                    new frmVenToolThin.Automatenprofil { Name = "MDB", Value = "1" },
                    new frmVenToolThin.Automatenprofil { Name = "BDV", Value = "2" },
                    new frmVenToolThin.Automatenprofil { Name = "EXE", Value = "3" },
                    new frmVenToolThin.Automatenprofil { Name = "MDB + MP", Value = "4" },
                    new frmVenToolThin.Automatenprofil { Name = "BDV Kartenleser", Value = "6" },
                    new frmVenToolThin.Automatenprofil { Name = "MDB MP + BNL", Value = "7" }
                };
                // The codes bound here are what column 3 of the GW120 row must hold for a
                // selection to show.
                SetCMB_Datasource(cmbAutomatenProfil, lstAutomatenprofil);

                // -------------------------Ende  Automatenprofil -------------------------

                // -------------------------Beginn Automatenprofil1 -------------------------

                List<frmVenToolThin.Automatenprofil1> lstAutomatenprofil1 = new List<frmVenToolThin.Automatenprofil1>()
                {
                    new frmVenToolThin.Automatenprofil1 { Name = "Kartenleser", Value = "0" },
                    new frmVenToolThin.Automatenprofil1 { Name = "CGW", Value = "1" },
                    new frmVenToolThin.Automatenprofil1 { Name = "Kartenleser + MP", Value = "2" },
                    new frmVenToolThin.Automatenprofil1 { Name = "Kartenleser + MP + BL", Value = "3" }
                };
                // For this list and the others below it, each item's Value equals its position, so
                // SelectedIndex and Value give the same string.
                SetCMB_Datasource(cmbAutomatenProfil1, lstAutomatenprofil1);

                // -------------------------Ende Automatenprofil1 -------------------------

                // -------------------------Beginn MA5_GW120_07 (Preismodus)-------------------------

                List<frmVenToolThin.MA5_GW120_07> lstMA5_GW120_07 = new List<frmVenToolThin.MA5_GW120_07>()
                {
                    new frmVenToolThin.MA5_GW120_07 { Name = "Standard", Value = "0" },
                    new frmVenToolThin.MA5_GW120_07 { Name = "Preis vom VTC", Value = "1" },
                    new frmVenToolThin.MA5_GW120_07 { Name = "Frei Verkauf", Value = "2" }
                };
                SetCMB_Datasource(cmbMA5_GW120_07, lstMA5_GW120_07);
                
                // -------------------------Ende MA5_GW120_07 (Preismodus)-------------------------

                // -------------------------Beginn MDB Level -------------------------

                List<frmVenToolThin.MDB_Level> lstMDB_Level = new List<frmVenToolThin.MDB_Level>()
                {
                    new frmVenToolThin.MDB_Level { Name = "Automatisch", Value = "0" },
                    new frmVenToolThin.MDB_Level { Name = "Level 1", Value = "1" },
                    new frmVenToolThin.MDB_Level { Name = "Level 2", Value = "2" },
                    new frmVenToolThin.MDB_Level { Name = "Level 3", Value = "3" }
                };
                SetCMB_Datasource(cmbMDB_Level, lstMDB_Level);

                // -------------------------Ende MDB Level -------------------------

                // -------------------------Beginn ID4_01 (Dezimalpunkt)-------------------------

                List<frmVenToolThin.ID4_01> lstID4_01 = new List<frmVenToolThin.ID4_01>()
                {
                    new frmVenToolThin.ID4_01 { Name = "0", Value = "0" },
                    new frmVenToolThin.ID4_01 { Name = "1", Value = "1" },
                    new frmVenToolThin.ID4_01 { Name = "2", Value = "2" },
                    new frmVenToolThin.ID4_01 { Name = "3", Value = "3" },
                    new frmVenToolThin.ID4_01 { Name = "4", Value = "4" }
                };
                SetCMB_Datasource(cmbID4_01, lstID4_01);

                // -------------------------Ende ID4_01 (Dezimalpunkt)-------------------------

                // -------------------------Beginn MA5_GW98_01 (BDV Einstellungen) -------------------------
                List<frmVenToolThin.MA5_GW98_01> lstMA5_GW98_01 = new List<frmVenToolThin.MA5_GW98_01>()
                {
                    new frmVenToolThin.MA5_GW98_01 { Name = "Aus", Value = "0" },
                    new frmVenToolThin.MA5_GW98_01 { Name = "Produkt Nummer minus 1", Value = "1" },
                    new frmVenToolThin.MA5_GW98_01 { Name = "Wert kleinste Münze = 1", Value = "2" },
                    new frmVenToolThin.MA5_GW98_01 { Name = "Beide Modi aktiv", Value = "3" }
                };
                SetCMB_Datasource(cmbMA5_GW98_01, lstMA5_GW98_01);
                // -------------------------Ende MA5_GW98_01 (BDV Einstellungen) -------------------------

                // -------------------------Beginn MA5_FCV_02 (Verkauf zu Preis 0) -------------------------
                List<frmVenToolThin.MA5_FCV_02> lstMA5_FCV_02 = new List<frmVenToolThin.MA5_FCV_02>()
                {
                    new frmVenToolThin.MA5_FCV_02 { Name = "Nein", Value = "0" },
                    new frmVenToolThin.MA5_FCV_02 { Name = "Ja", Value = "1" }
                };
                // Two codes, "0" for no and "1" for yes, stored in column 4 of the FCV row.
                SetCMB_Datasource(cmbMA5_FCV_02, lstMA5_FCV_02);
                // -------------------------Ende MA5_FCV_02 (Verkauf zu Preis 0) -------------------------

                // Prüfung und Übersetzung der relevanten Kombobox-Datasource Variablen
                Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);
                Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 766, "FillComboBoxes", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "FillComboBoxes", "");
            }
        }

        /// <summary>
        /// Setzt die Konfiguration für die Combobox
        /// </summary>
        private void SetCMB_Datasource(ComboBox cmb, object dataSource)
        {
            // The data source must be set before DisplayMember and ValueMember, so SelectedValue
            // later looks up the Value property. DropDownList stops free text, so only listed
            // codes can be chosen. Binding selects the first item, and SelectedIndex = -1 clears
            // that again. The selection events raised here reach handlers whose iniVal fields are
            // still null, so they write nothing.
            try
            {
                cmb.DataSource = dataSource;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "Value";
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 786, "SetCMB_Datasource", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "SetCMB_Datasource", "");
            }
        }
        #endregion

        #region Entwickleransicht anzeigen
        /// <summary>
        /// Rechter Mausklick
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a right click does anything, and only when the license value is "5". It
                // then opens the permission dialog for the clicked control, modally, at the
                // cursor.
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission frmCtrlPermission = new frmCtrlPermission((Control)sender, toolTip1);
                            frmCtrlPermission.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            frmCtrlPermission.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 812, "Form_MouseDown", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "Form_MouseDown", "");
            }
        }

        /// <summary>
        /// Rechter Mausklick
        /// </summary>
        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // This is the menu-item version of the handler above. sender is cast to
                // ToolStripMenuItem and passed with the form to the other frmCtrlPermission
                // constructor.
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission frmCtrlPermission = new frmCtrlPermission(this, (ToolStripMenuItem)sender, toolTip1);
                            frmCtrlPermission.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            frmCtrlPermission.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 842, "tsmiMenu_MouseDown", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "tsmiMenu_MouseDown", "");
            }
        }

        /// <summary>
        /// Form Load
        /// </summary>
        private void frmAutomat_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Events

        /// <summary>
        /// Writes one cell of the current table dt_EVA. The row is the first one matching the given
        /// keys, and the column is p_index; the value is always a string, for example "2" into
        /// column 6 of the MA5/GW120 row when "Level 2" is picked. Keys must be given left to
        /// right: Column1 alone, 1 and 2, or all three. Any other combination shows a message box
        /// and writes nothing. After the write, HandleChanges decides whether the row still counts
        /// as changed.
        /// </summary>
        private void setComboTextAndCheckBoxValue(string p_value, string p_iniVal, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            DataRow[] drTargets = null;
            try
            {

                // The non-short-circuit & evaluates every test, but the tests have no side
                // effects, so the choice of branch is the same as with &&.
                if (p_Column1 != null & p_Column2 != null & p_Column3 != null)
                {
                    drTargets = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'");
                }
                else if (p_Column1 != null & p_Column2 != null & p_Column3 == null)
                {
                    drTargets = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'");
                }
                else if (p_Column1 != null & p_Column2 == null & p_Column3 == null)
                {
                    drTargets = dt_EVA.Select("Column1 = '" + p_Column1 + "'");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Hier stimmt was nicht. frmVenToolThin setValue");
                }

                // If no row matches, the call writes nothing and does not touch the change grid.
                if (drTargets != null && drTargets.Count() > 0)
                {
                    DataRow dr = drTargets[0];

                    // Writing the cell marks the row Modified, even when the new value equals the
                    // old one. That is why HandleChanges may need to roll it back.
                    dr[p_index] = p_value;
                    HandleChanges(dr, p_iniVal, p_value);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 885, "setComboTextAndCheckBoxValue", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "setComboTextAndCheckBoxValue", "");
            }
        }

        /// <summary>
        /// Only when the new value equals the recorded baseline is the whole row checked with
        /// CheckChanges, since only then can it have returned to its original state. Either way,
        /// dg_CHG is rebound to dt_EVA.GetChanges(), a new table of the rows still modified.
        /// GetChanges returns null when none are left, which empties the grid. Only this form's
        /// dt_CHG field is replaced.
        /// </summary>
        private void HandleChanges(DataRow a, string initialVal, string value)
        {
            try
            {
                if (initialVal == value)
                {
                    CheckChanges(a);
                }

                dt_CHG = dt_EVA.GetChanges();
                dg_CHG.DataSource = dt_CHG;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 906, "HandleChanges", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "HandleChanges", "");
            }
        }

        /// <summary>
        /// Compares each column's Original and Current values as strings. When none differ,
        /// RejectChanges returns the row to Unchanged so it drops out of GetChanges. For example,
        /// setting MDB Level from 0 to 2 and back to 0 leaves all columns equal, so the row is
        /// rolled back. Rolling back loses nothing, because every column already equals its
        /// original.
        /// </summary>
        private void CheckChanges(DataRow a)
        {
            bool isChanged = false;
            try
            {
                // The loop does not stop at the first difference; one differing column in the row
                // is enough to keep it marked as changed.
                for (int i = 0; i < a.ItemArray.Length; i++)
                {
                    if (a[i, DataRowVersion.Original].ToString() !=
                    a[i, DataRowVersion.Current].ToString())
                    {
                        isChanged = true;
                    }
                }

                if (!isChanged) a.RejectChanges();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 929, "CheckChanges", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "CheckChanges", "");
            }
        }

        /// <summary>
        /// All combo handlers follow one pattern. A null baseline means loading has not finished,
        /// so nothing is written. A null SelectedItem means the selection was cleared to -1.
        /// Otherwise the selected code is written and the label is recoloured.
        /// </summary>
        private void cmbAutomatenProfil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.Automatenprofil != null)
            {
                if (cmbAutomatenProfil.SelectedItem != null)
                {
                    // The selected item's Value code goes into column 3 of the MA5/GW120 row, the
                    // same column InitializeControls read.
                    setComboTextAndCheckBoxValue(((frmVenToolThin.Automatenprofil)cmbAutomatenProfil.SelectedItem).Value.ToString(), iniVal.Automatenprofil.ToString(), 3, "MA5", "GW120");
                    Globals.SetForeColor(iniVal.Automatenprofil, ((frmVenToolThin.Automatenprofil)cmbAutomatenProfil.SelectedItem).Value.ToString(), lbl_AutomatenProfil, lblChanges, ref intChangesAtStart);
                }
            }
        }

        private void cmbMA5_FCV_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_FCV_02 != null)
            {
                if (cmbMA5_FCV_02.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_FCV_02)cmbMA5_FCV_02.SelectedItem).Value.ToString(), iniVal.MA5_FCV_02.ToString(), 4, "MA5", "FCV");
                    // The colour check passes SelectedIndex rather than Value. For this list they
                    // coincide: "Ja" is at index 1 with Value "1".
                    Globals.SetForeColor(iniVal.MA5_FCV_02, cmbMA5_FCV_02.SelectedIndex.ToString(), lblMA5_FCV_02, lblChanges, ref intChangesAtStart);
                }
            }
        }

        private void cmbAutomatenProfil1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.Automatenprofil1 != null)
            {
                if (cmbAutomatenProfil1.SelectedItem != null)
                {
                    // Automatenprofil1 writes column 4 of the GW120 row; its list codes "0" to "3"
                    // equal their indexes, so the index-based colour check matches.
                    setComboTextAndCheckBoxValue(((frmVenToolThin.Automatenprofil1)cmbAutomatenProfil1.SelectedItem).Value.ToString(), iniVal.Automatenprofil1.ToString(), 4, "MA5", "GW120");
                    Globals.SetForeColor(iniVal.Automatenprofil1, cmbAutomatenProfil1.SelectedIndex.ToString(), lbl_AutomatenProfil1, lblChanges, ref intChangesAtStart);
                }
            }
        }

        private void cmbMA5_GW120_07_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the other combo handlers, this one has its own try/catch around the write and
            // the recolouring.
            try
            {
                if (iniVal.MA5_GW120_07 != null)
                {
                    if (cmbMA5_GW120_07.SelectedItem != null)
                    {
                        setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_GW120_07)cmbMA5_GW120_07.SelectedItem).Value.ToString(), iniVal.MA5_GW120_07.ToString(), 9, "MA5", "GW120");
                        Globals.SetForeColor(iniVal.MA5_GW120_07, cmbMA5_GW120_07.SelectedIndex.ToString(), lbl_MA5_GW120_07, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 984, "cmbMA5_GW120_07_SelectedIndexChanged", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "CmbMA5_GW120_07_SelectedIndexChanged", "");
            }
        }

        private void cmbMDB_Level_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.MDB_Level != null)
            {
                if (cmbMDB_Level.SelectedItem != null)
                {
                    // MDB Level writes column 6 of the GW120 row; for example, index 3, "Level 3",
                    // writes "3".
                    setComboTextAndCheckBoxValue(((frmVenToolThin.MDB_Level)cmbMDB_Level.SelectedItem).Value.ToString(), iniVal.MDB_Level.ToString(), 6, "MA5", "GW120");
                    Globals.SetForeColor(iniVal.MDB_Level, cmbMDB_Level.SelectedIndex.ToString(), lbl_MDB_Level, lblChanges, ref intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// The check box state becomes "1" or "0" through Convert.ToInt32(bool) and goes into
        /// column 3 of the GW133 row. The colour check compares that string with the raw baseline.
        /// </summary>
        private void chkCashSales_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.CashSales != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(this.chkCashSales.Checked).ToString(), iniVal.CashSales.ToString(), 3, "MA5", "GW133");
                Globals.SetForeColor(iniVal.CashSales, (((CheckBox)sender).Checked ? 1 : 0).ToString(), lbl_CashSales, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// Keeps the CGW group in the tally as a single change, however many of its four cells
        /// differ. The count rises only when the group turns from the unchanged to the changed
        /// colour and falls only on the way back, never below 0. Example with original 0,0,0,0:
        /// choosing Vendo (1,0,0,0) gives 0→1, then Sielaff (1,0,1,1) stays at 1, then FTL aus
        /// gives 1→0.
        /// </summary>
        private void setMA5_CGW_ForeColor()
        {
            // The cells are read again from dt_EVA after the handler's four writes, so the
            // comparison sees the new pattern. The handlers only run once the baselines exist,
            // which required this row.
            DataRow[] dr_CGW = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'CGW'");
            DataRow drE = dr_CGW[0];
            string strCFG1 = drE.ItemArray[3].ToString();
            string strCFG2 = drE.ItemArray[4].ToString();
            string strCFG3 = drE.ItemArray[5].ToString();
            string strCFG4 = drE.ItemArray[6].ToString();

            if (strCFG1 != iniVal.MA5_CGW_01 || strCFG2 != iniVal.MA5_CGW_02 || strCFG3 != iniVal.MA5_CGW_03 || strCFG4 != iniVal.MA5_CGW_04)
            {
                // If any one button still has the unchanged colour, the group is recoloured and
                // counted once; if all are already marked, the tally is not raised again.
                if (optMA5_CGW_01.ForeColor == Globals.C_Unchanged || optMA5_CGW_02.ForeColor == Globals.C_Unchanged || optMA5_CGW_03.ForeColor == Globals.C_Unchanged)
                {
                    optMA5_CGW_01.ForeColor = Globals.C_Changed;
                    optMA5_CGW_02.ForeColor = Globals.C_Changed;
                    optMA5_CGW_03.ForeColor = Globals.C_Changed;
                    lbl_MA5_CGW.ForeColor = Globals.C_Changed;

                    this.intChangesAtStart++;
                    string sText = "Änderungen: ";

                    this.lblChanges.Text = sText + intChangesAtStart.ToString();
                }
            }
            else
            {
                if (this.optMA5_CGW_01.ForeColor != Globals.C_Unchanged || this.optMA5_CGW_02.ForeColor != Globals.C_Unchanged || this.optMA5_CGW_03.ForeColor != Globals.C_Unchanged || this.lbl_MA5_CGW.ForeColor != Globals.C_Unchanged)
                {
                    this.optMA5_CGW_01.ForeColor = Globals.C_Unchanged;
                    this.optMA5_CGW_02.ForeColor = Globals.C_Unchanged;
                    this.optMA5_CGW_03.ForeColor = Globals.C_Unchanged;
                    this.lbl_MA5_CGW.ForeColor = Globals.C_Unchanged;

                    // This guard keeps the tally from going negative when the group is recoloured
                    // back without ever having been counted.
                    if (this.intChangesAtStart > 0)
                    {
                        (this.intChangesAtStart)--;
                        string sText = "Änderungen: ";

                        this.lblChanges.Text = sText + intChangesAtStart.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Checking "FTL aus" writes 0 into columns 3 to 6 one cell at a time, so the grid is
        /// rebound four times. Unchecking the previous button also raises CheckedChanged, but the
        /// Checked test ignores that event, so only the newly selected button writes.
        /// </summary>
        private void optMA5_CGW_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_CGW_01 != null && iniVal.MA5_CGW_02 != null && iniVal.MA5_CGW_03 != null && iniVal.MA5_CGW_04 != null)
            {
                if (this.optMA5_CGW_01.Checked)
                {
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_01.ToString(), 3, "MA5", "CGW");
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_02.ToString(), 4, "MA5", "CGW");
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_03.ToString(), 5, "MA5", "CGW");
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_04.ToString(), 6, "MA5", "CGW");
                    setMA5_CGW_ForeColor();
                }
            }
        }

        /// <summary>
        /// "FTL Vendo" writes the pattern 1,0,0,0 into columns 3 to 6, the same pattern
        /// InitializeControls maps back to this button.
        /// </summary>
        private void optMA5_CGW_02_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_CGW_01 != null && iniVal.MA5_CGW_02 != null && iniVal.MA5_CGW_03 != null && iniVal.MA5_CGW_04 != null)
            {
                if (optMA5_CGW_02.Checked)
                {
                    setComboTextAndCheckBoxValue("1", iniVal.MA5_CGW_01.ToString(), 3, "MA5", "CGW");
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_02.ToString(), 4, "MA5", "CGW");
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_03.ToString(), 5, "MA5", "CGW");
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_04.ToString(), 6, "MA5", "CGW");
                    setMA5_CGW_ForeColor();

                }
            }
        }

        /// <summary>
        /// "FTL Sielaff" writes the pattern 1,0,1,1 into columns 3 to 6, matching the third pattern
        /// recognised during loading.
        /// </summary>
        private void optMA5_CGW_03_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_CGW_01 != null && iniVal.MA5_CGW_02 != null && iniVal.MA5_CGW_03 != null && iniVal.MA5_CGW_04 != null)
            {
                if (optMA5_CGW_03.Checked)
                {
                    setComboTextAndCheckBoxValue("1", iniVal.MA5_CGW_01.ToString(), 3, "MA5", "CGW");
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_02.ToString(), 4, "MA5", "CGW");
                    setComboTextAndCheckBoxValue("1", iniVal.MA5_CGW_03.ToString(), 5, "MA5", "CGW");
                    setComboTextAndCheckBoxValue("1", iniVal.MA5_CGW_04.ToString(), 6, "MA5", "CGW");
                    setMA5_CGW_ForeColor();
                }
            }
        }

        /// <summary>
        /// Writes "1" or "0" into column 3 of the MA5/AWI row. Its baseline is already set during
        /// loading, so this also runs when InitializeControls changes the box.
        /// </summary>
        private void chkMA5_AWI_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_AWI_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(this.chkMA5_AWI_01.Checked).ToString(), iniVal.MA5_AWI_01.ToString(), 3, "MA5", "AWI");
                Globals.SetForeColor(iniVal.MA5_AWI_01, (((CheckBox)sender).Checked ? 1 : 0).ToString(), lbl_MA5_AWI_01, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// The ID4 row is addressed by Column1 alone, and the code goes to column 2. This matches
        /// the single-key filter used when loading.
        /// </summary>
        private void cmbID4_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.ID4_01 != null)
            {
                if (cmbID4_01.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((frmVenToolThin.ID4_01)cmbID4_01.SelectedItem).Value.ToString(), iniVal.ID4_01.ToString(), 2, "ID4");
                    Globals.SetForeColor(iniVal.ID4_01, cmbID4_01.SelectedIndex.ToString(), lbl_MA5_ID4_01, lblChanges, ref intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// The BDV setting writes its code, "0" to "3", into column 3 of the MA5/GW98 row.
        /// </summary>
        private void cmbMA5_GW98_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_GW98_01 != null)
            {
                if (cmbMA5_GW98_01.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_GW98_01)cmbMA5_GW98_01.SelectedItem).Value.ToString(), iniVal.MA5_GW98_01.ToString(), 3, "MA5", "GW98");
                    Globals.SetForeColor(iniVal.MA5_GW98_01, cmbMA5_GW98_01.SelectedIndex.ToString(), lbl_MA5_GW98_01, lblChanges, ref intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// Lets through digits, control keys such as backspace, and punctuation such as '.', ',' or
        /// '-'. Letters and spaces are rejected. Pasted text does not raise KeyPress and so is not
        /// filtered here.
        /// </summary>
        private void txtMA5_GW120_06_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1166, "txtMA5_GW120_06_KeyPress", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "TxtMA5_KSK_02_KeyPress", "");
            }
        }

        /// <summary>
        /// The raw text goes into column 8 on every change, with no parsing. An empty box writes ""
        /// and a half-typed value is stored as typed, until Validating checks the range.
        /// </summary>
        private void txtMA5_GW120_06_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_GW120_06 != null)
            {
                setComboTextAndCheckBoxValue(this.txtMA5_GW120_06.Text, iniVal.MA5_GW120_06.ToString(), 8, "MA5", "GW120");
                Globals.SetForeColor(iniVal.MA5_GW120_06, this.txtMA5_GW120_06.Text, lbl_MA5_GW120_06, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// e.Cancel takes the helper's result for the range 0 to 255. A true result keeps focus in
        /// the box.
        /// </summary>
        private void txtMA5_GW120_06_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.MA5_GW120_06 != null)
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtMA5_GW120_06.Text, 0, 255, true);
            }
        }

        /// <summary>
        /// Writes "1" or "0" into column 3 of the MA5/FRA row and recolours the bottle-return
        /// label.
        /// </summary>
        private void chkFlaschenruecknahme_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.Flaschenruecknahme != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(this.chkFlaschenruecknahme.Checked).ToString(), iniVal.Flaschenruecknahme.ToString(), 3, "MA5", "FRA");
                Globals.SetForeColor(iniVal.Flaschenruecknahme, (((CheckBox)sender).Checked ? 1 : 0).ToString(), lbl_Flaschenruecknahme, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// Writes "1" or "0" into column 3 of the MA5/CCRBLC row and recolours the HVMC label.
        /// </summary>
        private void chkMA5_CCRBLC_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_CCRBLC_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(this.chkMA5_CCRBLC_01.Checked).ToString(), iniVal.MA5_CCRBLC_01.ToString(), 3, "MA5", "CCRBLC");
                Globals.SetForeColor(iniVal.MA5_CCRBLC_01, (((CheckBox)sender).Checked ? 1 : 0).ToString(), lbl_MA5_CCRBLC_01, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// Writes "1" or "0" into column 3 of the MA5/DST row; its baseline is set early during
        /// loading, like AWI.
        /// </summary>
        private void chkMA5_DST_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_DST_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(this.chkMA5_DST_01.Checked).ToString(), iniVal.MA5_DST_01.ToString(), 3, "MA5", "DST");
                Globals.SetForeColor(iniVal.MA5_DST_01, (((CheckBox)sender).Checked ? 1 : 0).ToString(), lbl_MA5_DST_01, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// Uses the same key filter as the VMC Error/min box: digits, control keys and punctuation
        /// only.
        /// </summary>
        private void txtMA5_FCV_01_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1232, "txtMA5_FCV_01_KeyPress", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmVenAutomat", "txtMA5_FCV_01_KeyPress", "");
            }
        }

        /// <summary>
        /// The displayed amount goes into the table through setCurrencyTextBoxValue, which stores
        /// hundredths rather than the typed text. The label is then compared with the baseline,
        /// also in hundredths.
        /// </summary>
        private void txtMA5_FCV_01_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_FCV_01 != null)
            {
                setCurrencyTextBoxValue(txtMA5_FCV_01.Text, "MA5_FCV_01", 3, "MA5", "FCV");
                int iValue = 0;
                decimal decValue;
                if (txtMA5_FCV_01.Text != "" && decimal.TryParse(txtMA5_FCV_01.Text, out decValue))
                {
                    // The cents used for highlighting; the cast truncates, e.g. 1,999 gives 199.
                    // Empty or unreadable text counts as 0.
                    iValue = (int)(decValue * 100);
                }
                // The baseline is the raw stored hundredths, so an unedited amount of 1,50 against
                // a stored 150 compares "150" with "150".
                Globals.SetForeColor(iniVal.MA5_FCV_01, iValue.ToString(), lbl_MA5_FCV_01, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// An empty box passes. Text that does not parse as a decimal in the current culture
        /// cancels and keeps focus. Otherwise the amount is converted to hundredths with rounding
        /// and checked against 1 to 65535; for example 2,5 gives "250".
        /// </summary>
        private void txtMA5_FCV_01_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtMA5_FCV_01.Text))
            {
                decimal decValue;
                if (!decimal.TryParse(txtMA5_FCV_01.Text, out decValue))
                {
                    e.Cancel = true;
                    return;
                }
                string sValue = Convert.ToInt32(decValue * 100).ToString();
                e.Cancel = Globals.ValidateTextBoxRange(sValue, 1, 65535, false);
            }
        }


        /// <summary>
        /// Turns a displayed amount into stored hundredths. A blank value becomes "0", and one
        /// trailing comma is dropped, so "1," becomes "1" and "," alone becomes "0". The result is
        /// parsed in the current culture, multiplied by 100 and rounded to an int; with a comma
        /// culture "2,5" gives "250". Text that does not parse throws and is caught here.
        /// </summary>
        private void HandleEuro(DataRow p_Row, string p_value, string p_iniVal_Name, int p_RowIndex)
        {
            try
            {
                if (p_value.Trim() == "")
                {
                    p_value = "0";
                }

                // This cannot run on an empty string, because a blank value was already replaced
                // by "0" above.
                if (p_value.Substring(p_value.Length - 1, 1) == ",")
                {
                    p_value = p_value.Substring(0, p_value.Length - 1);
                    if (p_value.Trim() == "")
                        p_value = "0";
                }

                p_value = Convert.ToString(Convert.ToInt32(Convert.ToDecimal(p_value) * 100));
                p_Row[p_RowIndex] = p_value;

                // The baseline is fetched by reflection from the InitialValues property named
                // p_iniVal_Name. The name must match a property exactly, because a wrong name
                // makes GetProperty return null and GetValue throw into the catch below.
                Type myType = typeof(InitialValues);
                System.Reflection.PropertyInfo myPop = myType.GetProperty(p_iniVal_Name);
                HandleChanges(p_Row, (string)myPop.GetValue(iniVal, null), p_value);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1288, "HandleEuro", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "HandleEuro", "");
            }
        }

        /// <summary>
        /// Finds the row the same way as setComboTextAndCheckBoxValue, with the same key rules, but
        /// hands the text to HandleEuro for conversion instead of writing it raw.
        /// </summary>
        private void setCurrencyTextBoxValue(string p_value, string p_iniVal_Name, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            DataRow[] drTargets = null;
            try
            {

                if (p_Column1 != null & p_Column2 != null & p_Column3 != null)
                {
                    drTargets = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'");
                }
                else if (p_Column1 != null & p_Column2 != null & p_Column3 == null)
                {
                    drTargets = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'");
                }
                else if (p_Column1 != null & p_Column2 == null & p_Column3 == null)
                {
                    drTargets = dt_EVA.Select("Column1 = '" + p_Column1 + "'");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Hier stimmt was nicht. frmVenToolThin setValue");
                }

                if (drTargets != null && drTargets.Count() > 0)
                {
                    DataRow dr = drTargets[0];
                    HandleEuro(dr, p_value, p_iniVal_Name, p_index);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1326, "setCurrencyTextBoxValue", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "setCurrencyTextBoxValue", "");
            }
        }

        /// <summary>
        /// Closing while a button holds focus, as with "Übernehmen", skips the prompt. Otherwise a
        /// prompt appears only when the tally is above 0. Yes closes and keeps the edits in dt_EVA,
        /// No restores the originals through cmdDiscard_Click before closing, and Cancel keeps the
        /// form open. With a tally of 0 the form closes without asking.
        /// </summary>
        private void frmAutomat_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // hier prüfen ob die Änderungen gespeichet werden sollen oder nicht
                Form activeForm = sender as Form;

                if (activeForm.ActiveControl is Button)
                {
                    // Beendigung über Button - keine Abfrage
                }
                else
                {
                    // Ansonsten Abfrage
                    if (intChangesAtStart > 0)
                    {
                        DialogResult sResult = MessageBox.Show("Möchten Sie die Daten übernehmen?",
                                                                "",
                                                                MessageBoxButtons.YesNoCancel,
                                                                MessageBoxIcon.Question);

                        if (sResult == DialogResult.Yes)
                        {
                            e.Cancel = false;
                        }
                        else if (sResult == DialogResult.No)
                        {
                            // The discard handler never reads its event arguments, so passing null
                            // is enough to reload the original values before the form closes.
                            this.cmdDiscard_Click(this, null);
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1362, "frmAutomat_FormClosing", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmAutomat.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "frmAutomat_FormClosing", "");
            }
        }

        #endregion

    }
}
