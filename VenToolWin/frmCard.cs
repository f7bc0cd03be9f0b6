/*
 * Edits the card-system parameters kept as rows of a shared DataTable, where each row is found by
 * its text in Column1 and Column2 (one key also by Column3) and holds its settings in column 3
 * onwards. The constructor binds fixed option lists to the combo boxes. InitializeControls then
 * copies the first matching row of each key into the controls and records the matching original
 * from dt_EVA_Org in iniVal. From then on, the handlers of the editable controls write each edit
 * straight into dt_EVA, rebuild dt_CHG from dt_EVA.GetChanges, and revert a row through
 * CheckChanges once all its columns match again, while labels and intChangesAtStart mark the
 * fields that differ. Discard reruns InitializeControls on dt_EVA_Org, and because iniVal is
 * filled by then, the same handlers write the originals back.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

#endregion

namespace VenToolWin
{
    /// <summary>
    /// All shared state sits in this one class: dt_EVA is the table every handler writes, iniVal
    /// holds the originals and doubles as the loaded flag, and intChangesAtStart counts the fields
    /// shown as changed. The designer fields and InitializeComponent at the end belong to the same
    /// class.
    /// </summary>
    public class frmCard : Form
    {
        #region Global variables

        /// <summary>
        /// Working parameter table; every handler edits its rows in place.
        /// </summary>
        public DataTable dt_EVA;
        /// <summary>
        /// Source of the original values for iniVal and for discard; it is only read here.
        /// </summary>
        public DataTable dt_EVA_Org;
        /// <summary>
        /// Set from the caller, then replaced after each write by dt_EVA.GetChanges(), so from the
        /// first write on it holds only the modified rows, or null when none are modified.
        /// </summary>
        public DataTable dt_CHG;
        /// <summary>
        /// Grid supplied by the caller; its DataSource is pointed at the new dt_CHG after every
        /// write, so the caller's grid follows each edit.
        /// </summary>
        public DataGridView dg_CHG;
        public ClassVenCube objVenCube;
        /// <summary>
        /// Passed together with the form to the two Globals calls at the end of FillComboBoxes,
        /// once every combo is bound.
        /// </summary>
        List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        private WriteChanges objWriteChanges;
        private WriteChangesOnline objWriteChangesOnline;
        private DiscardChanges objDiscardChanges;
        private DiscardChangesOnline objDiscardChangesOnline;

        /// <summary>
        /// Original values as text, one property per field. A null property means the field was
        /// never loaded, and its handler then does nothing.
        /// </summary>
        private InitialValues iniVal = new InitialValues();
        /// <summary>
        /// Count of fields that currently differ from their original. SetForeColor and
        /// SetForeColorForCheckBoxGroups change it through ref, and cmdDiscard_Click resets it.
        /// </summary>
        int intChangesAtStart = 0;

        #endregion

        #region constructors

        /// <summary>
        /// Kept as a field while the other option lists are locals; FillComboBoxes creates it and
        /// cmbMA5_MDBD_02 holds it as its DataSource.
        /// </summary>
        List<frmVenToolThin.MA5_MDBD_02> List_DataSource_MA5_MDBD_02 = null;

        /// <summary>
        /// The combos are filled and translated before the values are loaded, so SelectedValue can
        /// find its item. The tables come from p_FCP, so every edit goes straight into the caller's
        /// dt_EVA and its change grid.
        /// </summary>
        public frmCard(ref FormCallerParameter p_FCP)
        {
            // Must come first: it creates every control and wires the handlers that the calls
            // below configure, fill and load.
            InitializeComponent();
            // Passes the form, its menu strip and the two right-click handlers defined below,
            // Form_MouseDown and tsmiMenu_MouseDown.
            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);
            if (Globals.GetLicense() == "") { Close(); }
            // Permissions and then translations are applied to the controls InitializeComponent
            // built, both given toolTip1.
            Globals.HandlePermissions(this, toolTip1, true);
            Globals.HandleTranslations(this, toolTip1);
            // These assignments have to come before InitializeControls, which reads dt_EVA, and
            // before getIniVal_Org, which reads dt_EVA_Org. The form holds references to the
            // caller's own tables, not copies.
            dt_EVA = p_FCP.p_dt_EVA;
            dt_CHG = p_FCP.p_dt_CHG;
            dg_CHG = p_FCP.p_dg_c;
            dt_EVA_Org = p_FCP.p_dt_EVA_Org;
            // Binds the option lists while iniVal is still empty, so any SelectedIndexChanged
            // raised by the binding is ignored by the handlers.
            FillComboBoxes();
            // Called after FillComboBoxes, so the combos already hold their bound items.
            Globals.FillComboBoxesWithTranslation(this);
            // First load, from dt_EVA. Most handlers stay silent here because their iniVal entry
            // is set only after the control's value; the KSK, OTRA and MDBD flags are the
            // exceptions, since their iniVal is set before Checked.
            InitializeControls(dt_EVA);
            // The write and discard objects from p_FCP are stored only after loading; nothing in
            // InitializeControls reads them.
            objWriteChanges = p_FCP.WriteChanges;
            objDiscardChanges = p_FCP.DiscardChanges;
            objDiscardChangesOnline = p_FCP.DiscardChangesOnline;
            objWriteChangesOnline = p_FCP.WriteChangesOnline;
            objVenCube = p_FCP.p_objVenCube;
            // Outside editor mode the version permissions run last, after InitializeControls has
            // enabled or disabled each control by row presence.
            if (!Globals.isEditorMode)
            {
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
        }

        /// <summary>
        /// Returns column p_Index of the first row in dt_EVA_Org that matches p_strSQL, as text.
        /// There must be at least one match; with none, indexing the empty array throws and the
        /// caller's catch ends the whole load.
        /// </summary>
        private string getIniVal_Org(int p_Index, string p_strSQL)
        {
            // Runs the caller's filter text on dt_EVA_Org, so the original comes from the same key
            // as the value being shown.
            DataRow[] Rows_EVA = dt_EVA_Org.Select(p_strSQL);
            DataRow Row_EVA = Rows_EVA[0];
            // A DBNull cell turns into an empty string here, so a missing original is compared as
            // "".
            string RetVal = Row_EVA.ItemArray[p_Index].ToString();
            return RetVal;
        }

        #region Mouse Down Event Handlers

        /// <summary>
        /// A right-click opens the permission dialog for the clicked control at the cursor, but
        /// only when License_Value is "5".
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Only the right button does anything; every other button falls to default and
                // returns.
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        // The dialog opens only for this License_Value; with any other value the
                        // click is ignored.
                        if (Globals.License_Value == "5")
                        {
                            // The clicked control itself is passed, so the dialog works on
                            // whichever control raised the event.
                            frmCtrlPermission frmCtrlPermissionDialog = new frmCtrlPermission((Control)sender, toolTip1);
                            // Places the dialog at the mouse pointer's screen position.
                            frmCtrlPermissionDialog.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            // Modal, so this form waits until the dialog is closed.
                            frmCtrlPermissionDialog.ShowDialog();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception objException)
            {
                // Errors are logged first and then shown to the user; the handler then returns
                // normally.
                Logger.WriteToErrorLog(objException.Message.ToString());
                Globals.GetErrorMessageBox(objException, "frmTubesNotes", "Form_MouseDown", "");
            }
        }

        /// <summary>
        /// Same as Form_MouseDown, but for menu items.
        /// </summary>
        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:

                        if (Globals.License_Value == "5")
                        {
                            // A ToolStripMenuItem is not a Control, so this overload takes the
                            // form and the menu item separately.
                            frmCtrlPermission frmCtrlPermissionDialog = new frmCtrlPermission(this, (ToolStripMenuItem)sender, toolTip1);
                            frmCtrlPermissionDialog.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            frmCtrlPermissionDialog.ShowDialog();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception objException)
            {
                Logger.WriteToErrorLog(objException.Message.ToString());
                Globals.GetErrorMessageBox(objException, "frmTubesNotes", "tsmiMenu_MouseDown", "");
            }
        }

        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Loads every card parameter from p_dt into the controls and records each original value
        /// from dt_EVA_Org in iniVal. It runs at construction with dt_EVA and again on discard with
        /// dt_EVA_Org. Each section looks rows up by Column1 and Column2 (GW112 also by Column3)
        /// and reads only the first match; the values sit in columns 3 onwards. A missing row
        /// disables the control and its label and clears it. An exception stops all later sections,
        /// but the change count is still written because that step follows the catch.
        /// </summary>
        private void InitializeControls(DataTable p_dt)
        {
            string strMessage;
            try
            {
                string strValue = "";

                Language l = Globals.Languages.Find(x => x.ShortCut == Globals.Language);

                #region MA5 GW122
                // The filter text is kept in strSQL so that getIniVal_Org can run the same lookup
                // on dt_EVA_Org.
                string strSQL = "Column1 = 'MA5' AND Column2 = 'GW122'";
                DataRow[] rows_MA5_GW122 = p_dt.Select(strSQL);
                // Row presence alone decides the enabled state, before the value is looked at.
                EnableDisableControlAndLabel(rows_MA5_GW122.Count(), lbl_Kartenlimit, txtKartenlimit);

                if (rows_MA5_GW122.Count() > 0)
                {
                    DataRow row_MA5_GW122 = rows_MA5_GW122[0];
                    strValue = row_MA5_GW122[3].ToString();

                    // The limit is stored as a whole number of hundredths and shown with two
                    // decimals, so 1250 becomes 12.50, using the current culture's separator. An
                    // empty cell is shown empty.
                    if (strValue.Trim() != "")
                    {
                        // Convert.ToDecimal parses in the current culture; text that is not a
                        // number throws into the catch below, and every later section is skipped.
                        decimal decTemp = Convert.ToDecimal(strValue) / 100;
                        txtKartenlimit.Text = decTemp.ToString("0.00");
                    }
                    else
                    {
                        txtKartenlimit.Text = strValue;
                    }

                    // iniVal.Kartenlimit is set only after Text, so on the first pass
                    // txtKartenlimit_TextChanged sees null and writes nothing. On a discard pass
                    // p_dt is dt_EVA_Org, so the original and strValue are the same text.
                    iniVal.Kartenlimit = getIniVal_Org(3, strSQL);
                    // Compares original and current cell text; a difference adds to
                    // intChangesAtStart through the ref argument.
                    Globals.SetForeColor(iniVal.Kartenlimit, strValue, lbl_Kartenlimit, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    // With no row the box is cleared; its TextChanged handler writes only if
                    // iniVal.Kartenlimit was recorded earlier.
                    txtKartenlimit.Text = "";
                }
                #endregion

                #region MA5 CDS
                // lbl_DA1 is the caption that is enabled and disabled together with the first CDS
                // combo.
                strSQL = "Column1 = 'MA5' AND Column2 = 'CDS'";
                DataRow[] rows_MA5_CDS = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_CDS.Count(), lbl_DA1, cmbMA5_CDS_01);
                if (rows_MA5_CDS.Count() > 0)
                {
                    DataRow row_MA5_CDS = rows_MA5_CDS[0];
                    strValue = row_MA5_CDS[3].ToString();
                    // Setting SelectedValue raises SelectedIndexChanged. On the first pass iniVal
                    // is still null, so the handler writes nothing. On a discard pass iniVal is
                    // already set, and the handler writes the original value into dt_EVA.
                    cmbMA5_CDS_01.SelectedValue = strValue;
                    iniVal.MA5_CDS_01 = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.MA5_CDS_01, strValue, lbl_DA1, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    // SelectedIndex -1 raises SelectedIndexChanged with no SelectedItem, which the
                    // handler ignores, so nothing is written.
                    cmbMA5_CDS_01.SelectedIndex = -1;
                }

                // The same CDS row feeds three combos: columns 3, 4 and 5 belong to cmbMA5_CDS_01,
                // _02 and _03.
                strSQL = "Column1 = 'MA5' AND Column2 = 'CDS'";
                // Each CDS combo runs its own Select with the same filter and takes the same first
                // row.
                DataRow[] rows_MA5_CDS_2 = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_CDS_2.Count(), lbl_DB1, cmbMA5_CDS_02);
                if (rows_MA5_CDS_2.Count() > 0)
                {
                    DataRow row_MA5_CDS = rows_MA5_CDS_2[0];
                    strValue = row_MA5_CDS[4].ToString();
                    // Column 4 of the CDS row; on a discard pass its handler writes the original
                    // back into column 4 of the dt_EVA row.
                    cmbMA5_CDS_02.SelectedValue = strValue;
                    iniVal.MA5_CDS_02 = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.MA5_CDS_02, strValue, lbl_DB1, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_CDS_02.SelectedIndex = -1;
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'CDS'";
                DataRow[] rows_MA5_CDS_3 = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_CDS_3.Count(), lbl_DC1, cmbMA5_CDS_03);
                if (rows_MA5_CDS_3.Count() > 0)
                {
                    DataRow row_MA5_CDS = rows_MA5_CDS_3[0];
                    strValue = row_MA5_CDS[5].ToString();
                    cmbMA5_CDS_03.SelectedValue = strValue;
                    iniVal.MA5_CDS_03 = getIniVal_Org(5, strSQL);
                    Globals.SetForeColor(iniVal.MA5_CDS_03, strValue, lbl_DC1, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_CDS_03.SelectedIndex = -1;
                }
                #endregion

                #region MA5 GW101
                // lbl_Aufbuchung is coloured both here and in cmbAufbuchung_SelectedIndexChanged,
                // so loading and editing mark the same label.
                strSQL = "Column1 = 'MA5' AND Column2 = 'GW101'";
                DataRow[] rows_MA5_GW101_1 = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_GW101_1.Count(), lbl_Aufbuchung, cmbAufbuchung);
                if (rows_MA5_GW101_1.Count() > 0)
                {
                    DataRow row_MA5_GW101 = rows_MA5_GW101_1[0];
                    strValue = row_MA5_GW101[3].ToString();
                    cmbAufbuchung.SelectedValue = strValue;
                    iniVal.Aufbuchung = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.Aufbuchung, strValue, lbl_Aufbuchung, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbAufbuchung.SelectedIndex = -1;
                }

                // GW101 likewise spreads over columns 3, 4 and 5, for cmbAufbuchung and the two
                // combos below it.
                strSQL = "Column1 = 'MA5' AND Column2 = 'GW101'";
                DataRow[] rows_MA5_GW101_2 = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_GW101_2.Count(), lblMA5_GW101_02, cmbMA5_GW101_02);
                if (rows_MA5_GW101_2.Count() > 0)
                {
                    DataRow row_MA5_GW101 = rows_MA5_GW101_2[0];
                    strValue = row_MA5_GW101[4].ToString();
                    cmbMA5_GW101_02.SelectedValue = strValue;
                    iniVal.MA5_GW101_02 = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.MA5_GW101_02, strValue, lblMA5_GW101_02, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_GW101_02.SelectedIndex = -1;
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'GW101'";
                DataRow[] rows_MA5_GW101_3 = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_GW101_3.Count(), lblMA5_GW101_03, cmbMA5_GW101_03);
                if (rows_MA5_GW101_3.Count() > 0)
                {
                    DataRow row_MA5_GW101 = rows_MA5_GW101_3[0];
                    strValue = row_MA5_GW101[5].ToString();
                    cmbMA5_GW101_03.SelectedValue = strValue;
                    iniVal.MA5_GW101_03 = getIniVal_Org(5, strSQL);
                    Globals.SetForeColor(iniVal.MA5_GW101_03, strValue, lblMA5_GW101_03, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_GW101_03.SelectedIndex = -1;
                }
                #endregion

                #region MA5 GW112
                // GW112 is the only key that also filters on Column3. Its column 4 holds the
                // subsidy mode and column 5 the value for that mode.
                string strMA5_GW112_0_SQL = "Column1 = 'MA5' AND Column2 = 'GW112' AND Column3 = '0'";
                // Column3 is compared as the text '0', the same way as the other key columns.
                DataRow[] rows_MA5_GW112_0 = p_dt.Select(strMA5_GW112_0_SQL);
                EnableDisableControlAndLabel(rows_MA5_GW112_0.Count(), lbl_MA5_GW112_0_01, cmbMA5_GW112_0_01);
                if (rows_MA5_GW112_0.Count() > 0)
                {
                    DataRow row_MA5_GW112_0 = rows_MA5_GW112_0[0];
                    strValue = row_MA5_GW112_0[4].ToString();
                    // The mode is loaded before the value. On a discard pass, if the selection
                    // changes, the mode handler runs setMA5_GW112_0_01, which zeroes column 5 and
                    // the box; the block below then reloads the stored value, and its TextChanged
                    // writes it back.
                    cmbMA5_GW112_0_01.SelectedValue = strValue;
                    iniVal.MA5_GW112_0_01 = getIniVal_Org(4, strMA5_GW112_0_SQL);
                    Globals.SetForeColor(iniVal.MA5_GW112_0_01, strValue, lbl_MA5_GW112_0_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_GW112_0_01.SelectedIndex = -1;
                }

                // Same filter and same first row as the mode combo above; this block handles only
                // column 5.
                DataRow[] rows_MA5_GW112_0_5 = p_dt.Select(strMA5_GW112_0_SQL);
                EnableDisableControlAndLabel(rows_MA5_GW112_0_5.Count(), lbl_MA5_GW112_0_02, txtMA5_GW112_0_02);
                if (rows_MA5_GW112_0_5.Count() > 0)
                {
                    DataRow row_MA5_GW112_0_5 = rows_MA5_GW112_0_5[0];
                    // Mode 1 is an amount kept in hundredths and shown with two decimals, e.g. 150
                    // as 1.50. The box is enabled only when the control's permission allows it.
                    if (row_MA5_GW112_0_5[4].ToString() == "1")
                    {
                        strValue = row_MA5_GW112_0_5[5].ToString();
                        // With mode 1 and an empty or non-numeric column 5, this conversion throws
                        // into the catch and ends the load.
                        decimal decNewTemp = Convert.ToDecimal(strValue) / 100;
                        txtMA5_GW112_0_02.Text = decNewTemp.ToString("0.00");
                        // iniVal is set after Text, so the value box's TextChanged stays silent on
                        // the first pass.
                        iniVal.MA5_GW112_0_02 = getIniVal_Org(5, strMA5_GW112_0_SQL);
                        Globals.SetForeColor(iniVal.MA5_GW112_0_02, strValue, lbl_MA5_GW112_0_02, lblChanges, ref intChangesAtStart);

                        if (Permissions.GetPermissionForSpecificControl(this, "txtMA5_GW112_0_02"))
                        {
                            txtMA5_GW112_0_02.Enabled = true;
                            lbl_MA5_GW112_0_02.Enabled = true;
                        }
                    }
                    else if (row_MA5_GW112_0_5[4].ToString() == "2")
                    {
                        // Mode 2 keeps the value as a whole percentage, with no scaling.
                        strValue = row_MA5_GW112_0_5[5].ToString();
                        // Example: a stored 15 is shown as 15.
                        txtMA5_GW112_0_02.Text = strValue;
                        iniVal.MA5_GW112_0_02 = getIniVal_Org(5, strMA5_GW112_0_SQL);
                        Globals.SetForeColor(iniVal.MA5_GW112_0_02, strValue, lbl_MA5_GW112_0_02, lblChanges, ref intChangesAtStart);

                        if (Permissions.GetPermissionForSpecificControl(this, "txtMA5_GW112_0_02"))
                        {
                            txtMA5_GW112_0_02.Enabled = true;
                            lbl_MA5_GW112_0_02.Enabled = true;
                        }
                    }
                    else if (row_MA5_GW112_0_5[4].ToString() == "0")
                    {
                        // Mode 0 switches the subsidy off, so the value box and its label stay
                        // disabled.
                        strValue = row_MA5_GW112_0_5[5].ToString();
                        // The stored text is shown as it is, even though the box cannot be edited
                        // in this mode.
                        txtMA5_GW112_0_02.Text = strValue;
                        iniVal.MA5_GW112_0_02 = getIniVal_Org(5, strMA5_GW112_0_SQL);
                        Globals.SetForeColor(iniVal.MA5_GW112_0_02, strValue, lbl_MA5_GW112_0_02, lblChanges, ref intChangesAtStart);
                        txtMA5_GW112_0_02.Enabled = false;
                        lbl_MA5_GW112_0_02.Enabled = false;
                    }
                    else if (row_MA5_GW112_0_5[4].ToString().Trim() == "")
                    {
                        // With no mode stored, the value box stays empty.
                        txtMA5_GW112_0_02.Text = "";
                        // Reached only for an empty mode. A mode outside 0, 1, 2 and empty matches
                        // no branch at all, so the box keeps its previous text and no original is
                        // recorded for it.
                        iniVal.MA5_GW112_0_02 = getIniVal_Org(5, strMA5_GW112_0_SQL);
                        Globals.SetForeColor(iniVal.MA5_GW112_0_02, strValue, lbl_MA5_GW112_0_02, lblChanges, ref intChangesAtStart);
                    }
                }
                else
                {
                    txtMA5_GW112_0_02.Text = "";
                }

                #endregion

                #region MA5 KSK
                // In the KSK row, column 3 is the flag for chkMA5_KSK_01 and column 4 the amount
                // for txtMA5_KSK_02.
                strSQL = "Column1 = 'MA5' AND Column2 = 'KSK'";
                DataRow[] rows_MA5_KSK_1 = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_KSK_1.Count(), lbl_MA5_KSK_01, chkMA5_KSK_01);
                if (rows_MA5_KSK_1.Count() > 0)
                {
                    DataRow row_MA5_KSK_1 = rows_MA5_KSK_1[0];
                    strValue = row_MA5_KSK_1[3].ToString();
                    // iniVal is set before Checked here, so the CheckedChanged handler already
                    // runs on the first pass. It writes the same value back, and HandleChanges
                    // finds it equal to the original.
                    iniVal.MA5_KSK_01 = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.MA5_KSK_01, strValue, lbl_MA5_KSK_01, lblChanges, ref intChangesAtStart);
                    // Stored as "0" or "1". Any non-zero number checks the box, an empty cell
                    // leaves it unchecked, and non-numeric text throws into the catch.
                    if (strValue.Trim() != "")
                        chkMA5_KSK_01.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_KSK_01.Checked = false;
                }
                else
                {
                    // Unchecked when there is no row; if iniVal.MA5_KSK_01 is still null, the
                    // handler writes nothing.
                    chkMA5_KSK_01.Checked = false;
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'KSK'";
                DataRow[] rows_MA5_KSK_2 = p_dt.Select(strSQL);
                // The amount box is enabled by row presence even when its cell turns out to be
                // empty.
                EnableDisableControlAndLabel(rows_MA5_KSK_2.Count(), lbl_MA5_KSK_02, txtMA5_KSK_02);
                if (rows_MA5_KSK_2.Count() > 0)
                {
                    DataRow row_MA5_KSK_2 = rows_MA5_KSK_2[0];
                    // An empty column 4 leaves the box empty and iniVal.MA5_KSK_02 null, so later
                    // edits of txtMA5_KSK_02 are not written back.
                    if (row_MA5_KSK_2[4].ToString().Trim() != "")
                    {
                        strValue = row_MA5_KSK_2[4].ToString();
                        // Same hundredths scaling as the card limit: 500 is shown as 5.00.
                        decimal decTemp2 = Convert.ToDecimal(strValue) / 100;
                        txtMA5_KSK_02.Text = decTemp2.ToString("0.00");

                        iniVal.MA5_KSK_02 = getIniVal_Org(4, strSQL);
                        Globals.SetForeColor(iniVal.MA5_KSK_02, strValue, lbl_MA5_KSK_02, lblChanges, ref intChangesAtStart);

                    }
                    else
                        txtMA5_KSK_02.Text = "";
                }
                else
                {
                    txtMA5_KSK_02.Text = "";
                }
                #endregion

                #region MA5 KSPL
                // KSPL holds six flags in columns 3 to 8, one each for chkMA5_KSPL_01 to _06,
                // whose captions read 0 to 5. They share lbl_MA5_KSPL, whose colour stands for the
                // whole group.
                strSQL = "Column1 = 'MA5' AND Column2 = 'KSPL'";
                // There is no EnableDisableControlAndLabel call here: the six boxes are switched
                // by hand, and lbl_MA5_KSPL keeps its enabled state.
                DataRow[] rows_MA5_KSPL = p_dt.Select(strSQL);
                if (rows_MA5_KSPL.Count() > 0)
                {
                    chkMA5_KSPL_01.Enabled = true;
                    chkMA5_KSPL_02.Enabled = true;
                    chkMA5_KSPL_03.Enabled = true;
                    chkMA5_KSPL_04.Enabled = true;
                    chkMA5_KSPL_05.Enabled = true;
                    chkMA5_KSPL_06.Enabled = true;

                    // One row feeds all six boxes, read in column order from 3 to 8.
                    DataRow row_MA5_KSPL = rows_MA5_KSPL[0];
                    strValue = row_MA5_KSPL[3].ToString();
                    // Same conversion as the other flags: an empty cell is unchecked and any
                    // non-zero number checked.
                    if (strValue.Trim() != "")
                        chkMA5_KSPL_01.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_KSPL_01.Checked = false;
                    // Here iniVal is set after Checked, so on the first pass the KSPL handler
                    // stays silent, unlike the KSK flag.
                    iniVal.MA5_KSPL_01 = getIniVal_Org(3, strSQL);
                    // Each differing flag adds one to the count and marks lbl_MA5_KSPL. Example:
                    // originals 1,0,0,0,0,0 against current 0,1,0,0,0,0 add 2. A matching flag
                    // leaves the label untouched during the load.
                    SetForeColorForCheckBoxGroups(iniVal.MA5_KSPL_01, strValue, lbl_MA5_KSPL, lblChanges, chkMA5_KSPL_01, ref intChangesAtStart);

                    strValue = row_MA5_KSPL[4].ToString();
                    if (strValue.Trim() != "")
                        chkMA5_KSPL_02.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_KSPL_02.Checked = false;

                    iniVal.MA5_KSPL_02 = getIniVal_Org(4, strSQL);
                    SetForeColorForCheckBoxGroups(iniVal.MA5_KSPL_02, strValue, lbl_MA5_KSPL, lblChanges, chkMA5_KSPL_02, ref intChangesAtStart);

                    strValue = row_MA5_KSPL[5].ToString();
                    if (strValue.Trim() != "")
                        chkMA5_KSPL_03.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_KSPL_03.Checked = false;
                    iniVal.MA5_KSPL_03 = getIniVal_Org(5, strSQL);
                    SetForeColorForCheckBoxGroups(iniVal.MA5_KSPL_03, strValue, lbl_MA5_KSPL, lblChanges, chkMA5_KSPL_03, ref intChangesAtStart);
                    strValue = row_MA5_KSPL[6].ToString();
                    if (strValue.Trim() != "")
                        chkMA5_KSPL_04.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_KSPL_04.Checked = false;
                    iniVal.MA5_KSPL_04 = getIniVal_Org(6, strSQL);
                    SetForeColorForCheckBoxGroups(iniVal.MA5_KSPL_04, strValue, lbl_MA5_KSPL, lblChanges, chkMA5_KSPL_04, ref intChangesAtStart);

                    strValue = row_MA5_KSPL[7].ToString();
                    if (strValue.Trim() != "")
                        chkMA5_KSPL_05.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_KSPL_05.Checked = false;
                    iniVal.MA5_KSPL_05 = getIniVal_Org(7, strSQL);
                    SetForeColorForCheckBoxGroups(iniVal.MA5_KSPL_05, strValue, lbl_MA5_KSPL, lblChanges, chkMA5_KSPL_05, ref intChangesAtStart);
                    strValue = row_MA5_KSPL[8].ToString();
                    if (strValue.Trim() != "")
                        chkMA5_KSPL_06.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_KSPL_06.Checked = false;
                    // Column 8 is the last flag; a table with fewer columns throws here and ends
                    // the load.
                    iniVal.MA5_KSPL_06 = getIniVal_Org(8, strSQL);
                    SetForeColorForCheckBoxGroups(iniVal.MA5_KSPL_06, strValue, lbl_MA5_KSPL, lblChanges, chkMA5_KSPL_06, ref intChangesAtStart);
                }
                else
                {
                    // Without a KSPL row all six boxes are first unchecked and then disabled.
                    chkMA5_KSPL_01.Checked = false;
                    chkMA5_KSPL_02.Checked = false;
                    chkMA5_KSPL_03.Checked = false;
                    chkMA5_KSPL_04.Checked = false;
                    chkMA5_KSPL_05.Checked = false;
                    chkMA5_KSPL_06.Checked = false;
                    chkMA5_KSPL_01.Enabled = false;
                    chkMA5_KSPL_02.Enabled = false;
                    chkMA5_KSPL_03.Enabled = false;
                    chkMA5_KSPL_04.Enabled = false;
                    chkMA5_KSPL_05.Enabled = false;
                    chkMA5_KSPL_06.Enabled = false;
                }
                #endregion

                #region MA5 GW111
                // In the GW111 row, column 3 is the mixed-payment flag, and columns 4 and 5 feed
                // the two GW111 combos.
                strSQL = "Column1 = 'MA5' AND Column2 = 'GW111'";
                DataRow[] rows_MA5_GW111 = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_GW111.Count(), lbl_Mischzahlung, chkMischzahlung);
                if (rows_MA5_GW111.Count() > 0)
                {
                    DataRow row_MA5_GW111 = rows_MA5_GW111[0];
                    strValue = row_MA5_GW111[3].ToString();
                    if (strValue.Trim() != "")
                        chkMischzahlung.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMischzahlung.Checked = false;

                    // iniVal is set after Checked, so chkMischzahlung_CheckedChanged stays silent
                    // on the first pass.
                    iniVal.Mischzahlung = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.Mischzahlung, strValue, lbl_Mischzahlung, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    chkMischzahlung.Checked = false;
                }


                strSQL = "Column1 = 'MA5' AND Column2 = 'GW111'";
                DataRow[] rows_MA5_GW111_2 = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_GW111_2.Count(), lblMA5_GW111_02, cmbMA5_GW111_02);
                if (rows_MA5_GW111_2.Count() > 0)
                {
                    DataRow row_MA5_GW111_2 = rows_MA5_GW111_2[0];
                    strValue = row_MA5_GW111_2[4].ToString();
                    // Selecting by value works because SetCMB_Datasource bound this combo with
                    // ValueMember "Value".
                    cmbMA5_GW111_02.SelectedValue = strValue;
                    iniVal.MA5_GW111_02 = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.MA5_GW111_02, strValue, lblMA5_GW111_02, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_GW111_02.SelectedIndex = -1;
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'GW111'";
                DataRow[] rows_MA5_GW111_3 = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_GW111_2.Count(), lblMA5_GW111_03, cmbMA5_GW111_03);
                if (rows_MA5_GW111_3.Count() > 0)
                {
                    DataRow row_MA5_GW111_3 = rows_MA5_GW111_3[0];
                    strValue = row_MA5_GW111_3[5].ToString();
                    cmbMA5_GW111_03.SelectedValue = strValue;
                    iniVal.MA5_GW111_03 = getIniVal_Org(5, strSQL);
                    Globals.SetForeColor(iniVal.MA5_GW111_03, strValue, lblMA5_GW111_03, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_GW111_03.SelectedIndex = -1;
                }

                #endregion

                #region MA5 GW110
                // GW110 has one setting, column 3, shown in cmbMA5_GW110_01.
                strSQL = "Column1 = 'MA5' AND Column2 = 'GW110'";
                DataRow[] rows_MA5_GW110 = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_GW110.Count(), lbl_MA5_GW110_01, cmbMA5_GW110_01);
                if (rows_MA5_GW110.Count() > 0)
                {
                    DataRow row_MA5_GW110 = rows_MA5_GW110[0];
                    strValue = row_MA5_GW110[3].ToString();
                    cmbMA5_GW110_01.SelectedValue = strValue;
                    iniVal.MA5_GW110_01 = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.MA5_GW110_01, strValue, lbl_MA5_GW110_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_GW110_01.SelectedIndex = -1;
                }
                #endregion

                #region MA5 OTRA
                // OTRA follows the KSK pattern: iniVal is set before Checked, so a stored 1 runs
                // the handler already on the first pass, which writes the same 1 back.
                strSQL = "Column1 = 'MA5' AND Column2 = 'OTRA'";
                DataRow[] rows_MA5_OTRA = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_OTRA.Count(), lbl_MA5_OTRA_01, chkMA5_OTRA_01);
                if (rows_MA5_OTRA.Count() > 0)
                {
                    DataRow row_MA5_OTRA = rows_MA5_OTRA[0];
                    strValue = row_MA5_OTRA[3].ToString();
                    iniVal.MA5_OTRA_01 = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.MA5_OTRA_01, strValue, lbl_MA5_OTRA_01, lblChanges, ref intChangesAtStart);

                    if (strValue.Trim() != "")
                        chkMA5_OTRA_01.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_OTRA_01.Checked = false;
                }
                else
                {
                    chkMA5_OTRA_01.Checked = false;
                }
                #endregion

                #region MA5 MDBD
                // In the MDBD row, column 3 is the delay switch and column 4 the delay for
                // cmbMA5_MDBD_02.
                strSQL = "Column1 = 'MA5' AND Column2 = 'MDBD'";
                DataRow[] rows_MA5_MDBD = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_MDBD.Count(), lbl_MA5_MDBD_01, chkMA5_MDBD_01);
                if (rows_MA5_MDBD.Count() > 0)
                {
                    DataRow row_MA5_MDBD = rows_MA5_MDBD[0];
                    strValue = row_MA5_MDBD[3].ToString();
                    // Because iniVal is set before Checked, a stored 1 runs
                    // chkMA5_MDBD_01_CheckedChanged already on the first pass. It preselects 50 in
                    // the delay combo, whose own handler is still silent, and the next block
                    // overwrites that with the stored delay.
                    iniVal.MA5_MDBD_01 = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.MA5_MDBD_01, strValue, lbl_MA5_MDBD_01, lblChanges, ref intChangesAtStart);

                    if (strValue.Trim() != "")
                        chkMA5_MDBD_01.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else
                        chkMA5_MDBD_01.Checked = false;
                }
                else
                {
                    chkMA5_MDBD_01.Checked = false;
                }

                // Column 4 of the MDBD row holds the delay in milliseconds, one of 0, 50, 100, 150
                // or 200.
                strSQL = "Column1 = 'MA5' AND Column2 = 'MDBD'";
                DataRow[] rows_MA5_MDBD_2 = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(rows_MA5_MDBD_2.Count(), lblMA5_MDBD_02, cmbMA5_MDBD_02);
                if (rows_MA5_MDBD_2.Count() > 0)
                {
                    DataRow row_MA5_MDBD = rows_MA5_MDBD_2[0];
                    strValue = row_MA5_MDBD[4].ToString();
                    // On a discard pass this assignment raises the combo handler, which writes the
                    // original delay back into column 4 after the flag handler may have set 50 or
                    // 0 there.
                    cmbMA5_MDBD_02.SelectedValue = strValue;
                    iniVal.MA5_MDBD_02 = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.MA5_MDBD_02, strValue, lblMA5_MDBD_02, lblChanges, ref intChangesAtStart);

                    // The delay combo is editable only while the MDBD flag in column 3 is set.
                    if (chkMA5_MDBD_01.Checked)
                    {
                        cmbMA5_MDBD_02.Enabled = true;
                    }
                    else
                    {

                        cmbMA5_MDBD_02.Enabled = false;
                    }
                }
                else
                {
                    // Without a row the combo is cleared and stays disabled from the call above.
                    cmbMA5_MDBD_02.SelectedIndex = -1;
                }
                #endregion

                #region System Ports
                // Each port line joins columns 3 to 5 of the DA1, DB1 or DC1 row with spaces. The
                // rows are read from dt_EVA and only displayed; no handler writes them back.
                DataRow[] rows_System_Ports = dt_EVA.Select("Column1 = 'DA1'");
                if (rows_System_Ports.Count() > 0)
                {
                    lblDA1.Enabled = true;
                    DataRow row_System_Ports = rows_System_Ports[0];
                    // Example: cells "A ", "B" and "C" give "A B C"; an empty cell still leaves
                    // its separating space.
                    strValue = row_System_Ports[3].ToString().Trim() + " " + row_System_Ports[4].ToString().Trim() + " " + row_System_Ports[5].ToString().Trim();
                    // The port text goes into iniVal directly, not through getIniVal_Org.
                    iniVal.DA1_01_02_03 = strValue;
                    lblDA1.Text = strValue;
                }
                else
                {
                    lblDA1.Enabled = false;
                    // A fixed placeholder text replaces the port line when the row is missing.
                    lblDA1.Text = "nicht verfügbar";
                }

                DataRow[] rows_System_Ports_2 = dt_EVA.Select("Column1 = 'DB1'");
                if (rows_System_Ports_2.Count() > 0)
                {
                    lblDB1.Enabled = true;
                    DataRow row_System_Ports = rows_System_Ports_2[0];
                    strValue = row_System_Ports[3].ToString().Trim() + " " + row_System_Ports[4].ToString().Trim() + " " + row_System_Ports[5].ToString().Trim();
                    iniVal.DB1_01_02_03 = strValue;
                    lblDB1.Text = strValue;
                }
                else
                {
                    lblDB1.Enabled = false;
                    lblDB1.Text = "nicht verfügbar";
                }

                DataRow[] rows_System_Ports_3 = dt_EVA.Select("Column1 = 'DC1'");
                if (rows_System_Ports_3.Count() > 0)
                {
                    lblDC1.Enabled = true;
                    DataRow row_System_Ports = rows_System_Ports_3[0];
                    strValue = row_System_Ports[3].ToString().Trim() + " " + row_System_Ports[4].ToString().Trim() + " " + row_System_Ports[5].ToString().Trim();
                    iniVal.DC1_01_02_03 = strValue;
                    lblDC1.Text = strValue;
                }
                else
                {
                    lblDC1.Enabled = false;
                    lblDC1.Text = "nicht verfügbar";
                }
                #endregion
            }
            catch (System.Exception objError)
            {
                // An exception from any section lands here, and the remaining sections do not run,
                // so their controls keep the state they had.
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmModem", "InitializeControls", "");
            }
            // This runs after the catch, so the label shows the count gathered so far even when a
            // section threw.
            strMessage = "Änderungen: ";
            lblChanges.Text = strMessage + intChangesAtStart.ToString();
        }

        /// <summary>
        /// Enables label and control when at least one row was found, and disables both when none
        /// was found.
        /// </summary>
        private void EnableDisableControlAndLabel(int p_NumberOfRows, Label p_Label, Control p_Control)
        {
            // Count is never negative, so only zero disables.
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
        /// Builds the fixed option lists and binds them to the combos. This must happen before
        /// InitializeControls, because SelectedValue only matches once DataSource and ValueMember
        /// are set.
        /// </summary>
        private void FillComboBoxes()
        {
            try
            {
                // Name is the text shown and Value the text stored in the row. SelectedValue
                // matches on Value, so a stored 100 selects the third entry.
                List_DataSource_MA5_MDBD_02 = new List<frmVenToolThin.MA5_MDBD_02>
                {
                    new frmVenToolThin.MA5_MDBD_02() { Name = "0 ms", Value = "0"},
                    new frmVenToolThin.MA5_MDBD_02() { Name = "50 ms", Value = "50"},
                    new frmVenToolThin.MA5_MDBD_02() { Name = "100 ms", Value = "100"},
                    new frmVenToolThin.MA5_MDBD_02() { Name = "150 ms", Value = "150"},
                    new frmVenToolThin.MA5_MDBD_02() { Name = "200 ms", Value = "200"}
                };

                // Binding goes through SetCMB_Datasource, which also clears the selection.
                SetCMB_Datasource(cmbMA5_MDBD_02, List_DataSource_MA5_MDBD_02);

                // Stored values run from 1 to 3, so each CDS combo's index plus one equals its
                // value; the CDS handlers rely on this when colouring.
                List<CDS> List_DataSource = new List<CDS>
                {
                    new CDS() { Name = "CloseLoop", Value = "1"},
                    new CDS() { Name = "OpenLoop", Value = "2"},
                    new CDS() { Name = "Inaktiv", Value = "3"}
                };
                // The same list instance is the DataSource of all three CDS combos.
                SetCMB_Datasource(cmbMA5_CDS_01, List_DataSource);
                SetCMB_Datasource(cmbMA5_CDS_02, List_DataSource);
                SetCMB_Datasource(cmbMA5_CDS_03, List_DataSource);

                // In this list and in the lists below, Value equals the list index. That is why
                // their handlers pass SelectedIndex to SetForeColor, and reordering an entry would
                // break the colour comparison.
                List<frmVenToolThin.Aufbuchung> List_DataSource_Aufbuchung = new List<frmVenToolThin.Aufbuchung>
                {
                    new frmVenToolThin.Aufbuchung() {Name = "ohne Aufbuchung", Value = "0"},
                    new frmVenToolThin.Aufbuchung() {Name = "mit Aufbuchung", Value = "1"},
                    new frmVenToolThin.Aufbuchung() {Name = "MW+BNL nur mit Karte frei", Value = "2"},
                    new frmVenToolThin.Aufbuchung() {Name = "BNL nur mit Karte frei", Value = "3"}
                };
                SetCMB_Datasource(cmbAufbuchung, List_DataSource_Aufbuchung);

                // Values 0 to 2, for column 4 of the GW101 row.
                List<frmVenToolThin.MA5_GW101_02> List_DataSource_MA5_GW101_02 = new List<frmVenToolThin.MA5_GW101_02>
                {
                    new frmVenToolThin.MA5_GW101_02() {Name = "Münzen + Scheine aufbuchen", Value = "0"},
                    new frmVenToolThin.MA5_GW101_02() {Name = "Nur Münzen aufbuchen", Value = "1"},
                    new frmVenToolThin.MA5_GW101_02() {Name = "Nur Scheine aufbuchen", Value = "2"}
                };
                SetCMB_Datasource(cmbMA5_GW101_02, List_DataSource_MA5_GW101_02);

                // Values 0 and 1, for column 5 of the GW101 row.
                List<frmVenToolThin.MA5_GW101_03> List_DataSource_MA5_GW101_03 = new List<frmVenToolThin.MA5_GW101_03>
                {
                    new frmVenToolThin.MA5_GW101_03() {Name = "MDB aufbuchen", Value = "0"},
                    new frmVenToolThin.MA5_GW101_03() {Name = "Vensells CL aufbuchen", Value = "1"}
                };
                SetCMB_Datasource(cmbMA5_GW101_03, List_DataSource_MA5_GW101_03);

                // These values 0, 1 and 2 are the modes that setMA5_GW112_0_01, the value box's
                // KeyPress filter and its Validating limits test for.
                List<frmVenToolThin.MA5_GW112_0_01> List_DataSource_MA5_GW112_0_01 = new List<frmVenToolThin.MA5_GW112_0_01>
                {
                    new frmVenToolThin.MA5_GW112_0_01() {Name = "aus", Value = "0"},
                    new frmVenToolThin.MA5_GW112_0_01() {Name = "Betrag wird abgezogen", Value = "1"},
                    new frmVenToolThin.MA5_GW112_0_01() {Name = "Prozent wird abgezogen", Value = "2"}
                };
                SetCMB_Datasource(cmbMA5_GW112_0_01, List_DataSource_MA5_GW112_0_01);

                // Values 0 and 1, for column 3 of the GW110 row.
                List<frmVenToolThin.MA5_GW110_01> List_DataSource_GW110_01 = new List<frmVenToolThin.MA5_GW110_01>
                {
                    new frmVenToolThin.MA5_GW110_01() {Name = "Kredit", Value = "0"},
                    new frmVenToolThin.MA5_GW110_01() {Name = "Frei Verkauf", Value = "1"}
                };
                SetCMB_Datasource(cmbMA5_GW110_01, List_DataSource_GW110_01);

                // Values 0 and 1, for column 4 of the GW111 row.
                List<frmVenToolThin.MA5_GW111_02> List_DataSource_MA5_GW111_02 = new List<frmVenToolThin.MA5_GW111_02>
                {
                    new frmVenToolThin.MA5_GW111_02() {Name = "von VMC nicht übernehmen", Value = "0"},
                    new frmVenToolThin.MA5_GW111_02() {Name = "von VMC übernehmen", Value = "1"}
                };
                SetCMB_Datasource(cmbMA5_GW111_02, List_DataSource_MA5_GW111_02);

                // Values 0 and 1, for column 5 of the GW111 row.
                List<frmVenToolThin.MA5_GW111_03> List_DataSource_MA5_GW111_03 = new List<frmVenToolThin.MA5_GW111_03>
                {
                    new frmVenToolThin.MA5_GW111_03() {Name = "Bar- überschreibt Kartenkredit", Value = "0"},
                    new frmVenToolThin.MA5_GW111_03() {Name = "Bar- und Kartenkredit addieren", Value = "1"}
                };
                SetCMB_Datasource(cmbMA5_GW111_03, List_DataSource_MA5_GW111_03);

                // Both calls run after every combo is bound, and both receive the same list field.
                Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);
                Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);
            }
            catch (System.Exception objError){
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmModem", "FillComboBoxes", "");
                }
        }

        /// <summary>
        /// Shows Name and stores Value. The combo becomes a fixed drop-down list with nothing
        /// selected, so the first value taken from the table always counts as a selection change.
        /// </summary>
        private void SetCMB_Datasource(ComboBox cmb, Object dataSource)
        {
            try
            {
                // DataSource is set before DisplayMember and ValueMember. Any SelectedIndexChanged
                // raised during binding is ignored, because FillComboBoxes runs before iniVal is
                // filled.
                cmb.DataSource = dataSource;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "Value";
                // DropDownList lets the user pick only listed entries, so a handler never sees
                // free text.
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                // Clearing the selection can raise SelectedIndexChanged with no SelectedItem,
                // which every handler skips.
                cmb.SelectedIndex = -1;
            }
            catch (System.Exception objError)
            {
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmModem", "SetCMB_Datasource", "");
            }
        }

        /// <summary>
        /// Item type shared by the three CDS combos: Name is displayed and Value is written to the
        /// row.
        /// </summary>
        public class CDS
        {
            public string Name { get; set; }
            public string Value { get; set; }

            public string EVA_50_Key { get; } = "MA5*CDS";
        }

        /// <summary>
        /// Writes p_value into column p_index of the first dt_EVA row matching the keys, then
        /// refreshes the change list. Keys must be filled from the left: Column1 alone, Columns 1
        /// and 2, or all three. Any other mix shows a message and writes nothing, and so does a
        /// missing row.
        /// </summary>
        private void setComboTextAndCheckBoxValue(string p_value, string p_iniVal, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            // Stays null when the key mix is rejected, which skips the write below.
            DataRow[] rows = null;
            try
            {
                // The single & evaluates all three null tests; with operands free of side effects,
                // this gives the same result as &&.
                if (p_Column1 != null & p_Column2 != null & p_Column3 != null)
                {
                    // The keys are placed in quotes, so they are compared as text. Every caller in
                    // this class passes only Column1 and Column2.
                    rows = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'");
                }
                else if (p_Column1 != null & p_Column2 != null & p_Column3 == null)
                {
                    rows = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'");
                }
                else if (p_Column1 != null & p_Column2 == null & p_Column3 == null)
                {
                    rows = dt_EVA.Select("Column1 = '" + p_Column1 + "'");
                }
                else
                {
                    // Reached only for a key mix with a gap, such as Column1 and Column3 without
                    // Column2.
                    MessageBox.Show("Hier stimmt was nicht. frmTubesNotes setValue");
                }
                if (rows != null)
                {
                    if (rows.Count() > 0)
                    {

                        DataRow row = rows[0];
                        // The value is written before HandleChanges, so CheckChanges compares the
                        // new current values with the originals.
                        row[p_index] = p_value;

                        // p_iniVal is the original of this one field; only if the new value equals
                        // it is the whole row checked.
                        HandleChanges(row, p_iniVal, p_value);
                    }
                }
            }
            catch (Exception objException)
            {
                Logger.WriteToErrorLog(objException.Message.ToString());
                Globals.GetErrorMessageBox(objException, "frmTubesNotes", "setValue", "");
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Refreshes dt_CHG and the grid after a write. The row is checked for reversion only when
        /// the written value equals the original; a differing value leaves it modified.
        /// </summary>
        private void HandleChanges(DataRow a, string initialVal, string value)
        {
            try
            {
                // Example: original "1", written "0": no check, and the row stays modified.
                // Writing "1" again lets CheckChanges revert it.
                if (initialVal == value)
                {
                    CheckChanges(a);
                }
                // GetChanges returns null when no row is modified, which leaves the grid without a
                // data source.
                dt_CHG = dt_EVA.GetChanges();
                // Rebinding after each write keeps the caller's grid on the latest change set.
                dg_CHG.DataSource = dt_CHG;
            }
            catch (System.Exception objError){
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmTubesNotes", "HandleChanges", "");
                 }
        }

        /// <summary>
        /// Compares the original and current text of every column. Only when all of them match is
        /// the row rejected, which drops it out of GetChanges; a row changed in any other column
        /// stays modified. The row needs an original version, otherwise the read throws into the
        /// catch.
        /// </summary>
        private void CheckChanges(DataRow a)
        {
            bool bHasChanges = false;
            try
            {
                // All columns are checked, not just the edited one, because one row holds several
                // settings. In the CDS row, for example, a change in column 4 keeps the row
                // modified after column 3 is set back.
                for (int i = 0; i < a.ItemArray.Length; i++)
                {
                    // Values are compared as text, so a DBNull and an empty string count as equal.
                    if (a[i, DataRowVersion.Original].ToString() != a[i, DataRowVersion.Current].ToString())
                    {
                        bHasChanges = true;
                    }
                }
                // RejectChanges restores the original values, which are equal here, and marks the
                // row unchanged, so GetChanges no longer returns it.
                if (!bHasChanges)
                    a.RejectChanges();
            }
            catch (System.Exception objException)
            {
                Logger.WriteToErrorLog(objException.Message.ToString());
                Globals.GetErrorMessageBox(objException, "frmTubesNotes", "CheckChanges", "");
            }
        }

        /// <summary>
        /// Works like setComboTextAndCheckBoxValue but converts the text to hundredths before
        /// writing. p_iniVal_Name names the InitialValues property that holds the original.
        /// </summary>
        private void setCurrencyTextBoxValue(string p_value, string p_iniVal_Name, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            DataRow[] rows = null;
            try
            {
                if (p_Column1 != null & p_Column2 != null & p_Column3 != null)
                {
                    rows = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'");
                }
                else if (p_Column1 != null & p_Column2 != null & p_Column3 == null)
                {
                    rows = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'");
                }
                else if (p_Column1 != null & p_Column2 == null & p_Column3 == null)
                {
                    rows = dt_EVA.Select("Column1 = '" + p_Column1 + "'");
                }
                else
                {
                    MessageBox.Show("Hier stimmt was nicht. frmTubesNotes setValue");
                }
                if (rows != null)
                {
                    if (rows.Count() > 0)
                    {
                        DataRow row = rows[0];
                        // Unlike setComboTextAndCheckBoxValue, the write happens inside
                        // HandleEuro, after the text is converted to hundredths.
                        HandleEuro(row, p_value, p_iniVal_Name, p_index);
                    }
                }
            }
            catch (Exception objException)
            {
                Logger.WriteToErrorLog(objException.Message.ToString());
                Globals.GetErrorMessageBox(objException, "frmTubesNotes", "setValue", "");
            }
        }

        /// <summary>
        /// Converts an amount to hundredths and writes it. Empty text becomes 0, a trailing comma
        /// is dropped, and the rest is parsed in the current culture: "12,5" gives 1250, "12,"
        /// gives 1200 and "" gives 0. Text that does not parse throws into the catch, and the row
        /// keeps its previous value.
        /// </summary>
        private void HandleEuro(DataRow p_Row, string p_value, string p_iniVal_Name, int p_RowIndex)
        {
            try
            {
                if (p_value.Trim() == "")
                { p_value = "0"; }

                // The empty check above guarantees at least one character, so Substring never gets
                // a negative start.
                if (p_value.Substring(p_value.Length - 1, 1) == ",")
                {
                    p_value = p_value.Substring(0, p_value.Length - 1);

                    // Text that was only a comma becomes 0 here.
                    if (p_value.Trim() == "")
                        p_value = "0";
                }
                // Convert.ToInt32 rounds half to even, so 12.345 becomes 1234.5 and is stored as
                // 1234.
                p_value = Convert.ToString(Convert.ToInt32(Convert.ToDecimal(p_value) * 100));

                // The hundredths are stored as text in the row.
                p_Row[p_RowIndex] = p_value;

                // The property is looked up by name, so p_iniVal_Name must match an InitialValues
                // property exactly; otherwise pInfo is null and the next call throws.
                PropertyInfo pInfo = typeof(InitialValues).GetProperty(p_iniVal_Name);
                // The property holds the original in hundredths, so HandleChanges compares like
                // with like: "1250" against "1250".
                HandleChanges(p_Row, (string)pInfo.GetValue(iniVal, null), p_value);
            }
            catch (System.Exception objError)
            {
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmTubesNotes", "HandleEuro", "");
            }
        }

        #endregion

        #region Data change events

        /// <summary>
        /// Lets through digits, control keys such as Backspace, and punctuation, which includes the
        /// decimal separator.
        /// </summary>
        private void txtKartenlimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Setting Handled drops the key before it reaches the box. IsPunctuation also lets
                // through characters such as '-' or '!'; text that then fails to parse is caught
                // in HandleEuro and not written.
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    e.Handled = true;
            }
            catch (System.Exception objError){
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmCard", "TxtKartenlimit_KeyPress", "");
                 }
        }

        /// <summary>
        /// Writes the limit to column 3 of MA5/GW122 in hundredths, then recolours the label by
        /// comparing hundredths with the original. The null check skips the event raised while the
        /// text is first loaded.
        /// </summary>
        private void txtKartenlimit_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.Kartenlimit != null)
            {
                // Runs on every keystroke, so each intermediate text is written; "12," is stored
                // by HandleEuro as 1200.
                setCurrencyTextBoxValue(txtKartenlimit.Text, "Kartenlimit", 3, "MA5", "GW122");
                int iVal = 0;
                decimal decKartenlimit;
                // If the text does not parse, iVal stays 0 and the label is coloured as if 0 had
                // been entered.
                if (txtKartenlimit.Text != "" && decimal.TryParse(txtKartenlimit.Text, out decKartenlimit))
                {
                    // The cast drops fractions of a hundredth, so 6.555 gives 655.
                    iVal = (int)(decKartenlimit * 100);
                }
                Globals.SetForeColor(iniVal.Kartenlimit, iVal.ToString(), lbl_Kartenlimit, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// Runs when the box is about to lose focus.
        /// </summary>
        private void txtKartenlimit_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.Kartenlimit != null)
            {
                // The result becomes e.Cancel, so a true result keeps focus in the box. The bounds
                // 0 and 655 are given in the displayed unit.
                e.Cancel = Globals.ValidateTextBoxRange(txtKartenlimit.Text, 0, 655);
            }
        }

        /// <summary>
        /// Column 3 of the GW101 row.
        /// </summary>
        private void cmbAufbuchung_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.Aufbuchung != null)
            {
                // SelectedItem is null after SelectedIndex -1, so clearing the combo writes
                // nothing.
                if (cmbAufbuchung.SelectedItem != null)
                {
                    // The item is cast to the list's item type to read Value; the original goes
                    // along so that HandleChanges can test for reversion.
                    setComboTextAndCheckBoxValue(((frmVenToolThin.Aufbuchung)cmbAufbuchung.SelectedItem).Value.ToString(), iniVal.Aufbuchung.ToString(), 3, "MA5", "GW101");
                    // SelectedIndex stands for the stored value because Value equals the index in
                    // this list.
                    Globals.SetForeColor(iniVal.Aufbuchung, cmbAufbuchung.SelectedIndex.ToString(), lbl_Aufbuchung, lblChanges, ref intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// Column 4 of the MDBD row. This also runs when chkMA5_MDBD_01_CheckedChanged sets 50 or
        /// 0.
        /// </summary>
        private void cmbMA5_MDBD_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_MDBD_02 != null)
            {
                if (cmbMA5_MDBD_02.SelectedItem != null)
                {

                    setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_MDBD_02)cmbMA5_MDBD_02.SelectedItem).Value.ToString(), iniVal.MA5_MDBD_02.ToString(), 4, "MA5", "MDBD");
                    // The delay values are not indices, so the selected value itself is compared.
                    Globals.SetForeColor(iniVal.MA5_MDBD_02, cmbMA5_MDBD_02.SelectedValue.ToString(), lblMA5_MDBD_02, lblChanges, ref intChangesAtStart);

                }
            }
        }

        /// <summary>
        /// Column 4 of the GW101 row.
        /// </summary>
        private void cmbMA5_GW101_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_GW101_02 != null)
            {
                if (cmbMA5_GW101_02.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_GW101_02)cmbMA5_GW101_02.SelectedItem).Value.ToString(), iniVal.MA5_GW101_02.ToString(), 4, "MA5", "GW101");
                    Globals.SetForeColor(iniVal.MA5_GW101_02, cmbMA5_GW101_02.SelectedIndex.ToString(), lblMA5_GW101_02, lblChanges, ref intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// Column 5 of the GW101 row.
        /// </summary>
        private void cmbMA5_GW101_03_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_GW101_03 != null)
            {
                if (cmbMA5_GW101_03.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_GW101_03)cmbMA5_GW101_03.SelectedItem).Value.ToString(), iniVal.MA5_GW101_03.ToString(), 5, "MA5", "GW101");
                    Globals.SetForeColor(iniVal.MA5_GW101_03, cmbMA5_GW101_03.SelectedIndex.ToString(), lblMA5_GW101_03, lblChanges, ref intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// Column 4 of the GW112 row whose Column3 is 0; setMA5_GW112_0_01 writes it and also
        /// resets the value.
        /// </summary>
        private void cmbMA5_GW112_0_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_GW112_0_01 != null)
                {
                    if (cmbMA5_GW112_0_01.SelectedItem != null)
                    {
                        setMA5_GW112_0_01(((frmVenToolThin.MA5_GW112_0_01)cmbMA5_GW112_0_01.SelectedItem).Value.ToString());
                        // SelectedIndex equals the mode value 0 to 2.
                        Globals.SetForeColor(iniVal.MA5_GW112_0_01, cmbMA5_GW112_0_01.SelectedIndex.ToString(), lbl_MA5_GW112_0_01, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (System.Exception objError){
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmCard", "cmbMA5_GW112_0_01_SelectedIndexChanged", "");
                 }
        }

        /// <summary>
        /// Writes the subsidy mode to column 4, resets the value in column 5 to 0 and sets the box
        /// to match. Mode 0 keeps the box disabled, while modes 1 and 2 enable it only with
        /// permission. Setting Text raises TextChanged, which stores the value again under the new
        /// mode.
        /// </summary>
        private void setMA5_GW112_0_01(string value)
        {
            try
            {
                DataRow[] rows_MA5_GW112_0 = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW112' AND COLUMN3 = '0'");
                if (rows_MA5_GW112_0.Count() > 0)
                {
                    DataRow row_MA5_GW112_0 = rows_MA5_GW112_0[0];
                    // The mode is written first, because the Text assignments below raise
                    // TextChanged, and setMA5_GW112_0_02 reads the mode from this column.
                    row_MA5_GW112_0[4] = value;

                    // Each mode branch disables the box first, so without permission it stays
                    // disabled.
                    if (value == "0")
                    {
                        txtMA5_GW112_0_02.Enabled = false;
                        lbl_MA5_GW112_0_02.Enabled = false;
                        // Column 5 is also set directly, because TextChanged does not fire when
                        // the box already shows the same text.
                        row_MA5_GW112_0[5] = "0";
                        txtMA5_GW112_0_02.Text = "0";
                    }
                    else if (value == "1")
                    {
                        txtMA5_GW112_0_02.Enabled = false;
                        lbl_MA5_GW112_0_02.Enabled = false;
                        row_MA5_GW112_0[5] = "0";
                        // setMA5_GW112_0_02 parses "0,00" to 0, so column 5 ends at 0 either way.
                        txtMA5_GW112_0_02.Text = "0,00";
                        if (Permissions.GetPermissionForSpecificControl(this, "txtMA5_GW112_0_02"))
                        {
                            txtMA5_GW112_0_02.Enabled = true;
                            lbl_MA5_GW112_0_02.Enabled = true;
                        }

                    }
                    else if (value == "2")
                    {
                        txtMA5_GW112_0_02.Enabled = false;
                        lbl_MA5_GW112_0_02.Enabled = false;
                        row_MA5_GW112_0[5] = "0";
                        txtMA5_GW112_0_02.Text = "0";

                        if (Permissions.GetPermissionForSpecificControl(this, "txtMA5_GW112_0_02"))
                        {
                            txtMA5_GW112_0_02.Enabled = true;
                            lbl_MA5_GW112_0_02.Enabled = true;
                        }
                    }
                    // Only the mode is compared with its original. If the two match, CheckChanges
                    // reverts the row only when column 5 also equals its original again.
                    HandleChanges(row_MA5_GW112_0, iniVal.MA5_GW112_0_01, value);
                }
            }
            catch (System.Exception objError)
            {
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmCard", "setMA5_GW112_0_01", "");
            }
        }

        /// <summary>
        /// The key filter follows the mode in column 4. Mode 2, a percentage, takes digits only;
        /// mode 1, an amount, also takes punctuation for the separator. Any other mode, or a
        /// missing row, blocks every key.
        /// </summary>
        private void txtMA5_GW112_0_02_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                DataRow[] rows_MA5_GW112_0 = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW112' AND Column3 = '0'");
                if (rows_MA5_GW112_0.Count() > 0)
                {
                    DataRow row_MA5_GW112_0 = rows_MA5_GW112_0[0];
                    // The mode is read from the row at every key, so a mode change applies to the
                    // very next key.
                    if (row_MA5_GW112_0[4].ToString() == "2")
                    {
                        if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                            e.Handled = true;
                    }
                    else if (row_MA5_GW112_0[4].ToString() == "1")
                    {
                        if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                            e.Handled = true;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception objError){
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmCard", "txtMA5_GW112_0_02_KeyPress", "");
                 }
        }

        /// <summary>
        /// Stores the box through setMA5_GW112_0_02 and recolours its label. It is skipped while
        /// iniVal.MA5_GW112_0_02 is still null during loading.
        /// </summary>
        private void txtMA5_GW112_0_02_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_GW112_0_02 != null)
            {
                // The value is written first, then the label is coloured.
                setMA5_GW112_0_02(txtMA5_GW112_0_02.Text);
                int iVal = 0;
                decimal decGW112;
                if (txtMA5_GW112_0_02.Text != "" && decimal.TryParse(txtMA5_GW112_0_02.Text, out decGW112))
                {
                    iVal = (int)(decGW112 * 100);
                }
                Globals.SetForeColor(iniVal.MA5_GW112_0_02, iVal.ToString(), lbl_MA5_GW112_0_02, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// Stores the value box under the current mode. Mode 2 stores the text as typed, with empty
        /// becoming 0. Mode 1 drops a trailing comma and scales numeric text to hundredths, so
        /// "1,5" gives 150 and empty gives 0. Any other mode stores 0. The row is rechecked for
        /// reversion only when the stored value equals the original.
        /// </summary>
        private void setMA5_GW112_0_02(string value)
        {
            try
            {
                DataRow[] rows_MA5_GW112_0 = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW112' AND Column3 = '0'");
                if (rows_MA5_GW112_0.Count() > 0)
                {
                    // A zero with spaces, such as " 0 ", becomes "0" so that it can equal an
                    // original of "0".
                    if (value.Trim() == "0")
                    {
                        value = "0";
                    }

                    DataRow row_MA5_GW112_0 = rows_MA5_GW112_0[0];

                    // The mode in column 4 decides how the text is stored.
                    if (row_MA5_GW112_0[4].ToString() == "2")
                    {
                        if (value.Length == 0)
                        {
                            value = "0";
                        }
                        // Example: "15" is stored as 15, without scaling.
                        row_MA5_GW112_0[5] = value;
                    }
                    else if (row_MA5_GW112_0[4].ToString() == "1")
                    {
                        if (value.Length == 0)
                        {
                            value = "0";
                        }
                        else if (value.Substring(value.Length - 1, 1) == ",")
                        {
                            // Example: "1," is cut to "1" and then scaled to 100.
                            value = value.Substring(0, value.Length - 1);
                        }

                        // Text that was only a comma is empty by now and becomes 0.
                        if (value.Trim() == "")
                        {
                            value = "0";
                        }
                        else
                        {
                            double val2;
                            // Only text that parses as a number is scaled; other text is stored as
                            // typed.
                            if (double.TryParse(value.ToString(), out val2))
                            {
                                // The scaling parses again, this time as decimal; example: "2,25"
                                // gives 225 where the comma is the decimal separator.
                                value = Convert.ToString(Convert.ToInt32(Convert.ToDecimal(value) * 100));
                            }
                        }

                        row_MA5_GW112_0[5] = value;
                    }
                    else
                    {
                        // Mode 0, or any unknown mode, forces 0 whatever was typed.
                        value = "0";
                        row_MA5_GW112_0[5] = value;
                    }

                    // Compared with the stored text, not the typed one: an original of 150 matches
                    // a typed "1,50" once it is scaled.
                    if (iniVal.MA5_GW112_0_02 == value)
                    {
                        CheckChanges(row_MA5_GW112_0);
                    }
                    // The change list is refreshed inline, in the same way HandleChanges does it
                    // elsewhere.
                    dt_CHG = dt_EVA.GetChanges();
                    dg_CHG.DataSource = dt_CHG;
                }
            }
            catch (System.Exception objError)
            {
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmCard", "setMA5_GW112_0_02", "");
            }
        }

        /// <summary>
        /// Limits depend on the mode: 0 to 100 percent in mode 2, and 0 to 9.99 in mode 1. Other
        /// modes are not checked. In mode 2, text that is not a whole number throws into the catch,
        /// which logs it without cancelling.
        /// </summary>
        private void txtMA5_GW112_0_02_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.MA5_GW112_0_02 != null)
            {
                try
                {
                    string strSQL = "Column1 = 'MA5' AND Column2 = 'GW112' AND Column3 = '0'";
                    DataRow[] rows_MA5_GW112_0 = dt_EVA.Select(strSQL);
                    if (rows_MA5_GW112_0.Count() > 0)
                    {
                        DataRow row_MA5_GW112_0 = rows_MA5_GW112_0[0];

                        if (row_MA5_GW112_0[4].ToString() == "2")
                        {
                            // Parsed once per bound; example: 120 fails the first test, shows the
                            // message and keeps focus in the box.
                            if (Convert.ToInt32(txtMA5_GW112_0_02.Text) > 100)
                            {
                                MessageBox.Show("Der Wert darf 100% nicht überschreiten.");
                                e.Cancel = true;
                            }
                            else if (Convert.ToInt32(txtMA5_GW112_0_02.Text) < 0)
                            {
                                MessageBox.Show("Der Wert darf 0% nicht unterschreiten.");
                                e.Cancel = true;
                            }
                        }
                        else if (row_MA5_GW112_0[4].ToString() == "1")
                        {
                            // 9.99 in the displayed unit equals 999 hundredths in column 5.
                            if (Convert.ToDouble(txtMA5_GW112_0_02.Text) > 9.99)
                            {
                                MessageBox.Show("Der Wert darf 9,99 nicht überschreiten.");
                                e.Cancel = true;
                            }
                            else if (Convert.ToDouble(txtMA5_GW112_0_02.Text) < 0)
                            {
                                MessageBox.Show("Der Wert darf 0 nicht unterschreiten.");
                                e.Cancel = true;
                            }
                        }
                    }
                }
                catch (System.Exception objError)
                {
                    Logger.WriteToErrorLog(objError.Message.ToString());
                    Globals.GetErrorMessageBox(objError, "frmCard", "txtMA5_GW112_0_02_Validating", "");
                }

            }
        }

        /// <summary>
        /// Column 3 of the KSK row.
        /// </summary>
        private void chkMA5_KSK_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSK_01 != null)
            {
                // Stores the box as "1" or "0" in column 3 of the KSK row.
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSK_01.Checked).ToString(), iniVal.MA5_KSK_01.ToString(), 3, "MA5", "KSK");
                // sender is chkMA5_KSK_01 itself, so the colouring uses the same checked state
                // that was just written.
                Globals.SetForeColor(iniVal.MA5_KSK_01, ((CheckBox)sender).Checked ? "1" : "0", lbl_MA5_KSK_01, lblChanges, ref intChangesAtStart);
            }
        }

        private void txtMA5_KSK_02_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same key filter as the card limit.
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    e.Handled = true;
            }
            catch (System.Exception objError){
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmCard", "TxtMA5_KSK_02_KeyPress", "");
                 }
        }

        private void txtMA5_KSK_02_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSK_02 != null)
            {
                // Writes column 4 of the KSK row in hundredths, with the same conversion as the
                // card limit.
                setCurrencyTextBoxValue(txtMA5_KSK_02.Text, "MA5_KSK_02", 4, "MA5", "KSK");
                int iVal = 0;
                decimal decKSK;
                // Same colouring as the card limit: unparsable text counts as 0.
                if (txtMA5_KSK_02.Text != "" && decimal.TryParse(txtMA5_KSK_02.Text, out decKSK))
                {
                    iVal = (int)(decKSK * 100);
                }
                Globals.SetForeColor(iniVal.MA5_KSK_02, iVal.ToString(), lbl_MA5_KSK_02, lblChanges, ref intChangesAtStart);
            }
        }

        private void txtMA5_KSK_02_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.MA5_KSK_02 != null)
            {
                // The bounds 0 and 65535 are given in the displayed unit.
                e.Cancel = Globals.ValidateTextBoxRange(txtMA5_KSK_02.Text, 0, 65535);
            }
        }

        private void chkMA5_KSPL_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSPL_01 != null)
            {
                // Each KSPL box writes its own column, 3 for this one up to 8 for chkMA5_KSPL_06.
                // The shared label is then recoloured from all six boxes.
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSPL_01.Checked).ToString(), iniVal.MA5_KSPL_01.ToString(), 3, "MA5", "KSPL");
                // The group helper marks this box and the shared label but never clears the label,
                // which is why setlbl_MA5_KSPL_Color follows.
                SetForeColorForCheckBoxGroups(iniVal.MA5_KSPL_01, ((CheckBox)sender).Checked ? "1" : "0", lbl_MA5_KSPL, lblChanges, chkMA5_KSPL_01, ref intChangesAtStart);
                // Skipped in editor mode, where the group helper colours nothing either.
                if (!Globals.isEditorMode)
                {
                    setlbl_MA5_KSPL_Color();
                }
            }
        }

        /// <summary>
        /// Colours one checkbox of a group and keeps intChangesAtStart in step. A differing value
        /// marks both box and label and adds one. A matching value subtracts one only if the box
        /// was marked, and then unmarks just the box, leaving the label to setlbl_MA5_KSPL_Color.
        /// In editor mode nothing is coloured or counted.
        /// </summary>
        public void SetForeColorForCheckBoxGroups(string orgVal, string actVal, Label p_LBL, Label lblChanges, CheckBox p_chk, ref int intChangesAtStart)
        {
            // The parameters lblChanges and intChangesAtStart shadow the fields of the same names;
            // callers pass the fields, and ref carries the new count back.
            if (!Globals.isEditorMode)
            {
                if (orgVal != actVal)
                {
                    // Both box and label are marked; the box colour later tells whether this box
                    // was counted.
                    p_LBL.ForeColor = Globals.C_Changed;
                    p_chk.ForeColor = Globals.C_Changed;
                    intChangesAtStart = intChangesAtStart + 1;
                    string strMessage = "Änderungen: ";
                    lblChanges.Text = strMessage + intChangesAtStart.ToString();
                }
                else
                {
                    // Only a box marked as changed was counted, so only such a box is taken off
                    // the count again; an unmarked box leaves the count as it is.
                    if (p_chk.ForeColor == Globals.C_Changed)
                    {
                        intChangesAtStart = intChangesAtStart - 1;
                        string strMessage = "Änderungen: ";
                        lblChanges.Text = strMessage + intChangesAtStart.ToString();
                    }
                    // The box is unmarked in every matching case, whether it was counted or not.
                    p_chk.ForeColor = Globals.C_Unchanged;
                }
            }
        }

        /// <summary>
        /// The group label counts as unchanged only when none of the six boxes is marked.
        /// </summary>
        private void setlbl_MA5_KSPL_Color()
        {
            // Example: with only chkMA5_KSPL_03 marked, the label stays marked; once that box is
            // set back, all six are unchanged and the label clears.
            if (chkMA5_KSPL_01.ForeColor == Globals.C_Unchanged
                    && chkMA5_KSPL_02.ForeColor == Globals.C_Unchanged
                    && chkMA5_KSPL_03.ForeColor == Globals.C_Unchanged
                    && chkMA5_KSPL_04.ForeColor == Globals.C_Unchanged
                    && chkMA5_KSPL_05.ForeColor == Globals.C_Unchanged
                    && chkMA5_KSPL_06.ForeColor == Globals.C_Unchanged)
            {
                lbl_MA5_KSPL.ForeColor = Globals.C_Unchanged;
            }
            else
            {
                lbl_MA5_KSPL.ForeColor = Globals.C_Changed;
            }
        }

        /// <summary>
        /// Column 4, the box captioned 1.
        /// </summary>
        private void chkMA5_KSPL_02_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSPL_02 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSPL_02.Checked).ToString(), iniVal.MA5_KSPL_02.ToString(), 4, "MA5", "KSPL");
                SetForeColorForCheckBoxGroups(iniVal.MA5_KSPL_02, ((CheckBox)sender).Checked ? "1" : "0", lbl_MA5_KSPL, lblChanges, chkMA5_KSPL_02, ref intChangesAtStart);
                if (!Globals.isEditorMode)
                {
                    setlbl_MA5_KSPL_Color();
                }
            }
        }

        /// <summary>
        /// Column 5, the box captioned 2.
        /// </summary>
        private void chkMA5_KSPL_03_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSPL_03 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSPL_03.Checked).ToString(), iniVal.MA5_KSPL_03.ToString(), 5, "MA5", "KSPL");
                SetForeColorForCheckBoxGroups(iniVal.MA5_KSPL_03, ((CheckBox)sender).Checked ? "1" : "0", lbl_MA5_KSPL, lblChanges, chkMA5_KSPL_03, ref intChangesAtStart);
                if (!Globals.isEditorMode)
                {
                    setlbl_MA5_KSPL_Color();
                }
            }
        }

        /// <summary>
        /// Column 6, the box captioned 3.
        /// </summary>
        private void chkMA5_KSPL_04_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSPL_04 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSPL_04.Checked).ToString(), iniVal.MA5_KSPL_04.ToString(), 6, "MA5", "KSPL");
                SetForeColorForCheckBoxGroups(iniVal.MA5_KSPL_04, ((CheckBox)sender).Checked ? "1" : "0", lbl_MA5_KSPL, lblChanges, chkMA5_KSPL_04, ref intChangesAtStart);
                if (!Globals.isEditorMode)
                {
                    setlbl_MA5_KSPL_Color();
                }
            }
        }

        /// <summary>
        /// Column 7, the box captioned 4.
        /// </summary>
        private void chkMA5_KSPL_05_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSPL_05 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSPL_05.Checked).ToString(), iniVal.MA5_KSPL_05.ToString(), 7, "MA5", "KSPL");
                SetForeColorForCheckBoxGroups(iniVal.MA5_KSPL_05, ((CheckBox)sender).Checked ? "1" : "0", lbl_MA5_KSPL, lblChanges, chkMA5_KSPL_05, ref intChangesAtStart);
                if (!Globals.isEditorMode)
                {
                    setlbl_MA5_KSPL_Color();
                }
            }
        }

        /// <summary>
        /// Column 8, the box captioned 5.
        /// </summary>
        private void chkMA5_KSPL_06_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSPL_06 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSPL_06.Checked).ToString(), iniVal.MA5_KSPL_06.ToString(), 8, "MA5", "KSPL");
                SetForeColorForCheckBoxGroups(iniVal.MA5_KSPL_06, ((CheckBox)sender).Checked ? "1" : "0", lbl_MA5_KSPL, lblChanges, chkMA5_KSPL_06, ref intChangesAtStart);
                if (!Globals.isEditorMode)
                {
                    setlbl_MA5_KSPL_Color();
                }
            }
        }

        private void chkMischzahlung_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.Mischzahlung != null)
            {
                // Stores mixed payment as "1" or "0" in column 3 of the GW111 row.
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMischzahlung.Checked).ToString(), iniVal.Mischzahlung.ToString(), 3, "MA5", "GW111");
                // The colouring compares the text "1" or "0", the same form that the row stores.
                Globals.SetForeColor(iniVal.Mischzahlung, ((CheckBox)sender).Checked ? "1" : "0", lbl_Mischzahlung, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// Column 3 of the GW110 row; Value equals the index, 0 or 1.
        /// </summary>
        private void cmbMA5_GW110_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_GW110_01 != null)
                {
                    if (cmbMA5_GW110_01.SelectedItem != null)
                    {
                        setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_GW110_01)cmbMA5_GW110_01.SelectedItem).Value.ToString(), iniVal.MA5_GW110_01.ToString(), 3, "MA5", "GW110");
                        Globals.SetForeColor(iniVal.MA5_GW110_01, cmbMA5_GW110_01.SelectedIndex.ToString(), lbl_MA5_GW110_01, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (System.Exception objError){
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmCard", "CmbMA5_GW110_01_SelectedIndexChanged", "");
                 }
        }

        /// <summary>
        /// Column 4 of the GW111 row.
        /// </summary>
        private void cmbMA5_GW111_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_GW111_02 != null)
                {
                    if (cmbMA5_GW111_02.SelectedItem != null)
                    {
                        setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_GW111_02)cmbMA5_GW111_02.SelectedItem).Value.ToString(), iniVal.MA5_GW111_02.ToString(), 4, "MA5", "GW111");
                        Globals.SetForeColor(iniVal.MA5_GW111_02, cmbMA5_GW111_02.SelectedIndex.ToString(), lblMA5_GW111_02, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (System.Exception objError){
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmCard", "cmbMA5_GW111_02_SelectedIndexChanged", "");
                 }
        }

        /// <summary>
        /// Column 5 of the GW111 row.
        /// </summary>
        private void cmbMA5_GW111_03_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_GW111_03 != null)
                {
                    if (cmbMA5_GW111_03.SelectedItem != null)
                    {
                        setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_GW111_03)cmbMA5_GW111_03.SelectedItem).Value.ToString(), iniVal.MA5_GW111_03.ToString(), 5, "MA5", "GW111");
                        Globals.SetForeColor(iniVal.MA5_GW111_03, cmbMA5_GW111_03.SelectedIndex.ToString(), lblMA5_GW111_03, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (System.Exception objError){
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmCard", "cmbMA5_GW111_03_SelectedIndexChanged", "");
                 }
        }

        /// <summary>
        /// Column 3 of the CDS row; the label it colours is lblMA5_CDS_01.
        /// </summary>
        private void cmbMA5_CDS_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_CDS_01 != null)
            {
                if (cmbMA5_CDS_01.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((CDS)cmbMA5_CDS_01.SelectedItem).Value.ToString(), iniVal.MA5_CDS_01.ToString(), 3, "MA5", "CDS");
                    // Index plus one equals the stored CDS value, 1 to 3.
                    Globals.SetForeColor(iniVal.MA5_CDS_01, (cmbMA5_CDS_01.SelectedIndex + 1).ToString(), lblMA5_CDS_01, lblChanges, ref intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// Column 4 of the CDS row, coloured on lblMA5_CDS_02.
        /// </summary>
        private void cmbMA5_CDS_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_CDS_02 != null)
            {
                if (cmbMA5_CDS_02.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((CDS)cmbMA5_CDS_02.SelectedItem).Value.ToString(), iniVal.MA5_CDS_02.ToString(), 4, "MA5", "CDS");
                    Globals.SetForeColor(iniVal.MA5_CDS_02, (cmbMA5_CDS_02.SelectedIndex + 1).ToString(), lblMA5_CDS_02, lblChanges, ref intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// Column 5 of the CDS row, coloured on lblMA5_CDS_03.
        /// </summary>
        private void cmbMA5_CDS_03_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_CDS_03 != null)
            {
                if (cmbMA5_CDS_03.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((CDS)cmbMA5_CDS_03.SelectedItem).Value.ToString(), iniVal.MA5_CDS_03.ToString(), 5, "MA5", "CDS");
                    Globals.SetForeColor(iniVal.MA5_CDS_03, (cmbMA5_CDS_03.SelectedIndex + 1).ToString(), lblMA5_CDS_03, lblChanges, ref intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// Column 3 of the OTRA row; it also runs during loading, as described in
        /// InitializeControls.
        /// </summary>
        private void chkMA5_OTRA_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_OTRA_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_OTRA_01.Checked).ToString(), iniVal.MA5_OTRA_01.ToString(), 3, "MA5", "OTRA");
                Globals.SetForeColor(iniVal.MA5_OTRA_01, ((CheckBox)sender).Checked ? "1" : "0", lbl_MA5_OTRA_01, lblChanges, ref intChangesAtStart);
            }
        }

        /// <summary>
        /// Column 3 of the MDBD row.
        /// </summary>
        private void chkMA5_MDBD_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_MDBD_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_MDBD_01.Checked).ToString(), iniVal.MA5_MDBD_01.ToString(), 3, "MA5", "MDBD");
                Globals.SetForeColor(iniVal.MA5_MDBD_01, ((CheckBox)sender).Checked ? "1" : "0", lbl_MA5_MDBD_01, lblChanges, ref intChangesAtStart);

                // Turning the delay on preselects 50 ms, and turning it off resets it to 0. Each
                // assignment raises the combo's handler, which writes column 4.
                if (chkMA5_MDBD_01.Checked)
                {
                    // Example: checking the box writes 1 to column 3 and, through the combo
                    // handler, 50 to column 4.
                    cmbMA5_MDBD_02.Enabled = true;
                    cmbMA5_MDBD_02.SelectedValue = "50";
                }
                else
                {

                    // Unchecking writes 0 to column 3 and, through the combo handler, 0 to column
                    // 4.
                    cmbMA5_MDBD_02.Enabled = false;
                    cmbMA5_MDBD_02.SelectedValue = "0";
                }
            }
        }

        private void frmCard_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads every control from dt_EVA_Org. Because iniVal is already set, each control whose
        /// value moves raises its handler, which writes the original back into dt_EVA. CheckChanges
        /// then reverts the rows whose columns all match again. The counter is forced to 0
        /// afterwards because those handlers adjust it during the reload.
        /// </summary>
        private void cmdDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                // dt_EVA_Org is only read here; all writes go to dt_EVA through the handlers.
                InitializeControls(dt_EVA_Org);
                intChangesAtStart = 0;
                string strMessage = "Änderungen: ";
                lblChanges.Text = strMessage + intChangesAtStart.ToString();
            }
            catch (System.Exception objError)
            {
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmAutomat", "cmdClose_Click", "");
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises FormClosing; because this button is then the active control, no
                // prompt is shown, and the edits stay in dt_EVA.
                this.Close();
            }
            catch (System.Exception objError)
            {
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmAutomat", "cmdClose_Click", "");
            }
        }

        /// <summary>
        /// Prompts only when the form closes while a non-button control is active, for example
        /// through the title bar, and only when the count is above zero. Closing through cmdClose
        /// skips the prompt because a button is active. Yes keeps the edits already in dt_EVA, No
        /// discards them before closing, and Cancel keeps the form open.
        /// </summary>
        private void frmCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // sender is this form.
                if (!(((Form)sender).ActiveControl is Button))
                {
                    // With a zero count nothing is asked and the form closes.
                    if (intChangesAtStart > 0)
                    {
                        DialogResult dr = MessageBox.Show("Möchten Sie die Daten übernehmen?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            e.Cancel = false;
                        }
                        else if (dr == DialogResult.No)
                        {
                            // e is passed as null; cmdDiscard_Click does not read it.
                            cmdDiscard_Click(this, null);
                        }
                        else
                        {
                            // Cancel, or closing the message box itself, keeps the form open.
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (System.Exception objError)
            {
                Logger.WriteToErrorLog(objError.Message.ToString());
                Globals.GetErrorMessageBox(objError, "frmCard", "frmAutomat_FormClosing", "");
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Holds the components created with it, such as toolTip1, and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolTip toolTip1;
        private GroupBox groupBox4;
        /// <summary>
        /// Shared caption for the six KSPL boxes; only the group helper and setlbl_MA5_KSPL_Color
        /// colour it.
        /// </summary>
        private Label lbl_MA5_KSPL;
        private Label lbl_MA5_MDBD_01;
        private CheckBox chkMA5_MDBD_01;
        private Label label59;
        private CheckBox checkBox14;
        private Label lbl_MA5_OTRA_01;
        private CheckBox chkMA5_OTRA_01;
        private Label lbl_MA5_GW110_01;
        private ComboBox cmbMA5_GW110_01;
        private CheckBox chkMA5_KSPL_06;
        private CheckBox chkMA5_KSPL_05;
        private CheckBox chkMA5_KSPL_04;
        private CheckBox chkMA5_KSPL_03;
        private CheckBox chkMA5_KSPL_02;
        private CheckBox chkMA5_KSPL_01;
        private Label lbl_MA5_KSK_02;
        /// <summary>
        /// No Mask is assigned in InitializeComponent, so the box takes free text and its KeyPress
        /// handler does the filtering.
        /// </summary>
        private MaskedTextBox txtMA5_KSK_02;
        private Label lbl_MA5_KSK_01;
        private CheckBox chkMA5_KSK_01;
        /// <summary>
        /// Shows the DB1 port line; lbl_DB1 beside it is its caption and is also the label toggled
        /// with cmbMA5_CDS_02.
        /// </summary>
        private Label lblDB1;
        private Label lbl_DB1;
        /// <summary>
        /// Shows the DA1 port line.
        /// </summary>
        private Label lblDA1;
        private Label lbl_DA1;
        private Label lbl_MA5_GW112_0_02;
        /// <summary>
        /// Also without a Mask; its KeyPress filter follows the GW112 mode.
        /// </summary>
        private MaskedTextBox txtMA5_GW112_0_02;
        private ComboBox cmbMA5_GW112_0_01;
        private Label lbl_MA5_GW112_0_01;
        /// <summary>
        /// Also without a Mask; shows the limit with two decimals.
        /// </summary>
        private MaskedTextBox txtKartenlimit;
        private Label lbl_Kartenlimit;
        private Label lbl_Mischzahlung;
        private ComboBox cmbAufbuchung;
        private Label lbl_Aufbuchung;
        private CheckBox chkMischzahlung;
        private GroupBox grpHead;
        /// <summary>
        /// Only closes the form; the edits are already in dt_EVA by then.
        /// </summary>
        private Button cmdClose;
        /// <summary>
        /// Reloads the originals through cmdDiscard_Click.
        /// </summary>
        private Button cmdDiscard;
        /// <summary>
        /// Shows the change count, rewritten by InitializeControls, the colour helpers and
        /// cmdDiscard_Click.
        /// </summary>
        private Label lblChanges;
        private ComboBox cmbMA5_GW101_03;
        private Label lblMA5_GW101_03;
        private ComboBox cmbMA5_GW101_02;
        private Label lblMA5_GW101_02;
        /// <summary>
        /// Shows the DC1 port line.
        /// </summary>
        private Label lblDC1;
        private Label lbl_DC1;
        private ComboBox cmbMA5_CDS_02;
        private ComboBox cmbMA5_CDS_03;
        private ComboBox cmbMA5_CDS_01;
        /// <summary>
        /// Coloured by cmbMA5_CDS_03_SelectedIndexChanged after a user edit.
        /// </summary>
        private Label lblMA5_CDS_03;
        /// <summary>
        /// Coloured by cmbMA5_CDS_02_SelectedIndexChanged after a user edit.
        /// </summary>
        private Label lblMA5_CDS_02;
        /// <summary>
        /// Coloured by cmbMA5_CDS_01_SelectedIndexChanged after a user edit.
        /// </summary>
        private Label lblMA5_CDS_01;
        private ComboBox cmbMA5_MDBD_02;
        private Label lblMA5_MDBD_02;
        private Label lblMA5_GW111_03;
        private ComboBox cmbMA5_GW111_03;
        private Label lblMA5_GW111_02;
        private ComboBox cmbMA5_GW111_02;

        /// <summary>
        /// Disposes components, and with it toolTip1, before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every handler. They also fire while InitializeControls sets values, which is why
        /// each one first checks its iniVal entry for null.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCard));
            this.menuStrip1 = new MenuStrip();
            this.toolTip1 = new ToolTip(this.components);
            this.groupBox4 = new GroupBox();
            this.cmbMA5_MDBD_02 = new ComboBox();
            this.lblMA5_MDBD_02 = new Label();
            this.lblMA5_CDS_03 = new Label();
            this.lblMA5_CDS_02 = new Label();
            this.lblMA5_CDS_01 = new Label();
            this.cmbMA5_CDS_02 = new ComboBox();
            this.cmbMA5_CDS_03 = new ComboBox();
            this.cmbMA5_CDS_01 = new ComboBox();
            this.lblDC1 = new Label();
            this.lbl_DC1 = new Label();
            this.cmbMA5_GW101_03 = new ComboBox();
            this.lblMA5_GW101_03 = new Label();
            this.cmbMA5_GW101_02 = new ComboBox();
            this.lblMA5_GW101_02 = new Label();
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
            this.lblDB1 = new Label();
            this.lbl_DB1 = new Label();
            this.lblDA1 = new Label();
            this.lbl_DA1 = new Label();
            this.lbl_MA5_GW112_0_02 = new Label();
            this.txtMA5_GW112_0_02 = new MaskedTextBox();
            this.cmbMA5_GW112_0_01 = new ComboBox();
            this.lbl_MA5_GW112_0_01 = new Label();
            this.txtKartenlimit = new MaskedTextBox();
            this.lbl_Kartenlimit = new Label();
            this.lbl_Mischzahlung = new Label();
            this.cmbAufbuchung = new ComboBox();
            this.lbl_Aufbuchung = new Label();
            this.chkMischzahlung = new CheckBox();
            this.grpHead = new GroupBox();
            this.cmdClose = new Button();
            this.cmdDiscard = new Button();
            this.lblChanges = new Label();
            this.lblMA5_GW111_02 = new Label();
            this.cmbMA5_GW111_02 = new ComboBox();
            this.lblMA5_GW111_03 = new Label();
            this.cmbMA5_GW111_03 = new ComboBox();
            this.groupBox4.SuspendLayout();
            this.grpHead.SuspendLayout();
            this.SuspendLayout();

            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(459, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";

            this.groupBox4.Controls.Add(this.lblMA5_GW111_03);
            this.groupBox4.Controls.Add(this.cmbMA5_GW111_03);
            this.groupBox4.Controls.Add(this.lblMA5_GW111_02);
            this.groupBox4.Controls.Add(this.cmbMA5_GW111_02);
            this.groupBox4.Controls.Add(this.cmbMA5_MDBD_02);
            this.groupBox4.Controls.Add(this.lblMA5_MDBD_02);
            this.groupBox4.Controls.Add(this.lblMA5_CDS_03);
            this.groupBox4.Controls.Add(this.lblMA5_CDS_02);
            this.groupBox4.Controls.Add(this.lblMA5_CDS_01);
            this.groupBox4.Controls.Add(this.cmbMA5_CDS_02);
            this.groupBox4.Controls.Add(this.cmbMA5_CDS_03);
            this.groupBox4.Controls.Add(this.cmbMA5_CDS_01);
            this.groupBox4.Controls.Add(this.lblDC1);
            this.groupBox4.Controls.Add(this.lbl_DC1);
            this.groupBox4.Controls.Add(this.cmbMA5_GW101_03);
            this.groupBox4.Controls.Add(this.lblMA5_GW101_03);
            this.groupBox4.Controls.Add(this.cmbMA5_GW101_02);
            this.groupBox4.Controls.Add(this.lblMA5_GW101_02);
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
            this.groupBox4.Controls.Add(this.lblDB1);
            this.groupBox4.Controls.Add(this.lbl_DB1);
            this.groupBox4.Controls.Add(this.lblDA1);
            this.groupBox4.Controls.Add(this.lbl_DA1);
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
            this.groupBox4.Location = new Point(12, 58);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(436, 474);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Karte";

            this.cmbMA5_MDBD_02.FormattingEnabled = true;
            this.cmbMA5_MDBD_02.Location = new Point(232, 441);
            this.cmbMA5_MDBD_02.Name = "cmbMA5_MDBD_02";
            this.cmbMA5_MDBD_02.Size = new Size(93, 21);
            this.cmbMA5_MDBD_02.TabIndex = 71;
            this.cmbMA5_MDBD_02.SelectedIndexChanged += new EventHandler(this.cmbMA5_MDBD_02_SelectedIndexChanged);

            this.lblMA5_MDBD_02.AutoSize = true;
            this.lblMA5_MDBD_02.Location = new Point(9, 444);
            this.lblMA5_MDBD_02.Name = "lblMA5_MDBD_02";
            this.lblMA5_MDBD_02.Size = new Size(94, 13);
            this.lblMA5_MDBD_02.TabIndex = 70;
            this.lblMA5_MDBD_02.Text = "Verzögerung in ms";

            this.lblMA5_CDS_03.AutoSize = true;
            this.lblMA5_CDS_03.BackColor = SystemColors.Control;
            this.lblMA5_CDS_03.Location = new Point(236, 66);
            this.lblMA5_CDS_03.Name = "lblMA5_CDS_03";
            this.lblMA5_CDS_03.Size = new Size(35, 13);
            this.lblMA5_CDS_03.TabIndex = 69;
            this.lblMA5_CDS_03.Text = "Seriell";

            this.lblMA5_CDS_02.AutoSize = true;
            this.lblMA5_CDS_02.BackColor = SystemColors.Control;
            this.lblMA5_CDS_02.Location = new Point(236, 42);
            this.lblMA5_CDS_02.Name = "lblMA5_CDS_02";
            this.lblMA5_CDS_02.Size = new Size(47, 13);
            this.lblMA5_CDS_02.TabIndex = 68;
            this.lblMA5_CDS_02.Text = "MDB #2";

            this.lblMA5_CDS_01.AutoSize = true;
            this.lblMA5_CDS_01.BackColor = SystemColors.Control;
            this.lblMA5_CDS_01.Location = new Point(236, 18);
            this.lblMA5_CDS_01.Name = "lblMA5_CDS_01";
            this.lblMA5_CDS_01.Size = new Size(47, 13);
            this.lblMA5_CDS_01.TabIndex = 67;
            this.lblMA5_CDS_01.Text = "MDB #1";

            this.cmbMA5_CDS_02.FormattingEnabled = true;
            this.cmbMA5_CDS_02.Location = new Point(289, 39);
            this.cmbMA5_CDS_02.Name = "cmbMA5_CDS_02";
            this.cmbMA5_CDS_02.Size = new Size(136, 21);
            this.cmbMA5_CDS_02.TabIndex = 66;
            this.cmbMA5_CDS_02.SelectedIndexChanged += new EventHandler(this.cmbMA5_CDS_02_SelectedIndexChanged);

            this.cmbMA5_CDS_03.FormattingEnabled = true;
            this.cmbMA5_CDS_03.Location = new Point(289, 63);
            this.cmbMA5_CDS_03.Name = "cmbMA5_CDS_03";
            this.cmbMA5_CDS_03.Size = new Size(136, 21);
            this.cmbMA5_CDS_03.TabIndex = 65;
            this.cmbMA5_CDS_03.SelectedIndexChanged += new EventHandler(this.cmbMA5_CDS_03_SelectedIndexChanged);

            this.cmbMA5_CDS_01.FormattingEnabled = true;
            this.cmbMA5_CDS_01.Location = new Point(289, 14);
            this.cmbMA5_CDS_01.Name = "cmbMA5_CDS_01";
            this.cmbMA5_CDS_01.Size = new Size(136, 21);
            this.cmbMA5_CDS_01.TabIndex = 64;
            this.cmbMA5_CDS_01.SelectedIndexChanged += new EventHandler(this.cmbMA5_CDS_01_SelectedIndexChanged);

            this.lblDC1.AutoSize = true;
            this.lblDC1.BackColor = SystemColors.Control;
            this.lblDC1.Location = new Point(110, 66);
            this.lblDC1.Name = "lblDC1";
            this.lblDC1.Size = new Size(0, 13);
            this.lblDC1.TabIndex = 62;

            this.lbl_DC1.AutoSize = true;
            this.lbl_DC1.BackColor = SystemColors.Control;
            this.lbl_DC1.Location = new Point(9, 66);
            this.lbl_DC1.Name = "lbl_DC1";
            this.lbl_DC1.Size = new Size(79, 13);
            this.lbl_DC1.TabIndex = 63;
            this.lbl_DC1.Text = "Kartensystem 3";

            this.cmbMA5_GW101_03.FormattingEnabled = true;
            this.cmbMA5_GW101_03.Location = new Point(232, 160);
            this.cmbMA5_GW101_03.Name = "cmbMA5_GW101_03";
            this.cmbMA5_GW101_03.Size = new Size(155, 21);
            this.cmbMA5_GW101_03.TabIndex = 35;
            this.cmbMA5_GW101_03.SelectedIndexChanged += new EventHandler(this.cmbMA5_GW101_03_SelectedIndexChanged);

            this.lblMA5_GW101_03.AutoSize = true;
            this.lblMA5_GW101_03.Location = new Point(9, 163);
            this.lblMA5_GW101_03.Name = "lblMA5_GW101_03";
            this.lblMA5_GW101_03.Size = new Size(102, 13);
            this.lblMA5_GW101_03.TabIndex = 34;
            this.lblMA5_GW101_03.Text = "Aufbuchungssystem";

            this.cmbMA5_GW101_02.FormattingEnabled = true;
            this.cmbMA5_GW101_02.Location = new Point(232, 135);
            this.cmbMA5_GW101_02.Name = "cmbMA5_GW101_02";
            this.cmbMA5_GW101_02.Size = new Size(155, 21);
            this.cmbMA5_GW101_02.TabIndex = 33;
            this.cmbMA5_GW101_02.SelectedIndexChanged += new EventHandler(this.cmbMA5_GW101_02_SelectedIndexChanged);

            this.lblMA5_GW101_02.AutoSize = true;
            this.lblMA5_GW101_02.Location = new Point(9, 138);
            this.lblMA5_GW101_02.Name = "lblMA5_GW101_02";
            this.lblMA5_GW101_02.Size = new Size(101, 13);
            this.lblMA5_GW101_02.TabIndex = 32;
            this.lblMA5_GW101_02.Text = "Aufbuchungsmodus";

            this.lbl_MA5_KSPL.AutoSize = true;
            this.lbl_MA5_KSPL.BackColor = SystemColors.Control;
            this.lbl_MA5_KSPL.Location = new Point(9, 278);
            this.lbl_MA5_KSPL.Name = "lbl_MA5_KSPL";
            this.lbl_MA5_KSPL.Size = new Size(74, 13);
            this.lbl_MA5_KSPL.TabIndex = 17;
            this.lbl_MA5_KSPL.Text = "Preisliste aktiv";

            this.lbl_MA5_MDBD_01.AutoSize = true;
            this.lbl_MA5_MDBD_01.BackColor = SystemColors.Control;
            this.lbl_MA5_MDBD_01.Location = new Point(9, 424);
            this.lbl_MA5_MDBD_01.Name = "lbl_MA5_MDBD_01";
            this.lbl_MA5_MDBD_01.Size = new Size(67, 13);
            this.lbl_MA5_MDBD_01.TabIndex = 30;
            this.lbl_MA5_MDBD_01.Text = "MDB - Delay";

            this.chkMA5_MDBD_01.AutoSize = true;
            this.chkMA5_MDBD_01.BackColor = SystemColors.Control;
            this.chkMA5_MDBD_01.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_MDBD_01.Location = new Point(232, 424);
            this.chkMA5_MDBD_01.Name = "chkMA5_MDBD_01";
            this.chkMA5_MDBD_01.Size = new Size(15, 14);
            this.chkMA5_MDBD_01.TabIndex = 31;
            this.chkMA5_MDBD_01.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_MDBD_01.UseVisualStyleBackColor = false;
            this.chkMA5_MDBD_01.CheckedChanged += new EventHandler(this.chkMA5_MDBD_01_CheckedChanged);

            this.label59.AutoSize = true;
            this.label59.BackColor = Color.FromArgb(192, 0, 192);
            this.label59.Location = new Point(201, 10);
            this.label59.Name = "label59";
            this.label59.Size = new Size(46, 13);
            this.label59.TabIndex = 3;
            this.label59.Text = "Blacklist";
            this.label59.Visible = false;

            this.checkBox14.AutoSize = true;
            this.checkBox14.BackColor = Color.FromArgb(192, 0, 192);
            this.checkBox14.ImageAlign = ContentAlignment.MiddleRight;
            this.checkBox14.Location = new Point(327, 6);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new Size(15, 14);
            this.checkBox14.TabIndex = 4;
            this.checkBox14.TextAlign = ContentAlignment.MiddleRight;
            this.checkBox14.UseVisualStyleBackColor = false;
            this.checkBox14.Visible = false;

            this.lbl_MA5_OTRA_01.AutoSize = true;
            this.lbl_MA5_OTRA_01.BackColor = SystemColors.Control;
            this.lbl_MA5_OTRA_01.Location = new Point(9, 405);
            this.lbl_MA5_OTRA_01.Name = "lbl_MA5_OTRA_01";
            this.lbl_MA5_OTRA_01.Size = new Size(37, 13);
            this.lbl_MA5_OTRA_01.TabIndex = 28;
            this.lbl_MA5_OTRA_01.Text = "OTRA";

            this.chkMA5_OTRA_01.AutoSize = true;
            this.chkMA5_OTRA_01.BackColor = SystemColors.Control;
            this.chkMA5_OTRA_01.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_OTRA_01.Location = new Point(232, 406);
            this.chkMA5_OTRA_01.Name = "chkMA5_OTRA_01";
            this.chkMA5_OTRA_01.Size = new Size(15, 14);
            this.chkMA5_OTRA_01.TabIndex = 29;
            this.chkMA5_OTRA_01.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_OTRA_01.UseVisualStyleBackColor = false;
            this.chkMA5_OTRA_01.CheckedChanged += new EventHandler(this.chkMA5_OTRA_01_CheckedChanged);

            this.lbl_MA5_GW110_01.AutoSize = true;
            this.lbl_MA5_GW110_01.BackColor = SystemColors.Control;
            this.lbl_MA5_GW110_01.Location = new Point(9, 386);
            this.lbl_MA5_GW110_01.Name = "lbl_MA5_GW110_01";
            this.lbl_MA5_GW110_01.Size = new Size(94, 13);
            this.lbl_MA5_GW110_01.TabIndex = 26;
            this.lbl_MA5_GW110_01.Text = "Kartenkredit Mode";
            this.lbl_MA5_GW110_01.TextAlign = ContentAlignment.TopCenter;

            this.cmbMA5_GW110_01.BackColor = SystemColors.Window;
            this.cmbMA5_GW110_01.FormattingEnabled = true;
            this.cmbMA5_GW110_01.Location = new Point(232, 382);
            this.cmbMA5_GW110_01.Name = "cmbMA5_GW110_01";
            this.cmbMA5_GW110_01.Size = new Size(155, 21);
            this.cmbMA5_GW110_01.TabIndex = 27;
            this.cmbMA5_GW110_01.SelectedIndexChanged += new EventHandler(this.cmbMA5_GW110_01_SelectedIndexChanged);

            this.chkMA5_KSPL_06.AutoSize = true;
            this.chkMA5_KSPL_06.BackColor = SystemColors.Control;
            this.chkMA5_KSPL_06.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_06.ForeColor = Color.Black;
            this.chkMA5_KSPL_06.Location = new Point(327, 276);
            this.chkMA5_KSPL_06.Name = "chkMA5_KSPL_06";
            this.chkMA5_KSPL_06.Size = new Size(17, 31);
            this.chkMA5_KSPL_06.TabIndex = 23;
            this.chkMA5_KSPL_06.Text = "5";
            this.chkMA5_KSPL_06.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_06.UseVisualStyleBackColor = false;
            this.chkMA5_KSPL_06.CheckedChanged += new EventHandler(this.chkMA5_KSPL_06_CheckedChanged);

            this.chkMA5_KSPL_05.AutoSize = true;
            this.chkMA5_KSPL_05.BackColor = SystemColors.Control;
            this.chkMA5_KSPL_05.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_05.ForeColor = Color.Black;
            this.chkMA5_KSPL_05.Location = new Point(308, 276);
            this.chkMA5_KSPL_05.Name = "chkMA5_KSPL_05";
            this.chkMA5_KSPL_05.Size = new Size(17, 31);
            this.chkMA5_KSPL_05.TabIndex = 22;
            this.chkMA5_KSPL_05.Text = "4";
            this.chkMA5_KSPL_05.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_05.UseVisualStyleBackColor = false;
            this.chkMA5_KSPL_05.CheckedChanged += new EventHandler(this.chkMA5_KSPL_05_CheckedChanged);

            this.chkMA5_KSPL_04.AutoSize = true;
            this.chkMA5_KSPL_04.BackColor = SystemColors.Control;
            this.chkMA5_KSPL_04.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_04.ForeColor = Color.Black;
            this.chkMA5_KSPL_04.Location = new Point(289, 276);
            this.chkMA5_KSPL_04.Name = "chkMA5_KSPL_04";
            this.chkMA5_KSPL_04.Size = new Size(17, 31);
            this.chkMA5_KSPL_04.TabIndex = 21;
            this.chkMA5_KSPL_04.Text = "3";
            this.chkMA5_KSPL_04.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_04.UseVisualStyleBackColor = false;
            this.chkMA5_KSPL_04.CheckedChanged += new EventHandler(this.chkMA5_KSPL_04_CheckedChanged);

            this.chkMA5_KSPL_03.AutoSize = true;
            this.chkMA5_KSPL_03.BackColor = SystemColors.Control;
            this.chkMA5_KSPL_03.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_03.ForeColor = Color.Black;
            this.chkMA5_KSPL_03.Location = new Point(270, 276);
            this.chkMA5_KSPL_03.Name = "chkMA5_KSPL_03";
            this.chkMA5_KSPL_03.Size = new Size(17, 31);
            this.chkMA5_KSPL_03.TabIndex = 20;
            this.chkMA5_KSPL_03.Text = "2";
            this.chkMA5_KSPL_03.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_03.UseVisualStyleBackColor = false;
            this.chkMA5_KSPL_03.CheckedChanged += new EventHandler(this.chkMA5_KSPL_03_CheckedChanged);

            this.chkMA5_KSPL_02.AutoSize = true;
            this.chkMA5_KSPL_02.BackColor = SystemColors.Control;
            this.chkMA5_KSPL_02.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_02.ForeColor = Color.Black;
            this.chkMA5_KSPL_02.Location = new Point(251, 276);
            this.chkMA5_KSPL_02.Name = "chkMA5_KSPL_02";
            this.chkMA5_KSPL_02.Size = new Size(17, 31);
            this.chkMA5_KSPL_02.TabIndex = 19;
            this.chkMA5_KSPL_02.Text = "1";
            this.chkMA5_KSPL_02.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_02.UseVisualStyleBackColor = false;
            this.chkMA5_KSPL_02.CheckedChanged += new EventHandler(this.chkMA5_KSPL_02_CheckedChanged);

            this.chkMA5_KSPL_01.AutoSize = true;
            this.chkMA5_KSPL_01.BackColor = SystemColors.Control;
            this.chkMA5_KSPL_01.CheckAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_01.ForeColor = Color.Black;
            this.chkMA5_KSPL_01.Location = new Point(232, 276);
            this.chkMA5_KSPL_01.Name = "chkMA5_KSPL_01";
            this.chkMA5_KSPL_01.Size = new Size(17, 31);
            this.chkMA5_KSPL_01.TabIndex = 18;
            this.chkMA5_KSPL_01.Text = "0";
            this.chkMA5_KSPL_01.TextAlign = ContentAlignment.BottomCenter;
            this.chkMA5_KSPL_01.UseVisualStyleBackColor = false;
            this.chkMA5_KSPL_01.CheckedChanged += new EventHandler(this.chkMA5_KSPL_01_CheckedChanged);

            this.lbl_MA5_KSK_02.AutoSize = true;
            this.lbl_MA5_KSK_02.BackColor = SystemColors.Control;
            this.lbl_MA5_KSK_02.Location = new Point(9, 255);
            this.lbl_MA5_KSK_02.Name = "lbl_MA5_KSK_02";
            this.lbl_MA5_KSK_02.Size = new Size(30, 13);
            this.lbl_MA5_KSK_02.TabIndex = 15;
            this.lbl_MA5_KSK_02.Text = "Wert";

            this.txtMA5_KSK_02.BackColor = Color.LightGray;
            this.txtMA5_KSK_02.Location = new Point(232, 252);
            this.txtMA5_KSK_02.Name = "txtMA5_KSK_02";
            this.txtMA5_KSK_02.Size = new Size(45, 20);
            this.txtMA5_KSK_02.TabIndex = 16;
            this.txtMA5_KSK_02.TextChanged += new EventHandler(this.txtMA5_KSK_02_TextChanged);
            this.txtMA5_KSK_02.KeyPress += new KeyPressEventHandler(this.txtMA5_KSK_02_KeyPress);
            this.txtMA5_KSK_02.Validating += new CancelEventHandler(this.txtMA5_KSK_02_Validating);

            this.lbl_MA5_KSK_01.AutoSize = true;
            this.lbl_MA5_KSK_01.BackColor = SystemColors.Control;
            this.lbl_MA5_KSK_01.Location = new Point(9, 234);
            this.lbl_MA5_KSK_01.Name = "lbl_MA5_KSK_01";
            this.lbl_MA5_KSK_01.Size = new Size(94, 13);
            this.lbl_MA5_KSK_01.TabIndex = 13;
            this.lbl_MA5_KSK_01.Text = "Kostenstellenkarte";

            this.chkMA5_KSK_01.AutoSize = true;
            this.chkMA5_KSK_01.BackColor = SystemColors.Control;
            this.chkMA5_KSK_01.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMA5_KSK_01.Location = new Point(232, 234);
            this.chkMA5_KSK_01.Name = "chkMA5_KSK_01";
            this.chkMA5_KSK_01.Size = new Size(15, 14);
            this.chkMA5_KSK_01.TabIndex = 14;
            this.chkMA5_KSK_01.TextAlign = ContentAlignment.MiddleRight;
            this.chkMA5_KSK_01.UseVisualStyleBackColor = false;
            this.chkMA5_KSK_01.CheckedChanged += new EventHandler(this.chkMA5_KSK_01_CheckedChanged);

            this.lblDB1.AutoSize = true;
            this.lblDB1.BackColor = SystemColors.Control;
            this.lblDB1.Location = new Point(110, 42);
            this.lblDB1.Name = "lblDB1";
            this.lblDB1.Size = new Size(0, 13);
            this.lblDB1.TabIndex = 1;

            this.lbl_DB1.AutoSize = true;
            this.lbl_DB1.BackColor = SystemColors.Control;
            this.lbl_DB1.Location = new Point(9, 42);
            this.lbl_DB1.Name = "lbl_DB1";
            this.lbl_DB1.Size = new Size(79, 13);
            this.lbl_DB1.TabIndex = 0;
            this.lbl_DB1.Text = "Kartensystem 2";

            this.lblDA1.AutoSize = true;
            this.lblDA1.BackColor = SystemColors.Control;
            this.lblDA1.Location = new Point(110, 18);
            this.lblDA1.Name = "lblDA1";
            this.lblDA1.Size = new Size(0, 13);
            this.lblDA1.TabIndex = 0;

            this.lbl_DA1.AutoSize = true;
            this.lbl_DA1.BackColor = SystemColors.Control;
            this.lbl_DA1.Location = new Point(9, 17);
            this.lbl_DA1.Name = "lbl_DA1";
            this.lbl_DA1.Size = new Size(79, 13);
            this.lbl_DA1.TabIndex = 2;
            this.lbl_DA1.Text = "Kartensystem 1";

            this.lbl_MA5_GW112_0_02.AutoSize = true;
            this.lbl_MA5_GW112_0_02.Location = new Point(9, 212);
            this.lbl_MA5_GW112_0_02.Name = "lbl_MA5_GW112_0_02";
            this.lbl_MA5_GW112_0_02.Size = new Size(30, 13);
            this.lbl_MA5_GW112_0_02.TabIndex = 11;
            this.lbl_MA5_GW112_0_02.Text = "Wert";

            this.txtMA5_GW112_0_02.BackColor = Color.LightGray;
            this.txtMA5_GW112_0_02.Location = new Point(232, 209);
            this.txtMA5_GW112_0_02.Name = "txtMA5_GW112_0_02";
            this.txtMA5_GW112_0_02.Size = new Size(45, 20);
            this.txtMA5_GW112_0_02.TabIndex = 12;
            this.txtMA5_GW112_0_02.TextChanged += new EventHandler(this.txtMA5_GW112_0_02_TextChanged);
            this.txtMA5_GW112_0_02.KeyPress += new KeyPressEventHandler(this.txtMA5_GW112_0_02_KeyPress);
            this.txtMA5_GW112_0_02.Validating += new CancelEventHandler(this.txtMA5_GW112_0_02_Validating);

            this.cmbMA5_GW112_0_01.FormattingEnabled = true;
            this.cmbMA5_GW112_0_01.Location = new Point(232, 185);
            this.cmbMA5_GW112_0_01.Name = "cmbMA5_GW112_0_01";
            this.cmbMA5_GW112_0_01.Size = new Size(155, 21);
            this.cmbMA5_GW112_0_01.TabIndex = 10;
            this.cmbMA5_GW112_0_01.SelectedIndexChanged += new EventHandler(this.cmbMA5_GW112_0_01_SelectedIndexChanged);

            this.lbl_MA5_GW112_0_01.AutoSize = true;
            this.lbl_MA5_GW112_0_01.Location = new Point(9, 188);
            this.lbl_MA5_GW112_0_01.Name = "lbl_MA5_GW112_0_01";
            this.lbl_MA5_GW112_0_01.Size = new Size(112, 13);
            this.lbl_MA5_GW112_0_01.TabIndex = 9;
            this.lbl_MA5_GW112_0_01.Text = "Kartensubvention allg.";

            this.txtKartenlimit.BackColor = Color.LightGray;
            this.txtKartenlimit.Location = new Point(232, 86);
            this.txtKartenlimit.Name = "txtKartenlimit";
            this.txtKartenlimit.Size = new Size(45, 20);
            this.txtKartenlimit.TabIndex = 6;
            this.txtKartenlimit.TextChanged += new EventHandler(this.txtKartenlimit_TextChanged);
            this.txtKartenlimit.KeyPress += new KeyPressEventHandler(this.txtKartenlimit_KeyPress);
            this.txtKartenlimit.Validating += new CancelEventHandler(this.txtKartenlimit_Validating);

            this.lbl_Kartenlimit.AutoSize = true;
            this.lbl_Kartenlimit.Location = new Point(9, 89);
            this.lbl_Kartenlimit.Name = "lbl_Kartenlimit";
            this.lbl_Kartenlimit.Size = new Size(55, 13);
            this.lbl_Kartenlimit.TabIndex = 5;
            this.lbl_Kartenlimit.Text = "Kartenlimit";

            this.lbl_Mischzahlung.AutoSize = true;
            this.lbl_Mischzahlung.Location = new Point(9, 312);
            this.lbl_Mischzahlung.Name = "lbl_Mischzahlung";
            this.lbl_Mischzahlung.Size = new Size(72, 13);
            this.lbl_Mischzahlung.TabIndex = 24;
            this.lbl_Mischzahlung.Text = "Mischzahlung";

            this.cmbAufbuchung.FormattingEnabled = true;
            this.cmbAufbuchung.Location = new Point(232, 110);
            this.cmbAufbuchung.Name = "cmbAufbuchung";
            this.cmbAufbuchung.Size = new Size(155, 21);
            this.cmbAufbuchung.TabIndex = 8;
            this.cmbAufbuchung.SelectedIndexChanged += new EventHandler(this.cmbAufbuchung_SelectedIndexChanged);

            this.lbl_Aufbuchung.AutoSize = true;
            this.lbl_Aufbuchung.Location = new Point(9, 113);
            this.lbl_Aufbuchung.Name = "lbl_Aufbuchung";
            this.lbl_Aufbuchung.Size = new Size(65, 13);
            this.lbl_Aufbuchung.TabIndex = 7;
            this.lbl_Aufbuchung.Text = "Aufbuchung";

            this.chkMischzahlung.AutoSize = true;
            this.chkMischzahlung.BackColor = SystemColors.Control;
            this.chkMischzahlung.ImageAlign = ContentAlignment.MiddleRight;
            this.chkMischzahlung.Location = new Point(232, 313);
            this.chkMischzahlung.Name = "chkMischzahlung";
            this.chkMischzahlung.Size = new Size(15, 14);
            this.chkMischzahlung.TabIndex = 25;
            this.chkMischzahlung.TextAlign = ContentAlignment.MiddleRight;
            this.chkMischzahlung.UseVisualStyleBackColor = false;
            this.chkMischzahlung.CheckedChanged += new EventHandler(this.chkMischzahlung_CheckedChanged);

            this.grpHead.Controls.Add(this.cmdClose);
            this.grpHead.Controls.Add(this.cmdDiscard);
            this.grpHead.Controls.Add(this.lblChanges);
            this.grpHead.Location = new Point(12, 17);
            this.grpHead.Name = "grpHead";
            this.grpHead.Size = new Size(436, 35);
            this.grpHead.TabIndex = 2;
            this.grpHead.TabStop = false;

            this.cmdClose.Location = new Point(345, 8);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(85, 23);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Übernehmen";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);

            this.cmdDiscard.Location = new Point(8, 8);
            this.cmdDiscard.Name = "cmdDiscard";
            this.cmdDiscard.Size = new Size(85, 23);
            this.cmdDiscard.TabIndex = 0;
            this.cmdDiscard.Text = "Verwerfen";
            this.cmdDiscard.UseVisualStyleBackColor = true;
            this.cmdDiscard.Click += new EventHandler(this.cmdDiscard_Click);

            this.lblChanges.AutoSize = true;
            this.lblChanges.Location = new Point(179, 13);
            this.lblChanges.Name = "lblChanges";
            this.lblChanges.Size = new Size(80, 13);
            this.lblChanges.TabIndex = 1;
            this.lblChanges.Text = "Änderungen: 0 ";

            this.lblMA5_GW111_02.AutoSize = true;
            this.lblMA5_GW111_02.BackColor = SystemColors.Control;
            this.lblMA5_GW111_02.Location = new Point(9, 335);
            this.lblMA5_GW111_02.Name = "lblMA5_GW111_02";
            this.lblMA5_GW111_02.Size = new Size(114, 13);
            this.lblMA5_GW111_02.TabIndex = 72;
            this.lblMA5_GW111_02.Text = "Erweiterte Barsperrung";
            this.lblMA5_GW111_02.TextAlign = ContentAlignment.TopCenter;

            this.cmbMA5_GW111_02.BackColor = SystemColors.Window;
            this.cmbMA5_GW111_02.FormattingEnabled = true;
            this.cmbMA5_GW111_02.Location = new Point(232, 331);
            this.cmbMA5_GW111_02.Name = "cmbMA5_GW111_02";
            this.cmbMA5_GW111_02.Size = new Size(193, 21);
            this.cmbMA5_GW111_02.TabIndex = 73;
            this.cmbMA5_GW111_02.SelectedIndexChanged += new EventHandler(this.cmbMA5_GW111_02_SelectedIndexChanged);

            this.lblMA5_GW111_03.AutoSize = true;
            this.lblMA5_GW111_03.BackColor = SystemColors.Control;
            this.lblMA5_GW111_03.Location = new Point(9, 360);
            this.lblMA5_GW111_03.Name = "lblMA5_GW111_03";
            this.lblMA5_GW111_03.Size = new Size(119, 13);
            this.lblMA5_GW111_03.TabIndex = 74;
            this.lblMA5_GW111_03.Text = "Selektive Mischzahlung";
            this.lblMA5_GW111_03.TextAlign = ContentAlignment.TopCenter;

            this.cmbMA5_GW111_03.BackColor = SystemColors.Window;
            this.cmbMA5_GW111_03.FormattingEnabled = true;
            this.cmbMA5_GW111_03.Location = new Point(232, 356);
            this.cmbMA5_GW111_03.Name = "cmbMA5_GW111_03";
            this.cmbMA5_GW111_03.Size = new Size(193, 21);
            this.cmbMA5_GW111_03.TabIndex = 75;
            this.cmbMA5_GW111_03.SelectedIndexChanged += new EventHandler(this.cmbMA5_GW111_03_SelectedIndexChanged);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(459, 536);
            this.Controls.Add(this.grpHead);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmCard";
            this.Text = "Kartensystem MDB";
            this.FormClosing += new FormClosingEventHandler(this.frmCard_FormClosing);
            this.Load += new EventHandler(this.frmCard_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpHead.ResumeLayout(false);
            this.grpHead.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
