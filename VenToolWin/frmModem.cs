/*
 * Shows modem data read from rows of a shared DataTable keyed by Column1 "MA5" and Column2 "MD1",
 * "MD2" or "MD4", and lets the user edit two settings kept in the MA5/MD4 row through combo boxes.
 * The constructor takes the working table, the original table, the change table and the change
 * grid from the caller's FormCallerParameter, fills the combo lists and then loads the controls,
 * counting the values that already differ from the originals. Each new combo selection is written
 * straight into dt_EVA, after which the change grid is rebuilt from GetChanges and a row that
 * matches its original again is rolled back. Discard reloads the controls from the original table,
 * and closing asks what to do when changes are counted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static VenToolWin.frmVenToolThin;

namespace VenToolWin
{
    public partial class frmModem : Form
    {
        /// <summary>
        /// dt_EVA is the working table that edits are written into, dt_EVA_Org holds the values
        /// used as the baseline for comparison, and dt_CHG receives the result of
        /// dt_EVA.GetChanges().
        /// </summary>
        public DataTable dt_EVA, dt_EVA_Org, dt_CHG;
        /// <summary>
        /// Grid owned by the caller that shows the pending changes; HandleChanges rebinds it after
        /// every edit.
        /// </summary>
        public DataGridView dg_CHG;
        public ClassVenCube objVenCube;
        private WriteChanges objWriteChanges;
        private WriteChangesOnline objWriteChangesOnline;
        private DiscardChanges objDiscardChanges;
        private DiscardChangesOnline objDiscardChangesOnline;
        /// <summary>
        /// Passed to the Globals translation helpers in FillComboBoxes, which collect and write the
        /// combo box translation entries of this form.
        /// </summary>
        List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();
        /// <summary>
        /// Holds the original SSL and network values; they stay null until InitializeControls sets
        /// them, and the selection handlers ignore events while they are null.
        /// </summary>
        InitialValues iniVal = new InitialValues();
        /// <summary>
        /// Number of changed fields, updated through ref by Globals.SetForeColor, shown in
        /// lblChanges and checked when the form closes.
        /// </summary>
        Int32 intChangesAtStart = 0;

        /// <summary>
        /// Parameterless constructor that only builds the controls, without data, permissions or
        /// translations.
        /// </summary>
        public frmModem()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The parameter is taken by ref, but only its members are read here.
        /// </summary>
        public frmModem(ref FormCallerParameter p_FCP)
        {
            InitializeComponent();
            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);

            // If no license key is available, the form cannot be opened.
            if (Globals.GetLicense() == "")
                Close();

            // Activated or disable MenuItems and controls in dependence of permission.
            Globals.HandlePermissions(this, toolTip1, true);

            // Load translations / Übersetzungen laden
            Globals.HandleTranslations(this, toolTip1);

            // The tables must be assigned before FillComboBoxes and InitializeControls, because
            // InitializeControls reads dt_EVA and getIniVal_Org reads dt_EVA_Org.
            dt_EVA = p_FCP.p_dt_EVA;
            dt_CHG = p_FCP.p_dt_CHG;
            dg_CHG = p_FCP.p_dg_c;
            dt_EVA_Org = p_FCP.p_dt_EVA_Org;

            // The lists must be bound first, because setting SelectedValue in InitializeControls
            // only finds an item once DataSource and ValueMember are set.
            FillComboBoxes();

            Globals.FillComboBoxesWithTranslation(this);

            // Controls werden abhängig von dt_EVA mit Werten gefüllt. Dabei werden alle Werte auch in dt_EVA_ORG zur Verfügung gestellt.
            InitializeControls(dt_EVA);

            // Get the object which can write changes to the database
            objWriteChanges = p_FCP.WriteChanges;
            objDiscardChanges = p_FCP.DiscardChanges;
            objDiscardChangesOnline = p_FCP.DiscardChangesOnline;
            objWriteChangesOnline = p_FCP.WriteChangesOnline;

            objVenCube = p_FCP.p_objVenCube;

            if (!Globals.isEditorMode)
            {
                // Set ShortCut and Click for MenuItems and Buttons. And DropDown for MenuStrip. And Show/Hide MenuStrip if in Customer Mode.
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
            else
            {
                // In editor mode the change counter is hidden.
                lblChanges.Visible = false;
            }
        }

        /// <summary>
        /// p_dt is searched only for the MD4 combo values; the three read-only text boxes are
        /// always filled from dt_EVA.
        /// </summary>
        private void InitializeControls(DataTable p_dt)
        {
            String strLblChangesText;
            try
            {
                string value = "";

                // The language entry found here is not used further in this method.
                var Lang = Globals.Languages.Find(x => x.ShortCut == Globals.Language);


                // The first MA5/MD1 row supplies the text in its fourth column; without such a row
                // the box is disabled and cleared.
                DataRow[] Table_dr = dt_EVA.Select("Column1 = " + "'" + "MA5" + "' AND Column2 = '" + "MD1" + "'");
                if (Table_dr.Count() > 0)
                {
                    MA5_MD1_01.Enabled = true;
                    var dr = Table_dr[0];
                    {
                        value = (dr.ItemArray[3].ToString());
                        MA5_MD1_01.Text = (value);
                    }
                }
                else
                {
                    MA5_MD1_01.Enabled = false;
                    MA5_MD1_01.Text = "";
                }
                // Same MA5/MD1 row, this time the fifth column.
                Table_dr = dt_EVA.Select("Column1 = " + "'" + "MA5" + "' AND Column2 = '" + "MD1" + "'");
                if (Table_dr.Count() > 0)
                {
                    MA5_MD1_02.Enabled = true;
                    var dr = Table_dr[0];
                    {
                        value = (dr.ItemArray[4].ToString());
                        MA5_MD1_02.Text = (value);
                    }
                }
                else
                {
                    MA5_MD1_02.Enabled = false;
                    MA5_MD1_02.Text = "";
                }
                Table_dr = dt_EVA.Select("Column1 = " + "'" + "MA5" + "' AND Column2 = '" + "MD2" + "'");
                if (Table_dr.Count() > 0)
                {
                    MA5_MD2_02.Enabled = true;
                    var dr = Table_dr[0];
                    {
                        value = (dr.ItemArray[4].ToString());
                        // A trailing "F" (either case) is removed before display, e.g. "1234F"
                        // becomes "1234"; an empty value skips the check.
                        if (value.Length > 0 && value.Substring(value.Length - 1, 1).ToUpper() == "F")
                        {
                            value = value.Substring(0, value.Length - 1);
                        }
                        MA5_MD2_02.Text = (value);
                    }
                }
                else
                {
                    MA5_MD2_02.Enabled = false;
                    MA5_MD2_02.Text = "";
                }
                String strSQL = "Column1 = '" + "MA5" + "' AND Column2 = '" + "MD4" + "'";
                DataRow[] DataTable_DataRows = p_dt.Select(strSQL);
                // Label and combo are enabled only when an MA5/MD4 row exists.
                EnableDisableControlAndLabel(DataTable_DataRows.Count(), lbl_SSL_Profil, cmbSSL_Profil);
                if (DataTable_DataRows.Count() > 0)
                {
                    var dr = DataTable_DataRows[0];
                    value = (dr.ItemArray[3].ToString());
                    // This runs while iniVal.SSL_Profil is still null on the first load, so the
                    // SelectedIndexChanged handler returns without writing to dt_EVA; iniVal is
                    // set only on the next line.
                    cmbSSL_Profil.SelectedValue = value;
                    // Original value from the fourth column of dt_EVA_Org; getIniVal_Org throws
                    // when that table has no matching row, and the catch below reports it.
                    iniVal.SSL_Profil = getIniVal_Org(3, strSQL);
                    // Compares original and current values, colours the label and can raise
                    // intChangesAtStart.
                    Globals.SetForeColor(iniVal.SSL_Profil, value, lbl_SSL_Profil, lblChanges, ref intChangesAtStart);
                }
                else
                    cmbSSL_Profil.SelectedIndex = -1;
                // Both combos read the same MA5/MD4 row; the network setting is in its fifth
                // column.
                strSQL = "Column1 = '" + "MA5" + "' AND Column2 = '" + "MD4" + "'";
                DataTable_DataRows = p_dt.Select(strSQL);
                EnableDisableControlAndLabel(DataTable_DataRows.Count(), lbl_Netzauswahl, cmbNetzauswahl);
                if (DataTable_DataRows.Count() > 0)
                {
                    var dr = DataTable_DataRows[0];
                    value = (dr.ItemArray[4].ToString());
                    cmbNetzauswahl.SelectedValue = value;
                    iniVal.Netzauswahl = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.Netzauswahl, value, lbl_Netzauswahl, lblChanges, ref intChangesAtStart);
                }
                else
                    cmbNetzauswahl.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 229);
                Globals.GetErrorMessageBox(ex, nameof(frmModem), nameof(InitializeControls), "");
            }
            // This runs after the try/catch, so the counter label is updated even when loading
            // failed partway.
            strLblChangesText = "Änderungen: ";
            lblChanges.Text = strLblChangesText + intChangesAtStart.ToString();
        }

        /// <summary>
        /// A row count of zero disables both label and control; any other count enables both.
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

        private void FillComboBoxes()
        {
            try
            {
                // The Value strings "0" to "2" equal each entry's position, which lets the
                // handlers pass SelectedIndex as the current value.
                List<frmVenToolThin.SSL_Profil> liste_SSL_Profil = new List<frmVenToolThin.SSL_Profil>()
            {
                new frmVenToolThin.SSL_Profil { Name = ("SSL immer aktiv"), Value = "0" },
                new frmVenToolThin.SSL_Profil { Name = ("SSL bevorzugt"), Value = "1" },
                new frmVenToolThin.SSL_Profil { Name = ("Nicht aktiv"), Value = "2" }
            };
                SetCMB_Datasource(cmbSSL_Profil, liste_SSL_Profil);
                // Here too each Value equals its index, "0" to "9".
                List<frmVenToolThin.Netzauswahl> liste_Netzauswahl = new List<frmVenToolThin.Netzauswahl>()
            {
                new frmVenToolThin.Netzauswahl { Name = ("Mode 0 (automatisch)"), Value = "0" },
                new frmVenToolThin.Netzauswahl { Name = ("Mode 1 (durch Reset gesteuert)"), Value = "1" },
                new frmVenToolThin.Netzauswahl { Name = ("Mode 2"), Value = "2" },
                new frmVenToolThin.Netzauswahl { Name = ("Mode 3"), Value = "3" },
                new frmVenToolThin.Netzauswahl { Name = ("Mode 4"), Value = "4" },
                new frmVenToolThin.Netzauswahl { Name = ("Mode 5"), Value = "5" },
                new frmVenToolThin.Netzauswahl { Name = ("Mode 6"), Value = "6" },
                new frmVenToolThin.Netzauswahl { Name = ("Mode 7"), Value = "7" },
                new frmVenToolThin.Netzauswahl { Name = ("Mode 8"), Value = "8" },
                new frmVenToolThin.Netzauswahl { Name = ("Mode 9"), Value = "9" }
                };
                SetCMB_Datasource(cmbNetzauswahl, liste_Netzauswahl);

                // Combobox-Translations
                Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);
                Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 287);
                Globals.GetErrorMessageBox(ex, nameof(frmModem), nameof(FillComboBoxes), "");
            }
        }

        /// <summary>
        /// Returns column p_Index of the first row in dt_EVA_Org matching the filter; an empty
        /// result throws IndexOutOfRangeException, which the caller has to catch.
        /// </summary>
        String getIniVal_Org(Int32 p_Index, String p_strSQL)
        {
            DataRow[] foundRows;
            foundRows = dt_EVA_Org.Select(p_strSQL);
            var dr = foundRows[0];
            {
                String value = (dr.ItemArray[p_Index].ToString());
                return value;
            }
        }
        /// <summary>
        /// Reloading from dt_EVA_Org sets each combo back to its original value, which fires the
        /// selection handlers; they write the original into dt_EVA, and CheckChanges then rejects
        /// the row if nothing else differs. The counter is set to zero afterwards.
        /// </summary>
        private void cmdDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                InitializeControls(dt_EVA_Org);
                String strLblChangesText = "Änderungen: ";
                intChangesAtStart = 0;
                lblChanges.Text = strLblChangesText + intChangesAtStart.ToString();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 341);
                Globals.GetErrorMessageBox(ex, nameof(frmAutomat), nameof(cmdClose_Click), "");
            }
        }
        /// <summary>
        /// Only closes the form; edits are already in dt_EVA. A click leaves the button as
        /// ActiveControl, so FormClosing skips the save question.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 354);
                Globals.GetErrorMessageBox(ex, nameof(frmAutomat), nameof(cmdClose_Click), "");
            }
        }

        /// <summary>
        /// Binding through the Name and Value properties of the list items; DropDownList allows no
        /// free text.
        /// </summary>
        private void SetCMB_Datasource(ComboBox cmb, Object dataSource)
        {
            try
            {
                cmb.DataSource = dataSource;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "Value";
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                // Assigning a DataSource selects the first item, so the selection is cleared until
                // InitializeControls picks the stored value.
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 375);
                Globals.GetErrorMessageBox(ex, nameof(frmModem), nameof(SetCMB_Datasource), "");
            }
        }
        /// <summary>
        /// A right click opens the permission dialog for the clicked control at the cursor, but
        /// only when Globals.License_Value is "5".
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
                            frmCtrlPermission f = new frmCtrlPermission((Control)sender, toolTip1);
                            f.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            f.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 402);
                Globals.GetErrorMessageBox(ex, nameof(frmModem), nameof(Form_MouseDown), "");
            }
        }

        /// <summary>
        /// Same as Form_MouseDown, but for menu items; sender has to be a ToolStripMenuItem or the
        /// cast throws into the catch.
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
                            frmCtrlPermission f = new frmCtrlPermission(this, (ToolStripMenuItem)sender, toolTip1);
                            f.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            f.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 432);
                Globals.GetErrorMessageBox(ex, nameof(frmModem), nameof(tsmiMenu_MouseDown), "");
            }
        }

        private void frmModem_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picking "SSL bevorzugt" writes "1" into the fourth column of the MA5/MD4 row and
        /// compares it against the original for colouring and counting.
        /// </summary>
        private void cmbSSL_Profil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.SSL_Profil != null)
            {
                if (cmbSSL_Profil.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((frmVenToolThin.SSL_Profil)cmbSSL_Profil.SelectedItem).Value.ToString(), iniVal.SSL_Profil.ToString(), 3, "MA5", "MD4");
                    Globals.SetForeColor(iniVal.SSL_Profil, cmbSSL_Profil.SelectedIndex.ToString(), lbl_SSL_Profil, lblChanges, ref intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// Picking "Mode 3" writes "3" into the fifth column of the MA5/MD4 row.
        /// </summary>
        private void cmbNetzauswahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.Netzauswahl != null)
            {
                if (cmbNetzauswahl.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(((frmVenToolThin.Netzauswahl)cmbNetzauswahl.SelectedItem).Value.ToString(), iniVal.Netzauswahl.ToString(), 4, "MA5", "MD4");
                    Globals.SetForeColor(iniVal.Netzauswahl, cmbNetzauswahl.SelectedIndex.ToString(), lbl_Netzauswahl, lblChanges, ref intChangesAtStart);
                }
            }
        }

        /// <summary>
        /// The filter is built from whichever of the three column keys are given; the handlers pass
        /// Column1 and Column2 only, so the second branch applies. Only the first matching row is
        /// changed.
        /// </summary>
        private void setComboTextAndCheckBoxValue(String p_value
                                                , String p_iniVal
                                                , Int32 p_index
                                                , String p_Column1
                                                , String p_Column2 = null
                                                , String p_Column3 = null)
        {
            DataRow[] foundRows = null;
            try
            {
                // The non-short-circuit & is harmless here because each operand is just a null
                // check.
                if (p_Column1 != null & p_Column2 != null & p_Column3 != null)
                {
                    foundRows = dt_EVA.Select($"Column1 = " + "'" + $"{p_Column1}" + "' AND Column2 = '" + $"{p_Column2}" + "' AND Column3 = '" + $"{p_Column3}" + "'");
                }
                else if (p_Column1 != null & p_Column2 != null & p_Column3 == null)
                {
                    foundRows = dt_EVA.Select($"Column1 = " + "'" + $"{p_Column1}" + "' AND Column2 = '" + $"{p_Column2}" + "'");
                }
                else if (p_Column1 != null & p_Column2 == null & p_Column3 == null)
                {
                    foundRows = dt_EVA.Select($"Column1 = " + "'" + $"{p_Column1}" + "'");
                }
                else
                {
                    MessageBox.Show("Hier stimmt was nicht. frmModem setValue");
                }
                // When no branch matched, or no row fits the filter, nothing is written.
                if (foundRows != null)
                {
                    if (foundRows.Count() > 0)
                    {
                        var dr = foundRows[0];
                        dr[p_index] = p_value;
                        HandleChanges(dr, p_iniVal, p_value);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 505);
                Globals.GetErrorMessageBox(ex, nameof(frmModem), "setValue", "");
            }
        }
        /// <summary>
        /// Only when the new value equals the original can the row be back in its loaded state, so
        /// only then is CheckChanges run.
        /// </summary>
        private void HandleChanges(DataRow a, String initialVal, String value)
        {
            try
            {
                if (initialVal == value)
                    CheckChanges(a);
                // GetChanges returns null when nothing is modified, which clears the grid. Because
                // the field holds a copied reference, assigning it does not replace the table held
                // by the caller's parameter object.
                dt_CHG = dt_EVA.GetChanges();
                dg_CHG.DataSource = dt_CHG;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 526);
                Globals.GetErrorMessageBox(ex, nameof(frmModem), nameof(HandleChanges), "");
            }
        }
        // Before one cell of a row will be changed, the whole row will be accepted.
        // So there can be no changes after loading the table. Only if something is changed expressively.
        // If the changed value will be reset to the initial value on purpose, then nevertheless there are changes according to GetChanges.
        // Therefore after that here we check if we must reset them.
        private void CheckChanges(DataRow a)
        {
            // Every column of the row is compared as text between its Original and Current
            // versions.
            Boolean blnDifference = false;
            try
            {
                for (Int32 x = 0; x < a.ItemArray.Length; x++)
                {
                    if (a[x, System.Data.DataRowVersion.Original].ToString() != a[x, System.Data.DataRowVersion.Current].ToString())
                    {
                        blnDifference = true;
                    }
                }
                // With no difference left, RejectChanges returns the row to Unchanged, so
                // GetChanges no longer reports it.
                if (!blnDifference)
                    a.RejectChanges();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 549);
                Globals.GetErrorMessageBox(ex, nameof(frmModem), nameof(CheckChanges), "");
            }
        }
        private void frmModem_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing while a button has focus, e.g. after clicking "Übernehmen", skips the
                // question.
                if ((sender as Form).ActiveControl is Button)
                {

                }
                else
                {
                    if (intChangesAtStart > 0)
                    {
                        // Yes keeps the edits in dt_EVA, No restores the originals through
                        // cmdDiscard_Click and then closes, and Cancel keeps the form open.
                        DialogResult res = MessageBox.Show("Möchten Sie die Daten übernehmen?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            e.Cancel = false;
                        }
                        else if (res == DialogResult.No)
                        {
                            cmdDiscard_Click(this, null);
                        }
                        else if (res == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 585);
                Globals.GetErrorMessageBox(ex, nameof(frmModem), "frmAutomat_FormClosing", "");
            }
        }
    }
}
