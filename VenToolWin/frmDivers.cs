/*
 * Edits a group of miscellaneous machine settings stored as rows of a shared DataTable, where each
 * row is found by its Column1 and Column2 values and each control maps to one item index of that
 * row. The constructor takes the working table, the original table, the change table and its grid
 * from the caller, fills the combo box lists, then loads every control and records original values
 * in an InitialValues object. Each change handler writes the control's value back into the working
 * row, reverts the row when all its columns match the original again, and refreshes the change
 * grid. A change counter shown in lblChanges drives the discard button and the prompt on closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Reflection;
using System.Drawing;

namespace VenToolWin
{
    public partial class frmDivers : Form
    {
        /// <summary>
        /// Working settings table the controls read from and write into; rows are located with
        /// Select filters on Column1 and Column2.
        /// </summary>
        public DataTable dt_EVA;
        /// <summary>
        /// Original values of the same settings; getIniVal_Org reads from it, and discarding
        /// reloads the controls from it.
        /// </summary>
        public DataTable dt_EVA_Org;
        /// <summary>
        /// Receives dt_EVA.GetChanges() after each edit, so it holds only the rows that still
        /// differ from their original version.
        /// </summary>
        public DataTable dt_CHG;
        /// <summary>
        /// Grid taken from the caller whose DataSource is reset to dt_CHG after each edit, so the
        /// caller sees the pending changes.
        /// </summary>
        public DataGridView dg_CHG;
        public ClassVenCube objVenCube;
        /// <summary>
        /// These four objects are taken from the caller's FormCallerParameter in the constructor.
        /// </summary>
        WriteChanges objWriteChanges;
        WriteChangesOnline objWriteChangesOnline;
        DiscardChanges objDiscardChanges;
        DiscardChangesOnline objDiscardChangesOnline;
        /// <summary>
        /// Original value of each control as a string, read from dt_EVA_Org during
        /// InitializeControls; every change handler does nothing while its field is still null.
        /// </summary>
        InitialValues iniVal = new InitialValues();
        /// <summary>
        /// Number of controls currently differing from their original value, passed by ref to the
        /// colour helpers and shown in lblChanges; FormClosing prompts only when it is above zero.
        /// </summary>
        int intChangesAtStart = 0;
        /// <summary>
        /// Filled by the Globals combo box translation helpers in FillComboBoxes.
        /// </summary>
        private List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        private List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        /// <summary>
        /// The order matters: the combo lists must have their DataSource before InitializeControls
        /// sets SelectedValue, and the iniVal fields must still be null while the first values are
        /// loaded so the change handlers skip those loads.
        /// </summary>
        public frmDivers(ref FormCallerParameter p_FCP)
        {
            InitializeComponent();
            Globals.AddPermissionEventHandlers(this, this.menuStrip1, this.Form_MouseDown, this.tsmiMenu_MouseDown);
            // An empty license string closes the form right away.
            if (Globals.GetLicense() == "")
                this.Close();
            Globals.HandlePermissions(this, toolTip1, true);
            Globals.HandleTranslations(this, this.toolTip1);

            this.dt_EVA = p_FCP.p_dt_EVA;

            this.dt_CHG = p_FCP.p_dt_CHG;
            this.dg_CHG = p_FCP.p_dg_c;
            this.dt_EVA_Org = p_FCP.p_dt_EVA_Org;
            // Binds the fixed lists to the combo boxes; SetCMB_Datasource raises
            // SelectedIndexChanged, but the handlers return early because iniVal is still empty.
            this.FillComboBoxes();

            Globals.FillComboBoxesWithTranslation(this);

            // Loads controls from the working table, so values already changed in an earlier
            // session show up as changes and are counted in intChangesAtStart.
            this.InitializeControls(dt_EVA);

            objWriteChanges = p_FCP.WriteChanges;
            objDiscardChanges = p_FCP.DiscardChanges;
            objDiscardChangesOnline = p_FCP.DiscardChangesOnline;
            objWriteChangesOnline = p_FCP.WriteChangesOnline;

            this.objVenCube = p_FCP.p_objVenCube;

            // Outside editor mode the permission rules for the software version are applied after
            // all controls have been loaded.
            if (!Globals.isEditorMode)
                Permissions.ExecutePermissionsForSoftwareVersion(this);
        }
        /// <summary>
        /// Right-click handler attached by Globals.AddPermissionEventHandlers; a left click does
        /// nothing.
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        break;
                    case MouseButtons.Right:
                        // Only when Globals.License_Value is "5" does a right click open the
                        // permission dialog for the clicked control.
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission f_ctrlPer = new frmCtrlPermission((System.Windows.Forms.Control)sender, this.toolTip1);
                            // The dialog opens at the current cursor position and is modal, so the
                            // form waits until it is closed.
                            f_ctrlPer.Location = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y);
                            f_ctrlPer.ShowDialog();
                        }

                        break;
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "Form_MouseDown");
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "Form_MouseDown", "");
            }
        }
        /// <summary>
        /// Right-click handler for menu items; it works like Form_MouseDown but passes the form and
        /// the menu item to the permission dialog.
        /// </summary>
        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        break;
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission f_ctrlPer = new frmCtrlPermission(this, (ToolStripMenuItem)sender, this.toolTip1);
                            f_ctrlPer.Location = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y);
                            f_ctrlPer.ShowDialog();
                        }

                        break;
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "tsmiMenu_MouseDown");
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "tsmiMenu_MouseDown", "");
            }
        }
        /// <summary>
        /// Returns item p_Index of the first row of dt_EVA_Org matching p_strSQL, as a string. It
        /// expects at least one matching row. Example: getIniVal_Org(3, "Column1 = 'MA5' AND
        /// Column2 = 'DEV'") gives the original hourly-report flag.
        /// </summary>
        string getIniVal_Org(int p_Index, string p_strSQL)
        {
            DataRow[] dr_c = this.dt_EVA_Org.Select(p_strSQL);
            DataRow dr = dr_c[0];
            string strRet = dr.ItemArray[p_Index].ToString();
            return strRet;
        }
        /// <summary>
        /// Loads every control from p_dt, which is dt_EVA at start and dt_EVA_Org on discard. For
        /// each setting it selects the row, enables or disables label and control by whether the
        /// row exists, sets the control value, stores the original from dt_EVA_Org in iniVal and
        /// lets the colour helper count a difference. An exception stops the remaining settings,
        /// and the error is logged and shown.
        /// </summary>
        private void InitializeControls(DataTable p_dt)
        {
            try
            {
                string strValue = "";

                Language sLanguage = Globals.Languages.Find(x => x.ShortCut == Globals.Language);

                // GW100 feeds two combo boxes: item 3 goes to cmbMA5_GW100_01 and item 4 to
                // cmbMA5_GW100_02.
                string strSQL_MA5_GW100_01 = "Column1 = 'MA5' AND Column2 = 'GW100'";
                DataRow[] dr_MA5_GW100_01 = p_dt.Select(strSQL_MA5_GW100_01);
                // With no matching row the label and combo box are disabled and the selection is
                // cleared below.
                EnableDisableControlAndLabel(dr_MA5_GW100_01.Count(), lblMA5_GW100_01, cmbMA5_GW100_01);
                if (dr_MA5_GW100_01.Count() > 0)
                {
                    DataRow dr0 = dr_MA5_GW100_01[0];

                    strValue = dr0.ItemArray[3].ToString();

                    // SelectedValue matches the stored string against the list's Value member, so
                    // a value that is not in the list leaves no item selected.
                    cmbMA5_GW100_01.SelectedValue = strValue;
                    // The original value is stored only after SelectedValue is set; on first load
                    // iniVal.MA5_GW100_01 is null when SelectedIndexChanged fires, so that load is
                    // not written back.
                    this.iniVal.MA5_GW100_01 = getIniVal_Org(3, strSQL_MA5_GW100_01);
                    // Compares the original with the loaded value; a row already changed in dt_EVA
                    // adds to intChangesAtStart and marks the label.
                    Globals.SetForeColor(this.iniVal.MA5_GW100_01, strValue, lblMA5_GW100_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_GW100_01.SelectedIndex = -1;
                }
                /////
                strSQL_MA5_GW100_01 = "Column1 = 'MA5' AND Column2 = 'GW100'";
                // The same GW100 row is selected again, this time for the second combo box.
                dr_MA5_GW100_01 = p_dt.Select(strSQL_MA5_GW100_01);
                EnableDisableControlAndLabel(dr_MA5_GW100_01.Count(), lblMA5_GW100_02, cmbMA5_GW100_02);
                if (dr_MA5_GW100_01.Count() > 0)
                {
                    DataRow dr0 = dr_MA5_GW100_01[0];

                    // Item 4 of the GW100 row holds the setting for cmbMA5_GW100_02.
                    strValue = dr0.ItemArray[4].ToString();

                    cmbMA5_GW100_02.SelectedValue = strValue;
                    this.iniVal.MA5_GW100_02 = getIniVal_Org(4, strSQL_MA5_GW100_01);
                    Globals.SetForeColor(this.iniVal.MA5_GW100_02, strValue, lblMA5_GW100_02, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_GW100_02.SelectedIndex = -1;
                }

                // The DEV row, item 3, drives the hourly-report checkbox as "0" or "1".
                string strSQL_DEV = "Column1 = 'MA5' AND Column2 = 'DEV'";  //Stündlich melden
                DataRow[] dr_DEV = p_dt.Select(strSQL_DEV);
                EnableDisableControlAndLabel(dr_DEV.Count(), lbl_MA5_DEV_01, chkMA5_DEV_01);
                if (dr_DEV.Count() > 0)
                {
                    DataRow dr0 = dr_DEV[0];

                    strValue = dr0.ItemArray[3].ToString();

                    // Any non-zero number checks the box, for example "1" gives true and "0" gives
                    // false; a blank value leaves it unchecked, and a non-numeric value throws and
                    // ends the whole load in the catch block.
                    if (strValue.Trim() != "")
                        chkMA5_DEV_01.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_DEV_01.Checked = false;

                    this.iniVal.MA5_DEV_01 = getIniVal_Org(3, strSQL_DEV);

                    Globals.SetForeColor(this.iniVal.MA5_DEV_01, strValue, lbl_MA5_DEV_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    chkMA5_DEV_01.Checked = false;
                }

                // The CCS row, item 3, drives the service mode checkbox in the same way as DEV.
                string strSQL_CCS = "Column1 = 'MA5' AND Column2 = 'CCS'"; //MA5_CCS_01
                DataRow[] dr_CCS = p_dt.Select(strSQL_CCS);
                EnableDisableControlAndLabel(dr_CCS.Count(), lbl_MA5_CCS_01, chkMA5_CCS_01);
                if (dr_CCS.Count() > 0)
                {
                    DataRow dr0 = dr_CCS[0];

                    strValue = dr0.ItemArray[3].ToString();

                    if (strValue.Trim() != "")
                        chkMA5_CCS_01.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_CCS_01.Checked = false;

                    this.iniVal.MA5_CCS_01 = getIniVal_Org(3, strSQL_CCS);


                    Globals.SetForeColor(this.iniVal.MA5_CCS_01, strValue, lbl_MA5_CCS_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    chkMA5_CCS_01.Checked = false;
                }

                // CCEF item 3 selects between the two coin changer feature entries with Values "0"
                // and "1".
                string strSQL_MA5_CCEF_01 = "Column1 = 'MA5' AND Column2 = 'CCEF'";
                DataRow[] dr_MA5_CCEF_01 = p_dt.Select(strSQL_MA5_CCEF_01);
                EnableDisableControlAndLabel(dr_MA5_CCEF_01.Count(), lbl_MA5_CCEF_01, cmbMA5_CCEF_01);
                if (dr_MA5_CCEF_01.Count() > 0)
                {
                    DataRow dr0 = dr_MA5_CCEF_01[0];

                    strValue = dr0.ItemArray[3].ToString();

                    // As with GW100, iniVal is set after this line so the handler skips the first
                    // load.
                    cmbMA5_CCEF_01.SelectedValue = strValue;
                    this.iniVal.MA5_CCEF_01 = getIniVal_Org(3, strSQL_MA5_CCEF_01);

                    Globals.SetForeColor(this.iniVal.MA5_CCEF_01, strValue, lbl_MA5_CCEF_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_CCEF_01.SelectedIndex = -1;
                }

                // CLID item 3 selects between the two cashless device entries with Values "0" and
                // "1".
                string strSQL_MA5_CLID_01 = "Column1 = 'MA5' AND Column2 = 'CLID'";
                DataRow[] dr_MA5_CLID_01 = p_dt.Select(strSQL_MA5_CLID_01);
                EnableDisableControlAndLabel(dr_MA5_CLID_01.Count(), lbl_MA5_CLID_01, cmbMA5_CLID_01);
                if (dr_MA5_CLID_01.Count() > 0)
                {
                    DataRow dr0 = dr_MA5_CLID_01[0];

                    strValue = dr0.ItemArray[3].ToString();

                    cmbMA5_CLID_01.SelectedValue = strValue;
                    this.iniVal.MA5_CLID_01 = getIniVal_Org(3, strSQL_MA5_CLID_01);

                    Globals.SetForeColor(this.iniVal.MA5_CLID_01, strValue, lbl_MA5_CLID_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_CLID_01.SelectedIndex = -1;
                }

                // One FTLB row holds several settings: item 3 is the number in the text box, item
                // 4 the door switch flag, item 5 the B-key flag and item 6 the schedule combo box.
                string strSQL_MA5_FTLB_01 = "Column1 = 'MA5' AND Column2 = 'FTLB'"; //MA5_FTLB_01,R,M,FTL Liste für Befüller,,,Column3;Column4;Column5;Column6;Column7;Column8;Column9;Column10;Column11;Column12
                DataRow[] dr_MA5_FTLB_01 = p_dt.Select(strSQL_MA5_FTLB_01);
                EnableDisableControlAndLabel(dr_MA5_FTLB_01.Count(), lbl_MA5_FTLB_01, txtMA5_FTLB_01);
                if (dr_MA5_FTLB_01.Count() > 0)
                {
                    DataRow dr0 = dr_MA5_FTLB_01[0];

                    strValue = dr0.ItemArray[3].ToString();

                    // Setting Text raises TextChanged; on first load iniVal.MA5_FTLB_01 is still
                    // null, so nothing is written back.
                    txtMA5_FTLB_01.Text = strValue;
                    this.iniVal.MA5_FTLB_01 = getIniVal_Org(3, strSQL_MA5_FTLB_01);

                    Globals.SetForeColor(this.iniVal.MA5_FTLB_01, strValue, lbl_MA5_FTLB_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    txtMA5_FTLB_01.Text = "";
                }

                // Same FTLB row as above; this block reads the B-key flag from item 5.
                string strSQL_MA5_FTLB_03 = "Column1 = 'MA5' AND Column2 = 'FTLB'"; //"MA5_FTLB_03,R,N,"+ " Bei B-Taste senden "+ ",,Column3;Column4;Column5;Column6;Column7;Column8;Column9;Column10;Column11;Column12
                DataRow[] dr_MA5_FTLB_03 = p_dt.Select(strSQL_MA5_FTLB_03);
                EnableDisableControlAndLabel(dr_MA5_FTLB_03.Count(), lbl_MA5_FTLB_03, chkMA5_FTLB_03);
                if (dr_MA5_FTLB_03.Count() > 0)
                {
                    DataRow dr0 = dr_MA5_FTLB_03[0];

                    // Item 5 of the FTLB row is converted with the same 0 or non-zero rule as the
                    // other checkboxes.
                    strValue = dr0.ItemArray[5].ToString();

                    if (strValue.Trim() != "")
                        chkMA5_FTLB_03.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_FTLB_03.Checked = false;

                    this.iniVal.MA5_FTLB_03 = getIniVal_Org(5, strSQL_MA5_FTLB_03);

                    Globals.SetForeColor(this.iniVal.MA5_FTLB_03, strValue, lbl_MA5_FTLB_03, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    chkMA5_FTLB_03.Checked = false;
                }

                // Same FTLB row; this block reads the door switch flag from item 4.
                string strSQL_MA5_FTLB_02 = "Column1 = 'MA5' AND Column2 = 'FTLB'"; //MA5_FTLB_02,R,N, Bei Türschalter senden ,,Column3;Column4;Column5;Column6;Column7;Column8;Column9;Column10;Column11;Column12
                DataRow[] dr_MA5_FTLB_02 = p_dt.Select(strSQL_MA5_FTLB_02);
                EnableDisableControlAndLabel(dr_MA5_FTLB_03.Count(), lbl_MA5_FTLB_02, chkMA5_FTLB_02);
                if (dr_MA5_FTLB_02.Count() > 0)
                {
                    DataRow dr0 = dr_MA5_FTLB_02[0];

                    strValue = dr0.ItemArray[4].ToString();

                    if (strValue.Trim() != "")
                        chkMA5_FTLB_02.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_FTLB_02.Checked = false;

                    this.iniVal.MA5_FTLB_02 = getIniVal_Org(4, strSQL_MA5_FTLB_02);

                    Globals.SetForeColor(this.iniVal.MA5_FTLB_02, strValue, lbl_MA5_FTLB_02, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    chkMA5_FTLB_02.Checked = false;
                }

                // MA5_FTLB_04,R,M,Automaten Daten Klix,"0: aus!,1 mal am Tag (0:00 Uhr),2 mal am Tag (0:00 + 12:00 Uhr),4 mal am Tag (0:00, 07:00, 14:00, 21:00)",,Column3;Column4;Column5;Column6;Column7;Column8;Column9;Column10;Column11;Column12
                string strSQL_MA5_FTLB_04 = "Column1 = 'MA5' AND Column2 = 'FTLB' AND Column6 is not null";
                // The extra "Column6 is not null" condition disables the schedule combo box when
                // the FTLB row exists but has no value in Column6.
                DataRow[] dr_MA5_FTLB_04 = p_dt.Select(strSQL_MA5_FTLB_04);
                EnableDisableControlAndLabel(dr_MA5_FTLB_04.Count(), lbl_MA5_FTLB_04, cmbMA5_FTLB_04);
                if (dr_MA5_FTLB_04.Count() > 0)
                {
                    DataRow dr0 = dr_MA5_FTLB_04[0];

                    // Item 6 holds the schedule value, one of "0", "24", "12" or "7" from the list
                    // filled in FillComboBoxes.
                    strValue = dr0.ItemArray[6].ToString();

                    cmbMA5_FTLB_04.SelectedValue = strValue;
                    this.iniVal.MA5_FTLB_04 = getIniVal_Org(6, strSQL_MA5_FTLB_04);

                    Globals.SetForeColor(this.iniVal.MA5_FTLB_04, strValue, lbl_MA5_FTLB_04, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_FTLB_04.SelectedIndex = -1;
                }

                // The KEY row holds seven keyboard flags in items 3 to 9, one for each of
                // chkMA5_KEY_01 to chkMA5_KEY_07.
                string strSQL_MA5_KEY = "Column1 = 'MA5' AND Column2 = 'KEY'";
                DataRow[] dr_MA5_KEY = p_dt.Select(strSQL_MA5_KEY);
                if (dr_MA5_KEY.Count() > 0)
                {
                    // The keyboard checkboxes are not passed through EnableDisableControlAndLabel,
                    // so they are enabled here one by one and lbl_chkMA5_KEY keeps its state.
                    chkMA5_KEY_01.Enabled = true;
                    chkMA5_KEY_02.Enabled = true;
                    chkMA5_KEY_03.Enabled = true;
                    chkMA5_KEY_04.Enabled = true;
                    chkMA5_KEY_05.Enabled = true;
                    chkMA5_KEY_06.Enabled = true;
                    chkMA5_KEY_07.Enabled = true;
                    DataRow dr0 = dr_MA5_KEY[0];

                    // Each KEY item is handled separately: an empty string leaves the box
                    // unchecked and sets the original to "", so the box's handler still writes
                    // changes later.
                    strValue = dr0.ItemArray[3].ToString();
                    if (strValue == "")
                    {
                        iniVal.MA5_KEY_01 = strValue;
                        chkMA5_KEY_01.Checked = false;
                    }
                    else
                    {
                        // Checked is set before iniVal, so the handler skips this load; then the
                        // original is read from the same item of dt_EVA_Org and a difference
                        // colours this box and the group label.
                        chkMA5_KEY_01.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                        this.iniVal.MA5_KEY_01 = getIniVal_Org(3, strSQL_MA5_KEY);
                        SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_01, strValue, lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_01, ref intChangesAtStart);
                    }
                    strValue = dr0.ItemArray[4].ToString();
                    if (strValue == "")
                    {
                        iniVal.MA5_KEY_02 = strValue;
                        chkMA5_KEY_02.Checked = false;
                    }
                    else
                    {
                        chkMA5_KEY_02.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                        this.iniVal.MA5_KEY_02 = getIniVal_Org(4, strSQL_MA5_KEY);
                        SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_02, strValue, lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_02, ref intChangesAtStart);
                    }
                    strValue = dr0.ItemArray[5].ToString();
                    if (strValue == "")
                    {
                        iniVal.MA5_KEY_03 = strValue;
                        chkMA5_KEY_03.Checked = false;
                    }
                    else
                    {
                        chkMA5_KEY_03.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                        this.iniVal.MA5_KEY_03 = getIniVal_Org(5, strSQL_MA5_KEY);
                        SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_03, strValue, lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_03, ref intChangesAtStart);
                    }
                    strValue = dr0.ItemArray[6].ToString();
                    if (strValue == "")
                    {
                        iniVal.MA5_KEY_04 = strValue;
                        chkMA5_KEY_04.Checked = false;
                    }
                    else
                    {
                        chkMA5_KEY_04.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                        this.iniVal.MA5_KEY_04 = getIniVal_Org(6, strSQL_MA5_KEY);
                        SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_04, strValue, lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_04, ref intChangesAtStart);
                    }
                    strValue = dr0.ItemArray[7].ToString();
                    if (strValue == "")
                    {
                        iniVal.MA5_KEY_05 = strValue;
                        chkMA5_KEY_05.Checked = false;
                    }
                    else
                    {
                        chkMA5_KEY_05.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                        this.iniVal.MA5_KEY_05 = getIniVal_Org(7, strSQL_MA5_KEY);
                        SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_05, strValue, lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_05, ref intChangesAtStart);
                    }
                    strValue = dr0.ItemArray[8].ToString();
                    if (strValue == "")
                    {
                        iniVal.MA5_KEY_06 = strValue;
                        chkMA5_KEY_06.Checked = false;
                    }
                    else
                    {
                        chkMA5_KEY_06.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                        this.iniVal.MA5_KEY_06 = getIniVal_Org(8, strSQL_MA5_KEY);
                        SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_06, strValue, lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_06, ref intChangesAtStart);
                    }
                    strValue = dr0.ItemArray[9].ToString();
                    if (strValue == "")
                    {
                        iniVal.MA5_KEY_07 = strValue;
                        chkMA5_KEY_07.Checked = false;
                    }
                    else
                    {
                        chkMA5_KEY_07.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                        this.iniVal.MA5_KEY_07 = getIniVal_Org(9, strSQL_MA5_KEY);
                        SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_07, strValue, lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_07, ref intChangesAtStart);
                    }
                }
                else
                {
                    // Without a KEY row all seven boxes are cleared and disabled; their iniVal
                    // fields stay null, so their handlers do nothing.
                    chkMA5_KEY_01.Checked = false;
                    chkMA5_KEY_02.Checked = false;
                    chkMA5_KEY_03.Checked = false;
                    chkMA5_KEY_04.Checked = false;
                    chkMA5_KEY_05.Checked = false;
                    chkMA5_KEY_06.Checked = false;
                    chkMA5_KEY_07.Checked = false;

                    chkMA5_KEY_01.Enabled = false;
                    chkMA5_KEY_02.Enabled = false;
                    chkMA5_KEY_03.Enabled = false;
                    chkMA5_KEY_04.Enabled = false;
                    chkMA5_KEY_05.Enabled = false;
                    chkMA5_KEY_06.Enabled = false;
                    chkMA5_KEY_07.Enabled = false;
                }

            }
            catch (Exception exp)
            {
                // Failing input stops loading at that point; the controls set so far keep their
                // values.
                Logger.WriteToErrorLog(exp.Message.ToString(), "InitializeControls");
                Globals.GetErrorMessageBox(exp, "frmModem", "InitializeControls", "");
            }
        }
        /// <summary>
        /// Enables label and control when at least one row was found and disables both when none
        /// was found.
        /// </summary>
        private void EnableDisableControlAndLabel(int p_NumberOfRows, Label p_Label, Control p_Control)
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
        /// <summary>
        /// Binds a fixed Name/Value list to each combo box; the Name texts are shown and the Value
        /// strings are what gets written into the table.
        /// </summary>
        private void FillComboBoxes()
        {
            try
            {
                // Two entries with Values "0" and "1", so the list index and the stored value are
                // the same number.
                List<frmVenToolThin.MA5_GW100_01> lstMA5_GW100_01 = new List<frmVenToolThin.MA5_GW100_01>
                {
                    new frmVenToolThin.MA5_GW100_01 { Name = "nicht eingebaut", Value="0"},
                    new frmVenToolThin.MA5_GW100_01 { Name = "eingebaut", Value="1"},
                };
                SetCMB_Datasource(cmbMA5_GW100_01, lstMA5_GW100_01);
                ///////
                List<frmVenToolThin.MA5_GW100_02> lstMA5_GW100_02 = new List<frmVenToolThin.MA5_GW100_02>
                {
                    new frmVenToolThin.MA5_GW100_02 { Name = "nicht melden", Value="0"},
                    new frmVenToolThin.MA5_GW100_02 { Name = "melden", Value="1"},
                };
                SetCMB_Datasource(cmbMA5_GW100_02, lstMA5_GW100_02);

                List<frmVenToolThin.MA5_CCEF_01> lstMA5_CCEF_01 = new List<frmVenToolThin.MA5_CCEF_01>
                {
                    new frmVenToolThin.MA5_CCEF_01 { Name = "wie angeschlossener Wechsler", Value="0"},
                    new frmVenToolThin.MA5_CCEF_01 { Name = "wie angegeben", Value="1"},
                };
                SetCMB_Datasource(cmbMA5_CCEF_01, lstMA5_CCEF_01);

                List<frmVenToolThin.MA5_CLID_01> lstMA5_CLID_01 = new List<frmVenToolThin.MA5_CLID_01>
                {
                    new frmVenToolThin.MA5_CLID_01 { Name = "wie angeschlossener Leser", Value="0"},
                    new frmVenToolThin.MA5_CLID_01 { Name = "Vencube", Value="1"},
                };
                SetCMB_Datasource(cmbMA5_CLID_01, lstMA5_CLID_01);

                // Unlike the other lists, these Values are not list positions: the second entry,
                // at index 1, stores "24", which is why its handler compares Value instead of
                // SelectedIndex.
                List<frmVenToolThin.MA5_FTLB_04> lstMA5_FTLB_04 = new List<frmVenToolThin.MA5_FTLB_04>
                {
                    new frmVenToolThin.MA5_FTLB_04 { Name = "aus!", Value="0"},
                    new frmVenToolThin.MA5_FTLB_04 { Name = "1 mal am Tag (0:00 Uhr)", Value = "24"},
                    new frmVenToolThin.MA5_FTLB_04 { Name = "2 mal am Tag (0:00 + 12:00 Uhr)", Value = "12"},
                    new frmVenToolThin.MA5_FTLB_04 { Name = "4 mal am Tag (0:00, 07:00, 14:00, 21:00)", Value = "7"},
                };
                SetCMB_Datasource(cmbMA5_FTLB_04, lstMA5_FTLB_04);

                // Runs after every list is bound, so the translation helpers can see all combo
                // boxes of the form.
                Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);

                Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "FillComboBoxes");
                Globals.GetErrorMessageBox(exp, "frmModem", "FillComboBoxes", "");
            }
        }
        /// <summary>
        /// Binds one list to a combo box, shows Name, returns Value from SelectedValue, and stops
        /// free typing with DropDownList.
        /// </summary>
        private void SetCMB_Datasource(ComboBox cmb, Object dataSource)
        {
            try
            {
                cmb.DataSource = dataSource;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "Value";
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                // Starts with no selection, so the loaded value chosen in InitializeControls is
                // the first real choice.
                cmb.SelectedIndex = -1;
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "SetCMB_Datasource");
                Globals.GetErrorMessageBox(exp, "frmModem", "SetCMB_Datasource", "");
            }
        }
        /// <summary>
        /// Writes p_value into item p_index of the first dt_EVA row matching one, two or three
        /// column values, then checks whether the row can revert. Example: ticking DEV calls it
        /// with "1", index 3, "MA5", "DEV", giving the filter "Column1 = 'MA5' AND Column2 =
        /// 'DEV'".
        /// </summary>
        private void setComboTextAndCheckBoxValue(string p_value, string p_iniVal, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            DataRow[] dr_c = null;
            try
            {
                // All three keys build a three-column filter; two keys or one key build shorter
                // filters.
                if (p_Column1 != null & p_Column2 != null & p_Column3 != null)
                {
                    string strSelect = "Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'";
                    dr_c = this.dt_EVA.Select(strSelect);
                }
                else if (p_Column1 != null & p_Column2 != null & p_Column3 == null)
                {
                    string strSelect = "Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'";
                    dr_c = this.dt_EVA.Select(strSelect);
                }
                else if (p_Column1 != null & p_Column2 == null & p_Column3 == null)
                {
                    string strSelect = "Column1 = '" + p_Column1 + "'";
                    dr_c = this.dt_EVA.Select(strSelect);
                }
                else
                {
                    // Any other combination of nulls, such as Column2 null with Column3 set, only
                    // shows a message, leaves dr_c null and writes nothing.
                    MessageBox.Show("Hier stimmt was nicht. frmTubesNotes setValue");

                }


                // With no matching row nothing is written and the change grid is not refreshed.
                if (dr_c != null && dr_c.Count() > 0)
                {
                    DataRow dr0 = dr_c[0];
                    // Writing the item moves the row to the Modified state, so it appears in
                    // dt_EVA.GetChanges().
                    dr0[p_index] = p_value;

                    this.HandleChanges(dr0, p_iniVal, p_value);
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "setComboTextAndCheckBoxValue");
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "setValue", "");
            }
        }

        /// <summary>
        /// Reverts the row only when the new value equals the control's original, then replaces
        /// dt_CHG with the current changes and rebinds the grid.
        /// </summary>
        private void HandleChanges(DataRow a, string initialVal, string value)
        {
            try
            {
                //Überprüft, ob der Wert reverted werden kann, weil Original und Aktuell sich gleich sind.
                if (initialVal == value)
                    this.CheckChanges(a);

                // GetChanges returns null when no row is changed, so the grid is then emptied.
                dt_CHG = dt_EVA.GetChanges();
                dg_CHG.DataSource = dt_CHG;
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "HandleChanges");
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "HandleChanges", "");
            }
        }

        /// <summary>
        /// Compares the Original and Current version of every column as strings; if none differ it
        /// calls RejectChanges so the row returns to Unchanged and drops out of GetChanges.
        /// Example: DEV "0" changed to "1" and back to "0" leaves all columns equal, so the row is
        /// reverted.
        /// </summary>
        private void CheckChanges(DataRow a)
        {
            bool blnChanged = false;
            try
            {
                // All columns are checked, not only the edited one, because several controls share
                // one row, such as the four FTLB settings.
                for (int iY = 0; iY < a.ItemArray.Length; iY++)
                {
                    if (a[iY, DataRowVersion.Original].ToString() != a[iY, DataRowVersion.Current].ToString())
                    {
                        blnChanged = true;
                    }
                }
                if (blnChanged == false)
                    a.RejectChanges();
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "CheckChanges");
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "CheckChanges", "");
            }
        }

        /// <summary>
        /// Finds the row in the same way as setComboTextAndCheckBoxValue but hands the text to
        /// HandleEuro, which converts it to an integer of hundredths before storing it.
        /// </summary>
        private void setCurrencyTextBoxValue(string p_value, string p_iniVal_Name, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            DataRow[] dr_c = null;
            try
            {
                if (p_Column1 != null & p_Column2 != null & p_Column3 != null)
                {
                    string strSelect = "Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'";
                    dr_c = this.dt_EVA.Select(strSelect);
                }
                else if (p_Column1 != null & p_Column2 != null & p_Column3 == null)
                {
                    string strSelect = "Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'";
                    dr_c = this.dt_EVA.Select(strSelect);
                }
                else if (p_Column1 != null & p_Column2 == null & p_Column3 == null)
                {
                    string strSelect = "Column1 = '" + p_Column1 + "'";
                    dr_c = this.dt_EVA.Select(strSelect);
                }
                else
                {
                    MessageBox.Show("Hier stimmt was nicht. frmTubesNotes setValue");
                }
                if (dr_c != null && dr_c.Count() > 0)
                {
                    DataRow dr0 = dr_c[0];
                    HandleEuro(dr0, p_value, p_iniVal_Name, p_index);
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "setCurrencyTextBoxValue");
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "setValue", "");
            }
        }
        /// <summary>
        /// Turns an amount text into hundredths, stores it in item p_RowIndex and passes the
        /// original, read from iniVal by property name, to HandleChanges.
        /// </summary>
        private void HandleEuro(DataRow p_Row, string p_value, string p_iniVal_Name, int p_RowIndex)
        {
            try
            {
                // Blank text is treated as 0.
                if (p_value.Trim() == "")
                {
                    p_value = "0";
                }
                // A trailing comma is dropped, so "12," becomes "12"; a lone "," becomes "" and
                // then "0".
                if (p_value.Substring(p_value.Length - 1, 1) == ",")
                {
                    p_value = p_value.Substring(0, p_value.Length - 1);
                    if (p_value.Trim() == "")                       
                        p_value = "0";                   
                }
                // Convert.ToDecimal uses the current culture; where the comma is the decimal
                // separator, "12,5" gives 12.5 and then the string "1250".
                p_value = Convert.ToString(Convert.ToInt32(Convert.ToDecimal(p_value) * 100));
                p_Row[p_RowIndex] = p_value;

                // The property name must match a string property of InitialValues, since its value
                // is cast to string for the comparison.
                PropertyInfo prop = typeof(InitialValues).GetProperty(p_iniVal_Name);

                HandleChanges(p_Row, (string)prop.GetValue(this.iniVal, null), p_value);
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "HandleEuro");
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "HandleEuro", "");
            }
        }

        /// <summary>
        /// Writes 1 or 0 for the checkbox into item 3 of the DEV row, then updates the label colour
        /// and the change counter.
        /// </summary>
        private void chkMA5_DEV_01_CheckedChanged(object sender, EventArgs e)
        {
            // Null while InitializeControls has not yet stored the original, and also when no DEV
            // row exists, so loads and missing rows change nothing.
            if (iniVal.MA5_DEV_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_DEV_01.Checked).ToString(), this.iniVal.MA5_DEV_01.ToString(), 3, "MA5", "DEV");
                // The checked state is given as "1" or "0", the same form as the stored original,
                // so it can be compared with it.
                Globals.SetForeColor(this.iniVal.MA5_DEV_01, ((CheckBox)sender).Checked ? 1.ToString() : 0.ToString(), lbl_MA5_DEV_01, lblChanges, ref intChangesAtStart);
            }
        }
        private void chkMA5_CCS_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_CCS_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_CCS_01.Checked).ToString(), this.iniVal.MA5_CCS_01.ToString(), 3, "MA5", "CCS");
                Globals.SetForeColor(this.iniVal.MA5_CCS_01, ((CheckBox)sender).Checked ? 1.ToString() : 0.ToString(), lbl_MA5_CCS_01, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// Writes the Value of the selected item into item 3 of the GW100 row and updates the label
        /// colour.
        /// </summary>
        private void cmbMA5_GW100_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_GW100_01 != null)
                {
                    // SelectedItem is null while the selection is cleared, for example by
                    // SetCMB_Datasource, so nothing is written then.
                    if (cmbMA5_GW100_01.SelectedItem != null)
                    {
                        setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_GW100_01)cmbMA5_GW100_01.SelectedItem).Value.ToString(), this.iniVal.MA5_GW100_01.ToString(), 3, "MA5", "GW100");
                        // The index is passed as the current value; with this two-entry list index
                        // 0 or 1 is the same text as Value "0" or "1".
                        Globals.SetForeColor(this.iniVal.MA5_GW100_01, cmbMA5_GW100_01.SelectedIndex.ToString(), lblMA5_GW100_01, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "cmbMA5_GW100_01_SelectedIndexChanged");
                Globals.GetErrorMessageBox(exp, "frmDivers", "cmbMA5_GW100_01_SelectedIndexChanged", "");
            }
        }

        private void cmbMA5_GW100_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_GW100_02 != null)
                {
                    if (cmbMA5_GW100_02.SelectedItem != null)
                    {
                        // Same as the first GW100 handler, but writes item 4 of the same row.
                        setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_GW100_02)cmbMA5_GW100_02.SelectedItem).Value.ToString(), this.iniVal.MA5_GW100_02.ToString(), 4, "MA5", "GW100");
                        Globals.SetForeColor(this.iniVal.MA5_GW100_02, cmbMA5_GW100_02.SelectedIndex.ToString(), lblMA5_GW100_02, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "cmbMA5_GW100_02_SelectedIndexChanged");
                Globals.GetErrorMessageBox(exp, "frmDivers", "cmbMA5_GW100_02_SelectedIndexChanged", "");
            }
        }

        /// <summary>
        /// Writes the chosen coin changer feature Value into item 3 of the CCEF row; index and
        /// Value agree as in GW100.
        /// </summary>
        private void cmbMA5_CCEF_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_CCEF_01 != null)
                {
                    if (cmbMA5_CCEF_01.SelectedItem != null)
                    {
                        setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_CCEF_01)cmbMA5_CCEF_01.SelectedItem).Value.ToString(), this.iniVal.MA5_CCEF_01.ToString(), 3, "MA5", "CCEF");
                        Globals.SetForeColor(this.iniVal.MA5_CCEF_01, cmbMA5_CCEF_01.SelectedIndex.ToString(), lbl_MA5_CCEF_01, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "cmbMA5_CCEF_01_SelectedIndexChanged");
                Globals.GetErrorMessageBox(exp, "frmDivers", "CmbMA5_CCEF_01_SelectedIndexChanged", "");
            }
        }

        /// <summary>
        /// Writes the chosen cashless device Value into item 3 of the CLID row; index and Value
        /// agree as in GW100.
        /// </summary>
        private void cmbMA5_CLID_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_CLID_01 != null)
                {
                    if (cmbMA5_CLID_01.SelectedItem != null)
                    {
                        setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_CLID_01)cmbMA5_CLID_01.SelectedItem).Value.ToString(), this.iniVal.MA5_CLID_01.ToString(), 3, "MA5", "CLID");
                        Globals.SetForeColor(this.iniVal.MA5_CLID_01, cmbMA5_CLID_01.SelectedIndex.ToString(), lbl_MA5_CLID_01, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "cmbMA5_CLID_01_SelectedIndexChanged");
                Globals.GetErrorMessageBox(exp, "frmDivers", "CmbMA5_CLID_01_SelectedIndexChanged", "");
            }
        }

        /// <summary>
        /// Lets only digits and control keys such as backspace through; other characters are
        /// dropped by marking the key handled.
        /// </summary>
        private void txtMA5_FTLB_01_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "txtMA5_FTLB_01_KeyPress");
                Globals.GetErrorMessageBox(exp, "frmDivers", "TxtMA5_FTLB_01_KeyPress", "");
            }
        }

        /// <summary>
        /// Writes the text as typed, including an empty string, into item 3 of the FTLB row on
        /// every change.
        /// </summary>
        private void txtMA5_FTLB_01_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_FTLB_01 != null)
            {
                setComboTextAndCheckBoxValue(txtMA5_FTLB_01.Text.ToString(), this.iniVal.MA5_FTLB_01.ToString(), 3, "MA5", "FTLB");
                Globals.SetForeColor(this.iniVal.MA5_FTLB_01, txtMA5_FTLB_01.Text, lbl_MA5_FTLB_01, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// Cancel takes the result of Globals.ValidateTextBoxRange for 0 to 99; a true result keeps
        /// focus in the text box.
        /// </summary>
        private void txtMA5_FTLB_01_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (iniVal.MA5_FTLB_01 != null)
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtMA5_FTLB_01.Text, 0, 99, true);
            }
        }

        /// <summary>
        /// Writes the B-key flag into item 5 of the shared FTLB row.
        /// </summary>
        private void chkMA5_FTLB_03_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_FTLB_03 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_FTLB_03.Checked).ToString(), this.iniVal.MA5_FTLB_03.ToString(), 5, "MA5", "FTLB");
                Globals.SetForeColor(this.iniVal.MA5_FTLB_03, ((CheckBox)sender).Checked ? 1.ToString() : 0.ToString(), lbl_MA5_FTLB_03, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// Writes the door switch flag into item 4 of the shared FTLB row.
        /// </summary>
        private void chkMA5_FTLB_02_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_FTLB_02 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_FTLB_02.Checked).ToString(), this.iniVal.MA5_FTLB_02.ToString(), 4, "MA5", "FTLB");
                Globals.SetForeColor(this.iniVal.MA5_FTLB_02, ((CheckBox)sender).Checked ? 1.ToString() : 0.ToString(), lbl_MA5_FTLB_02, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// Writes the schedule Value into item 6 of the FTLB row.
        /// </summary>
        private void cmbMA5_FTLB_04_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_FTLB_04 != null)
                {
                    if (cmbMA5_FTLB_04.SelectedItem != null)
                    {
                        setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_FTLB_04)cmbMA5_FTLB_04.SelectedItem).Value.ToString(), this.iniVal.MA5_FTLB_04.ToString(), 6, "MA5", "FTLB");
                        // Value is passed instead of SelectedIndex because this list's Values
                        // ("0", "24", "12", "7") differ from positions 0 to 3.
                        Globals.SetForeColor(this.iniVal.MA5_FTLB_04, ((frmVenToolThin.MA5_FTLB_04)cmbMA5_FTLB_04.SelectedItem).Value.ToString(), lbl_MA5_FTLB_04, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "cmbMA5_FTLB_04_SelectedIndexChanged");
                Globals.GetErrorMessageBox(exp, "frmDivers", "cmbMA5_FTLB_04_SelectedIndexChanged", "");
            }
        }

        /// <summary>
        /// Writes the first keyboard flag into item 3 of the KEY row, then recolours the box and
        /// recomputes the group label.
        /// </summary>
        private void chkMA5_KEY_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_01.Checked).ToString(), this.iniVal.MA5_KEY_01.ToString(), 3, "MA5", "KEY");
                SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_01, ((CheckBox)sender).Checked ? 1.ToString() : 0.ToString(), lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_01, ref intChangesAtStart);

                // SetForeColorForCheckBoxGroups never resets the group label, so it is set here
                // from the state of all seven boxes.
                if (!Globals.isEditorMode)
                    this.setlbl_chkMA5_KEY_Color();
            }
        }
        /// <summary>
        /// The group label shows the changed colour as long as any of the seven boxes still has it,
        /// and the unchanged colour only when all seven do.
        /// </summary>
        private void setlbl_chkMA5_KEY_Color()
        {
            if (chkMA5_KEY_01.ForeColor == Globals.C_Unchanged && chkMA5_KEY_02.ForeColor == Globals.C_Unchanged && chkMA5_KEY_03.ForeColor == Globals.C_Unchanged &&
                chkMA5_KEY_04.ForeColor == Globals.C_Unchanged && chkMA5_KEY_05.ForeColor == Globals.C_Unchanged && chkMA5_KEY_06.ForeColor == Globals.C_Unchanged && chkMA5_KEY_07.ForeColor == Globals.C_Unchanged)
            {
                this.lbl_chkMA5_KEY.ForeColor = Globals.C_Unchanged;
            }
            else
            {
                this.lbl_chkMA5_KEY.ForeColor = Globals.C_Changed;
            }
        }

        /// <summary>
        /// Same as the first keyboard handler, with item 4; the following handlers use items 5 to 9
        /// in order.
        /// </summary>
        private void chkMA5_KEY_02_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_02 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_02.Checked).ToString(), this.iniVal.MA5_KEY_02.ToString(), 4, "MA5", "KEY");
                SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_02, ((CheckBox)sender).Checked ? 1.ToString() : 0.ToString(), lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_02, ref intChangesAtStart);

                if (!Globals.isEditorMode)
                    this.setlbl_chkMA5_KEY_Color();
            }
        }

        private void chkMA5_KEY_03_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_03 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_03.Checked).ToString(), this.iniVal.MA5_KEY_03.ToString(), 5, "MA5", "KEY");
                SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_03, ((CheckBox)sender).Checked ? 1.ToString() : 0.ToString(), lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_03, ref intChangesAtStart);

                if (!Globals.isEditorMode)
                    this.setlbl_chkMA5_KEY_Color();
            }
        }

        private void chkMA5_KEY_04_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_04 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_04.Checked).ToString(), this.iniVal.MA5_KEY_04.ToString(), 6, "MA5", "KEY");
                SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_04, ((CheckBox)sender).Checked ? 1.ToString() : 0.ToString(), lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_04, ref intChangesAtStart);

                if (!Globals.isEditorMode)
                    this.setlbl_chkMA5_KEY_Color();
            }
        }

        private void chkMA5_KEY_05_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_05 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_05.Checked).ToString(), this.iniVal.MA5_KEY_05.ToString(), 7, "MA5", "KEY");
                SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_05, ((CheckBox)sender).Checked ? 1.ToString() : 0.ToString(), lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_05, ref intChangesAtStart);

                if (!Globals.isEditorMode)
                    this.setlbl_chkMA5_KEY_Color();
            }
        }

        private void chkMA5_KEY_06_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_06 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_06.Checked).ToString(), this.iniVal.MA5_KEY_06.ToString(), 8, "MA5", "KEY");
                SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_06, ((CheckBox)sender).Checked ? 1.ToString() : 0.ToString(), lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_06, ref intChangesAtStart);

                if (!Globals.isEditorMode)
                    this.setlbl_chkMA5_KEY_Color();
            }
        }

        private void chkMA5_KEY_07_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_07 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_07.Checked).ToString(), this.iniVal.MA5_KEY_07.ToString(), 9, "MA5", "KEY");
                SetForeColorForCheckBoxGroups(this.iniVal.MA5_KEY_07, ((CheckBox)sender).Checked ? 1.ToString() : 0.ToString(), lbl_chkMA5_KEY, lblChanges, chkMA5_KEY_07, ref intChangesAtStart);

                if (!Globals.isEditorMode)
                    this.setlbl_chkMA5_KEY_Color();
            }
        }
        /// <summary>
        /// Colour and counter helper for one box of the keyboard group. In editor mode it does
        /// nothing. Otherwise a difference marks label and box and raises the counter; a match
        /// lowers the counter only if the box was marked, then unmarks the box. Example: original
        /// "0", ticking gives "1" and the counter goes 0 to 1; unticking gives "0" and the box was
        /// marked, so it goes back to 0.
        /// </summary>
        public void SetForeColorForCheckBoxGroups(string orgVal, string actVal, Label p_LBL, Label lblChanges, CheckBox p_chk, ref int intChangesAtStart)
        {

            if (!Globals.isEditorMode)
            {
                // Both values are strings like "0" and "1"; an original of "" never equals either,
                // so such a box always counts as changed once its handler runs.
                if (orgVal != actVal)
                {
                    p_LBL.ForeColor = Globals.C_Changed;
                    p_chk.ForeColor = Globals.C_Changed;

                    // A checkbox can only alternate between differing and matching, so increments
                    // and decrements are paired for each box.
                    intChangesAtStart = intChangesAtStart + 1;
                    lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
                }
                else
                {
                    // Checking the box colour keeps an unchanged box from lowering the counter
                    // below the number of real changes.
                    if (p_chk.ForeColor == Globals.C_Changed)
                    {
                        intChangesAtStart = intChangesAtStart - 1;
                        lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
                    }
                    
                    // The group label is left alone here; setlbl_chkMA5_KEY_Color decides it from
                    // all seven boxes.
                    p_chk.ForeColor = Globals.C_Unchanged;
                }
            }

        }
        /// <summary>
        /// Reloads every control from dt_EVA_Org. With iniVal already set, the handlers now run and
        /// write the original values into dt_EVA, where HandleChanges reverts the matching rows.
        /// The counter is then set to 0, whatever the handlers counted.
        /// </summary>
        private void cmdDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                this.InitializeControls(this.dt_EVA_Org);
                // Reset after the reload, because the reload itself goes through the colour
                // helpers that change the counter.
                this.intChangesAtStart = 0;
                lblChanges.Text = "Änderungen: " + this.intChangesAtStart.ToString();
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "cmdDiscard_Click");
                Globals.GetErrorMessageBox(exp, "frmAutomat", "cmdClose_Click", "");
            }
        }
        /// <summary>
        /// Closes the form; the changes already written into dt_EVA stay there.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "cmdClose_Click");
                Globals.GetErrorMessageBox(exp, "frmAutomat", "cmdClose_Click", "");
            }
        }

        /// <summary>
        /// Asks what to do with pending changes only when the form is closed by something other
        /// than a button, such as the window's close box.
        /// </summary>
        private void frmDivers_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // When a button is the active control, as after Übernehmen or Verwerfen, the form
                // closes without a prompt.
                if (((sender as Form).ActiveControl is Button))
                {
                    //If some button was used to close the Form nothing should be asked
                    //If the control used to close the form is another control (not button)
                    //we have to check if there where any changes
                }
                else if (this.intChangesAtStart > 0)
                {
                    // Yes closes and keeps the edits in dt_EVA, No discards them before closing,
                    // and Cancel keeps the form open.
                    DialogResult res = MessageBox.Show("Möchten Sie die Daten übernehmen?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (res == DialogResult.Yes)
                    {
                        e.Cancel = false;
                    }
                    else if (res == DialogResult.No)
                    {
                        // Runs the same reload as the discard button; its EventArgs are not used,
                        // so null is passed.
                        cmdDiscard_Click(this, null);
                    }
                    else
                    {
                        // Cancelling the FormClosing event keeps the form open with all edits in
                        // place.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), "frmDivers_FormClosing");
                Globals.GetErrorMessageBox(exp, "frmDiver", "frmAutomat_FormClosing", "");
            }
        }

    }
}
