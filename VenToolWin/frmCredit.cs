/*
 * Shows one group of credit settings for a vending machine and edits them in place in a shared
 * data table handed over by the caller. Each control maps to one row of dt_EVA, picked by its
 * Column1/Column2 keys, and reads or writes that row's value at item index 3 or 4.
 * InitializeControls fills the controls and records each original value from dt_EVA_Org in iniVal.
 * Only after that do the change handlers write anything back, through setComboTextAndCheckBoxValue
 * or setCurrencyTextBoxValue and then HandleChanges. HandleChanges refreshes the change table and
 * its grid, and the grid's row events update the "Änderungen" counter label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using System.Linq; //https://code.visualstudio.com/docs/csharp/debugger-settings --> to suppress debug error: "Unable to find the requested .Net runtime"

using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Reflection;

namespace VenToolWin
{
    public partial class frmCredit : Form
    {
        //variables
        List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        /// <summary>
        /// Holds the original value of each setting, keyed by property name. Every property stays
        /// null until InitializeControls has read that setting, and the change handlers test for
        /// that null.
        /// </summary>
        List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();
        InitialValues iniVal = new InitialValues();
        
        /// <summary>
        /// Number of settings that currently differ from the original. Globals.SetForeColor updates
        /// it through a ref argument, lblChanges shows it, and the close prompt appears only when
        /// it is above zero.
        /// </summary>
        int intChangesAtStart = 0;
        /// <summary>
        /// Working copy of the settings rows. The controls read from it at start and write every
        /// edit straight back into it.
        /// </summary>
        public DataTable dt_EVA;
        /// <summary>
        /// Unedited snapshot of the same rows. It supplies the initial values for comparison and
        /// the values restored by Verwerfen.
        /// </summary>
        public DataTable dt_EVA_Org;
        /// <summary>
        /// Result of dt_EVA.GetChanges(), rebuilt after every edit and bound to dg_CHG.
        /// </summary>
        public DataTable dt_CHG;
        /// <summary>
        /// Grid owned by the caller that lists pending changes; the form subscribes to its row
        /// events to refresh the counter label.
        /// </summary>
        public DataGridView dg_CHG;
        //IMPORTANT for event handling to communicate with frmAutomat 2 / respectively frmAutomat2 into frmAutomat
        public ClassVenCube objVenCube;
        /// <summary>
        /// Write and discard objects taken from the caller's parameter block; the code here only
        /// stores them.
        /// </summary>
        private WriteChanges objWriteChanges;
        private WriteChangesOnline objWriteChangesOnline;
        private DiscardChanges objDiscardChanges;
        private DiscardChangesOnline objDiscardChangesOnline;
        //End of: interaction

        public frmCredit(ref FormCallerParameter p_FCP)
        {
            // Controls must exist before the permission, translation and combo box helpers below
            // can walk them.
            InitializeComponent();

            // Hooks right-click handlers onto the form and the menu, so Form_MouseDown and
            // tsmiMenu_MouseDown can open the permission dialog for a control or menu item.
            Globals.AddPermissionEventHandlers(this, this.menuStrip1, new MouseEventHandler(Form_MouseDown), new MouseEventHandler(tsmiMenu_MouseDown));

            // When no license string comes back, the form closes itself straight away from inside
            // its own constructor.
            if (Globals.GetLicense() == "") this.Close();

            Globals.HandlePermissions(this, toolTip1, true);
            Globals.HandleTranslations(this, toolTip1);

            // The tables and grid are the caller's own objects, so every edit made here shows up
            // in them directly.
            dt_EVA = p_FCP.p_dt_EVA;
            dt_CHG = p_FCP.p_dt_CHG;
            dg_CHG = p_FCP.p_dg_c;
            dt_EVA_Org = p_FCP.p_dt_EVA_Org;

            // Combo boxes need their data sources before InitializeControls can select entries by
            // SelectedValue. Translation runs after filling so that it works on the display names.
            FillComboBoxes();
            Globals.FillComboBoxesWithTranslation(this);

            // Runs while every iniVal property is still null. The selection and check events it
            // raises therefore skip their write-back, and the table is not marked as changed just
            // by opening the form.
            InitializeControls(dt_EVA);

            objWriteChanges = p_FCP.WriteChanges;
            objDiscardChanges = p_FCP.DiscardChanges;
            objDiscardChangesOnline = p_FCP.DiscardChangesOnline;
            objWriteChangesOnline = p_FCP.WriteChangesOnline;
            objVenCube = p_FCP.p_objVenCube;
            // In editor mode the version-based permissions are not applied and the change counter
            // label is hidden.
            if (!Globals.isEditorMode)
            {
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
            else
            {
                lblChanges.Visible = false;
            }
            // Rebinding dg_CHG in HandleChanges raises these row events, and they are the point
            // where the counter label is refreshed after an edit.
            dg_CHG.RowsRemoved += new DataGridViewRowsRemovedEventHandler(On_dg_CHG_RowsRemoved);
            dg_CHG.RowsAdded += new DataGridViewRowsAddedEventHandler(On_dg_CHG_RowsAdded);
        }

        //EVENTS

        private void On_dg_CHG_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // The label only shows the counter kept by SetForeColor. The number of rows removed
            // from the grid plays no part in it.
            try
            {
                string strChg = "Änderungen: ";
                lblChanges.Text = strChg + this.intChangesAtStart.ToString();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 101, "On_dg_CHG_RowsRemoved", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "On_dg_CHG_RowsRemoved", "");
            }
        }

        /// <summary>
        /// Same refresh as for removed rows: the label shows intChangesAtStart no matter how many
        /// rows were added.
        /// </summary>
        private void On_dg_CHG_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                string strChg = "Änderungen: ";
                lblChanges.Text = strChg + this.intChangesAtStart.ToString();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 115, "On_dg_CHG_RowsAdded", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmAutomat", "On_dg_CHG_RowsAdded", "");
            }
        }
        //END OF: EVENTS

        //FUNCTIONS/ROUTINES

        private void InitializeControls(DataTable p_dt)
        {

            // Declared outside the try block so the label is updated after the catch as well, even
            // when reading a setting failed partway through.
            string strChg;

            // Each block below does the same four things. It finds the setting's row by its keys,
            // enables or disables label and control by whether a row exists, and shows the row's
            // value. It then stores the original from dt_EVA_Org in iniVal and lets SetForeColor
            // mark the label and count a difference.
            try
            {
                string strValue = "";
                Language lng = Globals.Languages.Find(x => x.ShortCut == Globals.Language);

                string strSQL = "Column1 = 'MA5' AND Column2 = 'GW99'";  //#B2P-11
                // DataTable.Select returns an empty array when nothing matches, so a missing
                // setting leads to the disabled, empty branch and not to an exception.
                System.Data.DataRow[] myRows = p_dt.Select(strSQL);

                EnableDisableControlAndLabel(Enumerable.Count(myRows), lbl_Kreditsystem, cmbKreditsystem);
                if ((Enumerable.Count(myRows) > 0))
                {
                    DataRow dr = myRows[0];
                    strValue = dr.ItemArray[3].ToString();
                    // Selects by ValueMember. The stored value must match one of the Value strings
                    // from FillComboBoxes, "0" to "3", or no item is selected.
                    this.cmbKreditsystem.SelectedValue = strValue;
                    // iniVal is assigned only after the control has been set. On the first call,
                    // the SelectedIndexChanged event raised by the line above therefore still sees
                    // a null iniVal and does not write back.
                    iniVal.Kreditsystem = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.Kreditsystem, strValue, lbl_Kreditsystem, lblChanges, ref this.intChangesAtStart);
                }
                else
                {
                    // Clears the selection when the machine has no row for this setting; the combo
                    // box was disabled just above.
                    this.cmbKreditsystem.SelectedIndex = -1;
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'AWI'";
                myRows = p_dt.Select(strSQL);

                EnableDisableControlAndLabel(Enumerable.Count(myRows), lbl_MA5_AWI_02, chkMA5_AWI_02);
                if ((Enumerable.Count(myRows) > 0))
                {
                    DataRow dr = myRows[0];
                    // This setting keeps its value in item index 4, not 3, and writes go back to
                    // index 4 as well.
                    strValue = dr.ItemArray[4].ToString();
                    // The stored text is read as a number and any non-zero value checks the box,
                    // so "1" gives checked and "0" unchecked. An empty value leaves the box
                    // unchecked.
                    if (strValue.Trim() != "") chkMA5_AWI_02.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else chkMA5_AWI_02.Checked = false;
                    iniVal.MA5_AWI_02 = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.MA5_AWI_02, strValue, lbl_MA5_AWI_02, lblChanges, ref this.intChangesAtStart);
                }
                else
                {
                    chkMA5_AWI_02.Checked = false;
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'GW133'";
                myRows = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(Enumerable.Count(myRows), lbl_CashSalesCredit, chkCashSalesCredit);
                // Unlike the other blocks, this one also needs a non-null value in item index 4; a
                // row with DBNull there is handled like a missing row.
                if ((Enumerable.Count(myRows) > 0) && myRows[0].ItemArray[4] != DBNull.Value)
                {
                    DataRow dr = myRows[0];
                    strValue = dr.ItemArray[4].ToString();
                    if (strValue.Trim() != "") chkCashSalesCredit.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else chkCashSalesCredit.Checked = false;
                    iniVal.CashSalesCredit = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.CashSalesCredit, strValue, lbl_CashSalesCredit, lblChanges, ref this.intChangesAtStart);
                    // Enables both again explicitly, on top of what EnableDisableControlAndLabel
                    // did for the row count.
                    chkCashSalesCredit.Enabled = true;
                    lbl_CashSalesCredit.Enabled = true;
                }
                else
                {
                    chkCashSalesCredit.Checked = false;
                    // Keeps label and checkbox disabled when the value is DBNull, even though a
                    // row exists.
                    chkCashSalesCredit.Enabled = false;
                    lbl_CashSalesCredit.Enabled = false;
                }

                // This setting is found by Column1 alone, with no Column2 condition, and only the
                // first matching row is used.
                strSQL = "Column1 = 'MA1' ";
                myRows = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(Enumerable.Count(myRows), lbl_Verkaufsmodus, cmbVerkaufsmodus);
                if ((Enumerable.Count(myRows) > 0))
                {
                    DataRow dr = myRows[0];
                    strValue = dr.ItemArray[3].ToString();
                    this.cmbVerkaufsmodus.SelectedValue = strValue;
                    iniVal.Verkaufsmodus = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.Verkaufsmodus, strValue, lbl_Verkaufsmodus, lblChanges, ref this.intChangesAtStart);
                }
                else
                {
                    cmbVerkaufsmodus.SelectedIndex = -1;
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'GW94'";
                myRows = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(Enumerable.Count(myRows), lbl_Rueckgabe, cmbRueckgabe);
                if ((Enumerable.Count(myRows) > 0))
                {
                    DataRow dr = myRows[0];
                    strValue = dr.ItemArray[3].ToString();
                    this.cmbRueckgabe.SelectedValue = strValue;
                    iniVal.Rueckgabe = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.Rueckgabe, strValue, lbl_Rueckgabe, lblChanges, ref this.intChangesAtStart);
                }
                else
                {
                    cmbRueckgabe.SelectedIndex = -1;
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'GW75'";
                myRows = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(Enumerable.Count(myRows), lbl_RueckgabeFehler, chkRueckgabeFehler);
                if ((Enumerable.Count(myRows) > 0))
                {
                    DataRow dr = myRows[0];
                    // This checkbox reads item index 3, unlike the other two checkboxes, which use
                    // index 4.
                    strValue = dr.ItemArray[3].ToString();
                    if (strValue.Trim() != "") chkRueckgabeFehler.Checked = Convert.ToBoolean(Convert.ToInt16(strValue));
                    else chkRueckgabeFehler.Checked = false;
                    iniVal.RueckgabeF = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.RueckgabeF, strValue, lbl_RueckgabeFehler, lblChanges, ref this.intChangesAtStart);
                }
                else
                {
                    chkRueckgabeFehler.Checked = false;
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'LIM'";
                myRows = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(Enumerable.Count(myRows), lbl_MaxKreditAnz, cmbMaxKreditAnz);
                if ((Enumerable.Count(myRows) > 0))
                {
                    DataRow dr = myRows[0];
                    strValue = dr.ItemArray[3].ToString();
                    // Same selection by ValueMember as above; the stored value must be "0", "1" or
                    // "2" to match an entry.
                    this.cmbMaxKreditAnz.SelectedValue = strValue;
                    iniVal.MaxKreditAnz = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.MaxKreditAnz, strValue, lbl_MaxKreditAnz, lblChanges, ref this.intChangesAtStart);
                }
                else
                {
                    cmbMaxKreditAnz.SelectedIndex = -1;
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'GW2'";
                myRows = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(Enumerable.Count(myRows), lbl_MaxKredit, txtMaxKredit);
                if ((Enumerable.Count(myRows) > 0))
                {
                    DataRow dr = myRows[0];
                    strValue = dr.ItemArray[3].ToString();
                    // Damit bei Eingabe von 6,2 auch 6,2 dargestellt wird und nicht 0,062 -> Änderung 11.04.2022 Fehler aus der Hardware
                    if (strValue.Trim() != "")
                    {
                        // The table stores whole cents. For example, "620" divided by 100 gives
                        // 6.20, which the "0.00" format shows with the current culture's decimal
                        // separator, so "6,20" under a German culture. A non-numeric value makes
                        // Convert.ToDecimal throw, and the catch below then skips the remaining
                        // settings.
                        decimal iCent = Convert.ToDecimal(strValue) / 100;
                        txtMaxKredit.Text = iCent.ToString("0.00");
                    }
                    else
                        txtMaxKredit.Text = strValue;
                    // Ende
                    iniVal.MaxKredit = getIniVal_Org(3, strSQL);
                    // The comparison uses the raw cents string from the table, not the formatted
                    // text shown in the box.
                    Globals.SetForeColor(iniVal.MaxKredit, strValue, lbl_MaxKredit, lblChanges, ref this.intChangesAtStart);
                }
                else
                {
                    // Setting the text raises TextChanged; during the first load iniVal.MaxKredit
                    // is still null, so nothing is written back.
                    txtMaxKredit.Text = "";
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'GW121'";
                myRows = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(Enumerable.Count(myRows), lbl_Sperrmaske, cmbSperrmaske);
                if ((Enumerable.Count(myRows) > 0))
                {
                    DataRow dr = myRows[0];
                    strValue = dr.ItemArray[3].ToString();
                    this.cmbSperrmaske.SelectedValue = strValue;
                    iniVal.Sperrmaske = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.Sperrmaske, strValue, lbl_Sperrmaske, lblChanges, ref this.intChangesAtStart);
                }
                else
                {
                    cmbSperrmaske.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading stops the remaining settings from loading; the counter
                // label is still refreshed below.
                Logger.WriteToErrorLog(ex.Message.ToString(), 323, "InitializeControls", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmModem", "InitializeControls", "");
            }

            strChg = "Änderungen: ";
            // Shows how many settings differed from the snapshot when the form was filled, before
            // the user has changed anything.
            lblChanges.Text = strChg + this.intChangesAtStart.ToString();
        }

        /// <summary>
        /// Looks up the same filter in the unedited snapshot and returns the value at the given
        /// item index as a string. It relies on the snapshot containing the row that was just found
        /// in the working table.
        /// </summary>
        private string getIniVal_Org(int p_Index, string p_strSQL)
        {
            // Throws IndexOutOfRangeException below if the snapshot has no such row; the caller's
            // catch then handles it.
            var rowsOrg = dt_EVA_Org.Select(p_strSQL);
            DataRow row = rowsOrg[0];
            var strValue = row.ItemArray[p_Index].ToString();
            return strValue;
        }

        /// <summary>
        /// Enables the label and its control together when at least one row exists, and disables
        /// both when there are none.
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
        /// Each list pairs a display name with a stored value string. Because the values run "0",
        /// "1", "2"… in list order, the stored value and the SelectedIndex are the same number, and
        /// the change handlers rely on that when they pass SelectedIndex to SetForeColor.
        /// </summary>
        private void FillComboBoxes()
        {
            try
            {
                List<frmVenToolThin.Kreditsystem> Kreditsystem = new List<frmVenToolThin.Kreditsystem>
                {
                    new frmVenToolThin.Kreditsystem { Name = "BDV", Value = "0" },
                    new frmVenToolThin.Kreditsystem { Name = "MDB", Value = "1" },
                    new frmVenToolThin.Kreditsystem { Name = "ohne Kreditsystem", Value = "2" },
                    new frmVenToolThin.Kreditsystem { Name = "EXE", Value = "3" }
                };
                // SetCMB_Datasource leaves the box with no selection, so nothing is selected until
                // InitializeControls sets a value.
                SetCMB_Datasource(cmbKreditsystem, Kreditsystem);

                List<frmVenToolThin.Verkaufsmodus> Verkaufsmodus = new List<frmVenToolThin.Verkaufsmodus>
                {
                    new frmVenToolThin.Verkaufsmodus { Name = "Singlevend", Value = "0" },
                    new frmVenToolThin.Verkaufsmodus { Name = "Multivend", Value = "1" },
                    new frmVenToolThin.Verkaufsmodus { Name = "Singlevend + Kaufzwang", Value = "2" },
                    new frmVenToolThin.Verkaufsmodus { Name = "Multivend + Kaufzwang", Value = "3" }
                };
                SetCMB_Datasource(cmbVerkaufsmodus, Verkaufsmodus);

                List<frmVenToolThin.Rueckgabe> Rueckgabe = new List<frmVenToolThin.Rueckgabe>
                {
                    new frmVenToolThin.Rueckgabe { Name = "automatisch", Value = "0" },
                    new frmVenToolThin.Rueckgabe { Name = "manuell", Value = "1" }
                };
                SetCMB_Datasource(cmbRueckgabe, Rueckgabe);

                List<frmVenToolThin.MaxKreditAnz> MaxKreditAnz = new List<frmVenToolThin.MaxKreditAnz>
                {
                    new frmVenToolThin.MaxKreditAnz { Name = "kein Limit", Value = "0" },
                    new frmVenToolThin.MaxKreditAnz { Name = "abhängig vom max. Schein", Value = "1" },
                    new frmVenToolThin.MaxKreditAnz { Name = "Limit ist eingetragener Wert", Value = "2" }
                };
                SetCMB_Datasource(cmbMaxKreditAnz, MaxKreditAnz);

                List<frmVenToolThin.Sperrmaske> Sperrmaske = new List<frmVenToolThin.Sperrmaske>
                {
                    new frmVenToolThin.Sperrmaske { Name = "Automat", Value = "0" },
                    new frmVenToolThin.Sperrmaske { Name = "VenCube", Value = "1" }
                };
                SetCMB_Datasource(cmbSperrmaske, Sperrmaske);

                // Translates the display names and writes a translation file based on
                // ListComboBoxes_JSON_Actual_in_Form, after all five boxes have been filled.
                Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);
                Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 438, "FillComboBoxes", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmModem", "FillComboBoxes", "");
            }
        }

        /// <summary>
        /// Binds the list with Name shown and Value as SelectedValue. DropDownList stops free text,
        /// so only listed values can be chosen.
        /// </summary>
        private void SetCMB_Datasource(ComboBox cmb, Object dataSource)
        {

            try
            {
                cmb.DataSource = dataSource;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "Value";
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                // Clearing the selection raises SelectedIndexChanged; the handlers return early
                // because iniVal is still null and SelectedItem is null.
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 461, "SetCMB_Datasource", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmModem", "SetCMB_Datasource", "");
            }
        }

        /// <summary>
        /// Right-click on any control hooked by AddPermissionEventHandlers opens the permission
        /// dialog for that control at the mouse position, but only when License_Value is "5". Any
        /// other button is ignored.
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            // The sender is cast to Control, so this handler must only be attached
                            // to controls; menu items go through tsmiMenu_MouseDown.
                            frmCtrlPermission objfrmCtrlPermission = new frmCtrlPermission((Control)sender, toolTip1);
                            objfrmCtrlPermission.Location = Cursor.Position;
                            objfrmCtrlPermission.ShowDialog();
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 488, "Form_MouseDown", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmCredit", "Form_MouseDown", "");
            }
        }

        /// <summary>
        /// Menu version of Form_MouseDown. It casts the sender to ToolStripMenuItem and also passes
        /// the form to the permission dialog.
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
                            frmCtrlPermission objfrmCtrlPermission = new frmCtrlPermission(this, (ToolStripMenuItem)sender, toolTip1);
                            objfrmCtrlPermission.Location = Cursor.Position;
                            objfrmCtrlPermission.ShowDialog();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 518, "tsmiMenu_MouseDown", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmCredit", "tsmiMenu_MouseDown", "");
            }
        }

        private void frmCredit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Finds the setting's row by one, two or three key columns, writes the new value into the
        /// given item index of the first match, and passes the result to HandleChanges. The keys
        /// must be given from left to right: Column1, then Column2, then Column3. Any other mix
        /// shows an error message and writes nothing.
        /// </summary>
        private void setComboTextAndCheckBoxValue(string p_value, string p_iniVal, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            DataRow[] myRows = null;

            try
            {
                if (p_Column1 != null && p_Column2 != null && p_Column3 != null)
                {
                    // The keys are joined straight into a DataTable filter expression between
                    // single quotes.
                    myRows = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'");
                }
                else if (p_Column1 != null && p_Column2 != null && p_Column3 == null)
                {
                    myRows = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'");
                }
                else if (p_Column1 != null && p_Column2 == null && p_Column3 == null)
                {
                    myRows = dt_EVA.Select("Column1 = '" + p_Column1 + "'");
                }
                else
                {
                    // Reached when Column1 is null or Column3 is given without Column2; myRows
                    // stays null and the row write below is skipped.
                    MessageBox.Show("Hier stimmt was nicht. frmCredit setValue");
                }

                if (myRows != null && Enumerable.Count(myRows) > 0)
                {
                    DataRow dr = myRows[0];
                    // Writing a value into a row marks it Modified, even when the value is the
                    // same as before.
                    dr[p_index] = p_value;
                    HandleChanges(dr, p_iniVal, p_value);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 562, "setComboTextAndCheckBoxValue", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmCredit", "setValue", "");
            }
        }

        /// <summary>
        /// When the new value equals the initial one, CheckChanges may return the row to Unchanged
        /// so it no longer appears as a change. In every case the change table is then rebuilt and
        /// rebound to the grid.
        /// </summary>
        private void HandleChanges(DataRow a, string initialVal, string value)
        {
            try
            {
                // The comparison is an exact string match. For example, a stored "620" against a
                // new "620" leads to the check, while "0620" does not.
                if (initialVal == value)
                {
                    CheckChanges(a);
                }
                // GetChanges returns null when no row is Added, Modified or Deleted, and the grid
                // is then bound to null.
                dt_CHG = dt_EVA.GetChanges();
                dg_CHG.DataSource = dt_CHG;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 583, "HandleChanges", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmCredit", "HandleChanges", "");
            }
        }

        /// <summary>
        /// Compares the Original and Current versions of every column of the row as strings. Only
        /// when none of them differ does it call RejectChanges, which sets the row back to
        /// Unchanged. A row where any other column still differs keeps its Modified state.
        /// </summary>
        private void CheckChanges(DataRow a)
        {
            bool checkRec = false;
            try
            {
                for (int i = 0; i < a.ItemArray.Length; i++)
                {
                    // Reading the Original version throws for a row that has none, such as a newly
                    // added row; the catch below handles it.
                    if (a[i, DataRowVersion.Original].ToString() != a[i, DataRowVersion.Current].ToString())
                    {
                        checkRec = true;
                    }
                }
                if (!checkRec) a.RejectChanges();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 606, "CheckChanges", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmCredit", "CheckChanges", "");
            }
        }

        /// <summary>
        /// Finds the row the same way as setComboTextAndCheckBoxValue, but hands the typed text to
        /// HandleEuro. HandleEuro converts the amount to cents before writing it and names the
        /// initial value by property name.
        /// </summary>
        private void setCurrencyTextBoxValue(string p_value, string p_iniVal_Name, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            DataRow[] myRows = null;

            try
            {
                if (p_Column1 != null && p_Column2 != null && p_Column3 != null)
                {
                    myRows = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'");
                }
                else if (p_Column1 != null && p_Column2 != null && p_Column3 == null)
                {
                    myRows = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'");
                }
                else if (p_Column1 != null && p_Column2 == null && p_Column3 == null)
                {
                    myRows = dt_EVA.Select("Column1 = '" + p_Column1 + "'");
                }
                else
                {
                    MessageBox.Show("Hier stimmt was nicht. frmCredit setValue");
                }

                if (myRows != null && Enumerable.Count(myRows) > 0)
                {
                    DataRow dr = myRows[0];
                    HandleEuro(dr, p_value, p_iniVal_Name, p_index);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 645, "setCurrencyTextBoxValue", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmCredit", "setValue", "");
            }
        }
        /// <summary>
        /// Turns the typed amount into whole cents, writes it into the row, and compares it with
        /// the initial value named by p_iniVal_Name. Empty input becomes "0" and a trailing comma
        /// is dropped first. For example, "6," becomes "6", then 600; "6,2" becomes 6.2 under a
        /// German culture, then 620.
        /// </summary>
        private void HandleEuro(DataRow p_Row, string p_value, string p_iniVal_Name, int p_RowIndex)
        {
            try
            {
                if (p_value.Trim() == "")
                {
                    p_value = "0";
                }
                // Called after the empty check, so p_value has at least one character here and
                // Substring cannot go out of range.
                if (p_value.Substring(p_value.Length - 1, 1) == ",")
                {
                    p_value = p_value.Substring(0, p_value.Length - 1);
                    if (p_value.Trim() == "") p_value = "0";
                }

                // Damit bei Eingabe von 6,2 auch 6,2 dargestellt wird und nicht 0,062 -> Änderung 11.04.2022 Fehler aus der Hardware
                p_value = Convert.ToString(Convert.ToInt32(Convert.ToDecimal(p_value) * 100)); // .(Punkt) muss bei der DI5 geschrieben werden -> WICHTIG!!!
                // Ende

                p_Row[p_RowIndex] = p_value;
                // Reads the named property of iniVal by reflection, so the name passed in, such as
                // "MaxKredit", must match an InitialValues property exactly. An unknown name gives
                // a null PropertyInfo and a NullReferenceException below.
                PropertyInfo piShoppingCartItem = typeof(InitialValues).GetProperty(p_iniVal_Name);
                HandleChanges(p_Row, (string)piShoppingCartItem.GetValue(iniVal, null), p_value);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 672, "HandleEuro", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmCredit", "HandleEuro", "");
            }
        }

        //END OF: FUNCTIONS/ROUTINES

        //EVENTS

        private void cmbKreditsystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null initial value means InitializeControls has not yet read this setting, so
            // selection changes made during loading are not written into the table.
            if (iniVal.Kreditsystem != null)
            {
                // SelectedItem is null while the selection is cleared, for example after
                // SetCMB_Datasource, and then there is nothing to write.
                if (cmbKreditsystem.SelectedItem != null)
                {
                    // Writes the chosen Value into item index 3 of the MA5/GW99 row.
                    setComboTextAndCheckBoxValue(((frmVenToolThin.Kreditsystem)cmbKreditsystem.SelectedItem).Value.ToString(), iniVal.Kreditsystem.ToString(), 3, "MA5", "GW99");
                    // Passes SelectedIndex where the stored value is expected; this works because
                    // the list values "0"–"3" are in index order.
                    Globals.SetForeColor(iniVal.Kreditsystem, (cmbKreditsystem.SelectedIndex).ToString(), lbl_Kreditsystem, lblChanges, ref this.intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// Same null guard as the combo boxes. The checkbox state is written as "1" or "0" into
        /// item index 4 of the MA5/AWI row.
        /// </summary>
        private void chkMA5_AWI_02_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_AWI_02 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_AWI_02.Checked).ToString(), iniVal.MA5_AWI_02.ToString(), 4, "MA5", "AWI");
                Globals.SetForeColor(iniVal.MA5_AWI_02, ((CheckBox)sender).Checked ? "1" : "0", lbl_MA5_AWI_02, lblChanges, ref this.intChangesAtStart);
            }
        }

        /// <summary>
        /// Writes "1" or "0" into item index 4 of the MA5/GW133 row, once the initial value has
        /// been loaded.
        /// </summary>
        private void chkCashSalesCredit_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.CashSalesCredit != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkCashSalesCredit.Checked).ToString(), iniVal.CashSalesCredit.ToString(), 4, "MA5", "GW133");
                Globals.SetForeColor(iniVal.CashSalesCredit, ((CheckBox)sender).Checked ? "1" : "0", lbl_CashSalesCredit, lblChanges, ref this.intChangesAtStart);
            }
        }
        /// <summary>
        /// Passes Column1 only, so the write goes to the first row whose Column1 is MA1, the same
        /// row InitializeControls read.
        /// </summary>
        private void cmbVerkaufsmodus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.Verkaufsmodus != null)
            {
                if (cmbVerkaufsmodus.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((frmVenToolThin.Verkaufsmodus)cmbVerkaufsmodus.SelectedItem).Value.ToString(), iniVal.Verkaufsmodus.ToString(), 3, "MA1");
                    Globals.SetForeColor(iniVal.Verkaufsmodus, (cmbVerkaufsmodus.SelectedIndex).ToString(), lbl_Verkaufsmodus, lblChanges, ref this.intChangesAtStart);
                }
            }
        }
        /// <summary>
        /// Writes the chosen Value, "0" for automatisch or "1" for manuell, into item index 3 of
        /// the MA5/GW94 row.
        /// </summary>
        private void cmbRueckgabe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.Rueckgabe != null)
            {
                if (cmbRueckgabe.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((frmVenToolThin.Rueckgabe)cmbRueckgabe.SelectedItem).Value.ToString(), iniVal.Rueckgabe.ToString(), 3, "MA5", "GW94");
                    Globals.SetForeColor(iniVal.Rueckgabe, (cmbRueckgabe.SelectedIndex).ToString(), lbl_Rueckgabe, lblChanges, ref this.intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// Writes the checkbox as "1" or "0" into item index 3 of the MA5/GW75 row, the same index
        /// InitializeControls reads for this setting.
        /// </summary>
        private void chkRueckgabeFehler_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.RueckgabeF != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkRueckgabeFehler.Checked).ToString(), iniVal.RueckgabeF.ToString(), 3, "MA5", "GW75");
                Globals.SetForeColor(iniVal.RueckgabeF, ((CheckBox)sender).Checked ? "1" : "0", lbl_RueckgabeFehler, lblChanges, ref this.intChangesAtStart);
            }
        }

        /// <summary>
        /// Writes the chosen Value, from "0" to "2", into item index 3 of the MA5/LIM row.
        /// </summary>
        private void cmbMaxKreditAnz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.MaxKreditAnz != null)
            {
                if (cmbMaxKreditAnz.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((frmVenToolThin.MaxKreditAnz)cmbMaxKreditAnz.SelectedItem).Value.ToString(), iniVal.MaxKreditAnz.ToString(), 3, "MA5", "LIM");
                    Globals.SetForeColor(iniVal.MaxKreditAnz, (cmbMaxKreditAnz.SelectedIndex).ToString(), lbl_MaxKreditAnz, lblChanges, ref this.intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// Drops any key that is not a digit, a control key such as Backspace, or a punctuation
        /// character. Punctuation is let through so that a comma or point can be typed as decimal
        /// separator.
        /// </summary>
        private void txtMaxKredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows to the digit to be enetered into the textBox and the BackSpace button
            try
            {
                // Setting Handled to true stops the character from reaching the text box.
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar)) //KeyChar returns letter in curr KeyboardLayot, KeyCode returns key (D1-D9) NOT KEY as Char --> UPPERCASE
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 774, "txtMaxKredit_KeyPress", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmCredit", "TxtMaxKredit_KeyPress", "");
            }
        }

        /// <summary>
        /// Every keystroke writes the amount into the table in cents, then colours the label by
        /// comparing its own cents value with the initial one.
        /// </summary>
        private void txtMaxKredit_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.MaxKredit != null)
            {
                setCurrencyTextBoxValue(txtMaxKredit.Text, "MaxKredit", 3, "MA5", "GW2");
                int iCent = 0;
                decimal dEuro;
                if (txtMaxKredit.Text != "" && decimal.TryParse(txtMaxKredit.Text, out dEuro))
                {
                    // The cast drops any fraction of a cent, while HandleEuro uses
                    // Convert.ToInt32, which rounds to the nearest whole number with ties going to
                    // the even one. For example, 6.215 gives 621 here and 622 there.
                    iCent = (int)(dEuro * 100);
                }
                // Text that cannot be parsed, or an empty box, is compared as 0 cents.
                Globals.SetForeColor(iniVal.MaxKredit, iCent.ToString(), lbl_MaxKredit, lblChanges, ref this.intChangesAtStart);
            }
        }

        /// <summary>
        /// Whatever ValidateTextBoxRange returns goes straight into e.Cancel, and true keeps the
        /// focus in the box. The check is skipped while iniVal.MaxKredit is still null, during the
        /// initial load.
        /// </summary>
        private void txtMaxKredit_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.MaxKredit != null) //Wenn es iniVal noch nicht gibt, dann wird gerade mit divesen Steuerelement und mit SetValue-Methode die Controls intialisiert
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtMaxKredit.Text, 0, 65535, false);
            }
        }

        /// <summary>
        /// Writes the chosen Value, "0" or "1", into item index 3 of the MA5/GW121 row.
        /// </summary>
        private void cmbSperrmaske_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.Sperrmaske != null)
            {
                if (cmbSperrmaske.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((frmVenToolThin.Sperrmaske)cmbSperrmaske.SelectedItem).Value.ToString(), iniVal.Sperrmaske.ToString(), 3, "MA5", "GW121");
                    Globals.SetForeColor(iniVal.Sperrmaske, (cmbSperrmaske.SelectedIndex).ToString(), lbl_Sperrmaske, lblChanges, ref this.intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// Fills the controls again from the unedited snapshot. iniVal is set by now, so each
        /// control event writes the original value back into dt_EVA. HandleChanges then finds it
        /// equal to the initial value and rejects the row's changes where no other column differs.
        /// </summary>
        private void cmdDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                // InitializeControls also overwrites iniVal from the snapshot and may add to the
                // counter through SetForeColor; the next line resets the counter afterwards.
                InitializeControls(dt_EVA_Org);
                intChangesAtStart = 0;
                string strChg = "Änderungen: ";
                lblChanges.Text = strChg + this.intChangesAtStart.ToString();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 852, "cmdDiscard_Click", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmCredit", "cmdClose_Click", "");
            }
        }

        /// <summary>
        /// Closing is the only action of Übernehmen; the edits are already in dt_EVA. Because the
        /// button is then the active control, FormClosing skips the question.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 865, "cmdClose_Click", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmCredit", "cmdClose_Click", "");
            }
        }

        /// <summary>
        /// Asks about pending changes only when the form is closed by something other than a
        /// button, such as the window's close box, and only when the counter is above zero.
        /// </summary>
        private void frmCredit_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A button being the active control, for example after Übernehmen or Verwerfen,
                // lets the form close with no question and keeps dt_EVA as it is.
                if ((sender as Form).ActiveControl is Button)
                {
                }
                else
                {
                    if (intChangesAtStart > 0)
                    {
                        DialogResult result = MessageBox.Show("Möchten Sie die Daten übernehmen?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        // Yes closes and keeps the edits that are already in dt_EVA.
                        if (result == DialogResult.Yes)
                        {
                            e.Cancel = false;
                        }
                        else if (result == DialogResult.No)
                        {
                            // No restores the original values through the discard routine, then
                            // lets the form close.
                            cmdDiscard_Click(this, null);
                        }
                        else
                        {
                            // Cancel, or closing the message box, keeps the form open.
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 901, "frmCredit_FormClosing", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCredit.cs");
                Globals.GetErrorMessageBox(ex, "frmCredit", "frmAutomat_FormClosing", "");
            }
        }
        //END OF: EVENTS
    }
}
