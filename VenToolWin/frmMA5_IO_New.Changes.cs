/*
 * Lets the user edit the MA5/IO rows of the shared table dt_EVA, either through a grid of combo
 * boxes or by loading a template file, and keeps a list of pending changes in dt_CHG, which is
 * shown in dg_CHG. When a combo box changes, SelectedIndexChanged or the IO_1 handler goes to
 * HandleIndexChanged, then to setComboTextAndCheckBoxValue to write the cell, then to
 * HandleChanges. HandleChanges calls CheckChanges to revert a row whose values are back to their
 * originals and then rebuilds dt_CHG. A template file is split into '*'-separated lines that
 * overwrite or extend the MA5/IO rows. The isLoading flag stops the template combo from reacting
 * to its own reset, and closing the form with pending changes asks whether to keep or discard
 * them.
 */
using System;
using System.Data;
using System.Linq;
using Npgsql;
using System.Reflection;
using System.Windows.Forms;
using SerialDLL;
using VenToolWin.Forms;
using NpgsqlTypes;
using System.IO;
using System.Data.SqlTypes;
using System.Management;
using System.Net.Mime;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace VenToolWin
{
    public partial class frmMA5_IO_New : Form
    {
        /// <summary>
        /// Rebuilds dt_MA5_IO as a separate copy of the MA5/IO rows of dt_EVA, ordered by Column3.
        /// If no row matches, dt_MA5_IO is left null.
        /// </summary>
        private void fillMA5_IO_Values_DataTables()
        {
            try
            {
                // This is cleared first, so a run that finds no rows, or one that fails, does not
                // leave the rows from an earlier run in place.
                dt_MA5_IO = null;

                DataRow[] EVA_MA5_IO_Row =
                    dt_EVA.Select("Column1 = 'MA5'and Column2 = 'IO'", "Column3 ASC");

                // CopyToDataTable throws on an empty row set, so the copy only happens when at
                // least one row matched.
                if (EVA_MA5_IO_Row.Count() > 0)
                {
                    dt_MA5_IO = EVA_MA5_IO_Row.CopyToDataTable();
                }
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString());
                Globals.GetErrorMessageBox(f, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        private void dgvMA5_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the template file whose path is the selected value of cmbTemplates. An empty
        /// dt_EVA gets the full load, which appends rows and rebinds the combo boxes. A table that
        /// already has data only has its existing MA5/IO rows overwritten.
        /// </summary>
        private void cmbTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // While isLoading is true, every change to the combo box, including the reset to
                // "-1" below, returns here without loading anything.
                if (!isLoading)
                {
                    // "-1" is the value for "no template chosen". The combo is set back to it
                    // after each load, so picking the same template again raises this event again.
                    if (cmbTemplates.SelectedValue.ToString() != "-1")
                    {
                        // With no data yet, FillDataTable is called with append left at true, so
                        // lines past the existing rows become new rows.
                        if (dt_EVA == null || dt_EVA.Rows.Count == 0)
                        {
                            //Path der Vorlage einlesen
                            string[] RowContentString = File.ReadAllLines(cmbTemplates.SelectedValue.ToString());
                            int NumberOfCols = dtc.GetNumberOfCols(RowContentString);
                            FillDataTable(RowContentString, NumberOfCols);
                            // dt_MA5_IO now points to the same table object as dt_EVA. It is not a
                            // filtered copy, so GetChanges on it sees the whole table.
                            dt_MA5_IO = dt_EVA;
                            // FillComboBoxes and the translation fill change combo selections, and
                            // resetting cmbTemplates raises this handler again. isLoading is true
                            // during all of these, so none of them triggers a nested template
                            // load.
                            isLoading = true;
                            FillComboBoxes();
                            Globals.FillComboBoxesWithTranslation(this);
                            cmbTemplates.SelectedValue = "-1";
                            isLoading = false;
                            // GetChanges returns null when no row is added, modified or deleted,
                            // so dt_CHG can be null after this line.
                            dt_CHG = dt_MA5_IO.GetChanges();
                        }
                        else
                        {
                            string[] RowContentString = File.ReadAllLines(cmbTemplates.SelectedValue.ToString());
                            int NumberOfCols = dtc.GetNumberOfCols(RowContentString);
                            // Passing append as false means a template with more lines than there
                            // are MA5/IO rows adds nothing. Only the existing rows, in Row_ID
                            // order, get new values.
                            FillDataTable(RowContentString, NumberOfCols, false);
                            isLoading = true;
                            isLoading = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        

        /// <summary>
        /// Writes template lines into dt_EVA. Line i goes into the i-th MA5/IO row by Row_ID, and
        /// field c of the line goes into column c+1. After writing, it rebuilds dt_CHG and dg_CHG
        /// and refreshes the form controls from dt_EVA.
        /// </summary>
        private void FillDataTable(string[] RowContentString,int NumberOfCols, bool append = true)
        {
            try
            {
                DataRow[] EVA_MA5_IO_Row =
                    dt_EVA.Select("Column1 = 'MA5' and Column2 = 'IO'", "Row_ID ASC");
                // The loop runs over the rows, not the file lines. If the file has fewer lines
                // than there are rows, the index throws. If a line has more fields than there are
                // columns after column 0, SetField throws. Extra file lines are added as new rows
                // when append is true, and ignored otherwise.
                for (int i = 0; i < EVA_MA5_IO_Row.Length; i++)
                {
                    // For example, the line "MA5*IO*3*1" gives four fields, which go into columns
                    // 1 to 4. Column 0 keeps its current value.
                    var x = RowContentString[i].Split('*');
                    for (int c = 0; c < x.Length; c++)
                    {
                        EVA_MA5_IO_Row[i].SetField(c+1, x[c]);
                    }
                }
                if (append)
                {
                    for (int i = EVA_MA5_IO_Row.Length; i < RowContentString.Length; i++)
                    {
                        var x = RowContentString[i].Split('*');
                        // A new row starts with column 0 at the table's default for that column.
                        // Only columns 1 and up are filled from the line.
                        DataRow newRow = dt_EVA.NewRow();
                        for (int c = 0; c < x.Length; c++)
                        {
                            newRow.SetField(c+1, x[c]);
                        }
                        dt_EVA.Rows.Add(newRow);
                    }
                }
                // Added rows, and any rows whose values were set above, become part of this change
                // set. A null result clears the change grid.
                dt_CHG = dt_EVA.GetChanges();
                
                dg_CHG.DataSource = dt_CHG;
                // InitializeControls receives the full dt_EVA, not only the MA5/IO rows, so the
                // controls show the values just written.
                InitializeControls(dt_EVA);
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }
        
        private void set_MA5_IO_1(string value)
        {
            try
            {

            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void set_MA5_IO_2(string value)
        {
            try
            {

            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        private void set_MA5_IO_3(string value)
        {
            try
            {

            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        private void set_MA5_IO_4(string value)
        {
            try
            {

            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        private void set_MA5_IO_5(string value)
        {
            try
            {

            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        private void set_MA5_IO_6(string value)
        {
            try
            {

            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        private void set_MA5_IO_7(string value)
        {
            try
            {

            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        private void set_MA5_IO_8(string value)
        {
            try
            {

            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Rebuilds dt_CHG so that it holds the current dt_EVA rows whose column 0 values match the
        /// rows changed in dt_MA5_IO. It returns early and leaves dt_CHG null when there are no
        /// changes.
        /// </summary>
        private void GetChanges()
        {
            try
            {
                dt_CHG = dt_MA5_IO.GetChanges();
                if (dt_CHG == null)
                {
                    return;
                }
                // Column 0 of each changed row is joined with commas. For example, rows 5 and 12
                // give "5,12,".
                string Changes = "";
                foreach (DataRow dr in dt_CHG.Rows)
                {
                    Changes += dr[0].ToString() + ",";
                }

                // The trailing comma is dropped, so "5,12," becomes "5,12" and the filter reads
                // "ROW_ID IN (5,12)".
                Changes = Changes.Substring(0, Changes.Length - 1);
                // The values are placed in the filter without quotes, so this expects column 0 to
                // hold numbers.
                var CHG = dt_EVA.Select("ROW_ID IN (" + Changes + ")");
                dt_CHG = null;
                // If no dt_EVA row matches, CopyToDataTable throws, and the catch block logs the
                // error and reports it.
                dt_CHG = CHG.CopyToDataTable();
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns a row to the Unchanged state when every column's current value equals its
        /// original value when both are compared as strings. This keeps an edit that was undone by
        /// hand out of the change list. The row must have an Original version, which a newly added
        /// row does not have.
        /// </summary>
        private void CheckChanges(DataRow a)
        {
            try
            {
                bool changesfound = false;
                for (int i = 0; i < a.ItemArray.Length; i++)
                {
                    // The values are compared through ToString, so a DBNull and an empty string
                    // count as equal.
                    if (a[i, DataRowVersion.Original].ToString() != a[i, DataRowVersion.Current].ToString())
                    {
                        changesfound = true;
                    }
                }
                if (changesfound == false)
                {
                    // RejectChanges restores the original values and clears the Modified state, so
                    // GetChanges no longer returns this row.
                    a.RejectChanges();
                }
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        private void dgvMA5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Sets fixed header labels on the first 19 columns of a grid. Column 0 is the row number,
        /// columns 3 to 10 are the named IO fields, and the rest are numbered.
        /// </summary>
        private void SetHeaderText(DataGridView p_dg)
        {
            try
            {
                // A grid that has columns but fewer than 19 makes one of the index accesses below
                // throw. The catch block then reports the error under the name "frmEVA55".
                if (p_dg.Columns.Count > 0)
                {
                    p_dg.Columns[0].HeaderText = "Zeilen Nr";
                    p_dg.Columns[1].HeaderText = "Spalte 1";
                    p_dg.Columns[2].HeaderText = "Spalte 2";
                    p_dg.Columns[3].HeaderText = "Input/Output";
                    p_dg.Columns[4].HeaderText = "Funktion";
                    p_dg.Columns[5].HeaderText = "Melde Aktion 1";
                    p_dg.Columns[6].HeaderText = "Melde Aktion 2";
                    p_dg.Columns[7].HeaderText = "Melde Aktion 3";
                    p_dg.Columns[8].HeaderText = "Mode";
                    p_dg.Columns[9].HeaderText = "Anti Prall";
                    p_dg.Columns[10].HeaderText = "Erweiterung";
                    p_dg.Columns[11].HeaderText = "Spalte 11";
                    p_dg.Columns[12].HeaderText = "Spalte 12";
                    p_dg.Columns[13].HeaderText = "Spalte 13";
                    p_dg.Columns[14].HeaderText = "Spalte 14";
                    p_dg.Columns[15].HeaderText = "Spalte 15";
                    p_dg.Columns[16].HeaderText = "Spalte 16";
                    p_dg.Columns[17].HeaderText = "Spalte 17";
                    p_dg.Columns[18].HeaderText = "Spalte 18";
                }
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "frmEVA55",
                    MethodBase.GetCurrentMethod().Name);
            }
        }
        
        private void dgvMA5_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            // This runs after SetHeaderText, so the translation step works on the headers that
            // were just set.
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender,ListDataGridViews_JSON_Actual_in_Form);
        }

        private void dgv_Changes_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender,ListDataGridViews_JSON_Actual_in_Form);
        }

        /// <summary>
        /// Asks what to do with pending changes when the form closes. Yes keeps them and closes. No
        /// discards them through cmdDiscard_Click and then closes. Cancel keeps the form open.
        /// </summary>
        private void frmMA5_IO_New_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // When a button has focus, for example cmdClose after a click, the form closes
                // without asking.
                if ((sender as Form).ActiveControl is Button)
                {
                    return;
                }
                // intChangesAtStart is the counter that Globals.SetForeColor updates by reference
                // and that cmdDiscard_Click sets to zero. A value of zero means no prompt is
                // shown.
                if (intChangesAtStart > 0)
                {
                    DialogResult result = MessageBox.Show("Möchten Sie die Daten übernehmen?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        e.Cancel = false;
                   
                    }
                    else if (result == DialogResult.No)
                    {
                        // The event args are passed as null. This works because cmdDiscard_Click
                        // does not read them. e.Cancel keeps its value, so the form still closes.
                        cmdDiscard_Click(this, null);
                    }
                    else
                    {
                        // Both Cancel and closing the message box without choosing lead here, and
                        // both keep the form open.
                        e.Cancel = true;
                        
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        
        #region Für alle Formen gleich

        #region Combobox SelectedIndexChange

        /// <summary>
        /// Writes p_value into column p_index of one row in dt_EVA and then updates the change
        /// tracking. The row is the p_RowIndex-th row, counting from zero, among the rows that
        /// match the given Column1/Column2/Column3 values, sorted by Row_ID. For example, "MA5" and
        /// "IO" with p_RowIndex 2 and p_index 5 writes column 5 of the third MA5/IO row.
        /// </summary>
        private void setComboTextAndCheckBoxValue(string p_value, string p_iniVal, int p_index, int p_RowIndex, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            DataRow[] foundRows = null;
            try
            {
                // The non-short-circuit & evaluates all three null checks. Each branch matches one
                // combination in which the leading columns are set and the later ones are null.
                if (p_Column1 != null & p_Column2 != null & p_Column3 != null)
                {
                    foundRows =
                        dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" +
                                      p_Column3 + "'", "Row_ID");
                }
                else if (p_Column1 != null & p_Column2 != null & p_Column3 == null)
                {
                    foundRows =
                        dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'", "Row_ID");
                }
                else if (p_Column1 != null & p_Column2 == null & p_Column3 == null)
                {
                    foundRows =
                        dt_EVA.Select("Column1 = '" + p_Column1 + "'", "Row_ID");
                }
                else
                {
                    // Any other combination, such as Column1 being null or Column2 null while
                    // Column3 is set, leaves foundRows null, so nothing is written after the
                    // message.
                    MessageBox.Show("Hier stimmt was nicht. frmVenToolThin setValue");
                }

                if (foundRows != null && foundRows.Count() > 0)
                {
                    // If p_RowIndex is greater than or equal to the number of matching rows, this
                    // index throws, and the catch block logs the error and reports it.
                    DataRow rowToSet = foundRows[p_RowIndex];
                    rowToSet[p_index] = p_value;
                    // The row is updated before HandleChanges runs, so CheckChanges compares the
                    // new current value with the original.
                    HandleChanges(rowToSet, p_iniVal, p_value);
                }
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "frmAutomat",
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Refreshes the change list after a cell edit. When the new value equals the initial
        /// value, CheckChanges first gets the chance to revert the whole row to Unchanged.
        /// </summary>
        private void HandleChanges(DataRow a, string initialVal, string value)
        {
            try
            {
                // This is a string comparison. For a combo box that stores an index, "3" against
                // "3" counts as a return to the initial state.
                if (initialVal == value)
                {
                    CheckChanges(a);
                }

                // The change set is taken from all of dt_EVA, not only the MA5/IO rows. A null
                // result leaves the change grid empty.
                dt_CHG = dt_EVA.GetChanges();
                dg_CHG.DataSource = dt_CHG;
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "frmAutomat",
                    MethodBase.GetCurrentMethod().Name);
            }
        }


        #endregion

        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises FormClosing. Since this button normally has focus after the click,
                // FormClosing skips the prompt about pending changes.
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Shows the values from dt_EVA_Org in the controls again and sets the change counter and
        /// its label to zero.
        /// </summary>
        private void cmdDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                // The controls are rebuilt from dt_EVA_Org. Combo box handlers that fire during
                // this step go through the same write path as a user edit.
                InitializeControls(dt_EVA_Org);
                intChangesAtStart = 0;
                String myString = "Änderungen: ";
                lblChanges.Text = myString + intChangesAtStart.ToString();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, "cmdClose_Click");
            }
        }
        #endregion
        /// <summary>
        /// Shared handler for the combo boxes C1 to C8 and IO_2 to IO_8. It finds the sender by
        /// comparing names without regard to case. It then passes the matching label, the initial
        /// value, the column (the IO number plus 2) and the row (the C number minus 1). For
        /// example, cmb_C3_MA5_IO_5 maps to column 7 of the third MA5/IO row.
        /// </summary>
        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox l_cmb = (ComboBox)sender;

            // In the first block, C1 is the first MA5/IO row, row index 0. Each of the later
            // blocks moves one row down.
            if (l_cmb.Name.ToUpper() == cmb_C1_MA5_IO_2.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C1_MA5_IO_2, iniVal.C1_MA5_IO_2, 4, 0);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C1_MA5_IO_3.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C1_MA5_IO_3, iniVal.C1_MA5_IO_3, 5, 0);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C1_MA5_IO_4.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C1_MA5_IO_4, iniVal.C1_MA5_IO_4, 6, 0);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C1_MA5_IO_5.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C1_MA5_IO_5, iniVal.C1_MA5_IO_5, 7, 0);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C1_MA5_IO_6.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C1_MA5_IO_6, iniVal.C1_MA5_IO_6, 8, 0);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C1_MA5_IO_7.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C1_MA5_IO_7, iniVal.C1_MA5_IO_7, 9, 0);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C1_MA5_IO_8.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C1_MA5_IO_8, iniVal.C1_MA5_IO_8, 10, 0);
            }
            //---------------------------------------------------------------------
            if (l_cmb.Name.ToUpper() == cmb_C2_MA5_IO_2.Name.ToUpper())
            {
                // C2 uses row index 1, and the columns are the same as for C1: IO_2 is column 4
                // and IO_8 is column 10.
                HandleIndexChanged(l_cmb, lbl_C2_MA5_IO_2, iniVal.C2_MA5_IO_2, 4, 1);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C2_MA5_IO_3.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C2_MA5_IO_3, iniVal.C2_MA5_IO_3, 5, 1);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C2_MA5_IO_4.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C2_MA5_IO_4, iniVal.C2_MA5_IO_4, 6, 1);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C2_MA5_IO_5.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C2_MA5_IO_5, iniVal.C2_MA5_IO_5, 7, 1);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C2_MA5_IO_6.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C2_MA5_IO_6, iniVal.C2_MA5_IO_6, 8, 1);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C2_MA5_IO_7.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C2_MA5_IO_7, iniVal.C2_MA5_IO_7, 9, 1);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C2_MA5_IO_8.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C2_MA5_IO_8, iniVal.C2_MA5_IO_8, 10, 1);
            }
            //---------------------------------------------------------------------
            if (l_cmb.Name.ToUpper() == cmb_C3_MA5_IO_2.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C3_MA5_IO_2, iniVal.C3_MA5_IO_2, 4, 2);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C3_MA5_IO_3.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C3_MA5_IO_3, iniVal.C3_MA5_IO_3, 5, 2);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C3_MA5_IO_4.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C3_MA5_IO_4, iniVal.C3_MA5_IO_4, 6, 2);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C3_MA5_IO_5.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C3_MA5_IO_5, iniVal.C3_MA5_IO_5, 7, 2);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C3_MA5_IO_6.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C3_MA5_IO_6, iniVal.C3_MA5_IO_6, 8, 2);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C3_MA5_IO_7.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C3_MA5_IO_7, iniVal.C3_MA5_IO_7, 9, 2);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C3_MA5_IO_8.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C3_MA5_IO_8, iniVal.C3_MA5_IO_8, 10, 2);
            }
            //---------------------------------------------------------------------
            if (l_cmb.Name.ToUpper() == cmb_C4_MA5_IO_2.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C4_MA5_IO_2, iniVal.C4_MA5_IO_2, 4, 3);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C4_MA5_IO_3.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C4_MA5_IO_3, iniVal.C4_MA5_IO_3, 5, 3);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C4_MA5_IO_4.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C4_MA5_IO_4, iniVal.C4_MA5_IO_4, 6, 3);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C4_MA5_IO_5.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C4_MA5_IO_5, iniVal.C4_MA5_IO_5, 7, 3);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C4_MA5_IO_6.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C4_MA5_IO_6, iniVal.C4_MA5_IO_6, 8, 3);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C4_MA5_IO_7.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C4_MA5_IO_7, iniVal.C4_MA5_IO_7, 9, 3);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C4_MA5_IO_8.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C4_MA5_IO_8, iniVal.C4_MA5_IO_8, 10, 3);
            }
            //---------------------------------------------------------------------
            if (l_cmb.Name.ToUpper() == cmb_C5_MA5_IO_2.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C5_MA5_IO_2, iniVal.C5_MA5_IO_2, 4, 4);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C5_MA5_IO_3.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C5_MA5_IO_3, iniVal.C5_MA5_IO_3, 5, 4);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C5_MA5_IO_4.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C5_MA5_IO_4, iniVal.C5_MA5_IO_4, 6, 4);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C5_MA5_IO_5.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C5_MA5_IO_5, iniVal.C5_MA5_IO_5, 7, 4);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C5_MA5_IO_6.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C5_MA5_IO_6, iniVal.C5_MA5_IO_6, 8, 4);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C5_MA5_IO_7.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C5_MA5_IO_7, iniVal.C5_MA5_IO_7, 9, 4);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C5_MA5_IO_8.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C5_MA5_IO_8, iniVal.C5_MA5_IO_8, 10, 4);
            }
            //---------------------------------------------------------------------
            if (l_cmb.Name.ToUpper() == cmb_C6_MA5_IO_2.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C6_MA5_IO_2, iniVal.C6_MA5_IO_2, 4, 5);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C6_MA5_IO_3.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C6_MA5_IO_3, iniVal.C6_MA5_IO_3, 5, 5);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C6_MA5_IO_4.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C6_MA5_IO_4, iniVal.C6_MA5_IO_4, 6, 5);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C6_MA5_IO_5.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C6_MA5_IO_5, iniVal.C6_MA5_IO_5, 7, 5);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C6_MA5_IO_6.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C6_MA5_IO_6, iniVal.C6_MA5_IO_6, 8, 5);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C6_MA5_IO_7.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C6_MA5_IO_7, iniVal.C6_MA5_IO_7, 9, 5);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C6_MA5_IO_8.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C6_MA5_IO_8, iniVal.C6_MA5_IO_8, 10, 5);
            }
            //---------------------------------------------------------------------
            if (l_cmb.Name.ToUpper() == cmb_C7_MA5_IO_2.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C7_MA5_IO_2, iniVal.C7_MA5_IO_2, 4, 6);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C7_MA5_IO_3.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C7_MA5_IO_3, iniVal.C7_MA5_IO_3, 5, 6);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C7_MA5_IO_4.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C7_MA5_IO_4, iniVal.C7_MA5_IO_4, 6, 6);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C7_MA5_IO_5.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C7_MA5_IO_5, iniVal.C7_MA5_IO_5, 7, 6);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C7_MA5_IO_6.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C7_MA5_IO_6, iniVal.C7_MA5_IO_6, 8, 6);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C7_MA5_IO_7.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C7_MA5_IO_7, iniVal.C7_MA5_IO_7, 9, 6);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C7_MA5_IO_8.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C7_MA5_IO_8, iniVal.C7_MA5_IO_8, 10, 6);
            }
            //---------------------------------------------------------------------
            if (l_cmb.Name.ToUpper() == cmb_C8_MA5_IO_2.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C8_MA5_IO_2, iniVal.C8_MA5_IO_2, 4, 7);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C8_MA5_IO_3.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C8_MA5_IO_3, iniVal.C8_MA5_IO_3, 5, 7);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C8_MA5_IO_4.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C8_MA5_IO_4, iniVal.C8_MA5_IO_4, 6, 7);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C8_MA5_IO_5.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C8_MA5_IO_5, iniVal.C8_MA5_IO_5, 7, 7);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C8_MA5_IO_6.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C8_MA5_IO_6, iniVal.C8_MA5_IO_6, 8, 7);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C8_MA5_IO_7.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C8_MA5_IO_7, iniVal.C8_MA5_IO_7, 9, 7);
            }
            else if (l_cmb.Name.ToUpper() == cmb_C8_MA5_IO_8.Name.ToUpper())
            {
                HandleIndexChanged(l_cmb, lbl_C8_MA5_IO_8, iniVal.C8_MA5_IO_8, 10, 7);
            }

        }

        /// <summary>
        /// Writes the selected index of a combo box, as a string, into the given MA5/IO cell, and
        /// then updates the label colour and the change counter. For example, selecting the fourth
        /// item stores "3".
        /// </summary>
        private void HandleIndexChanged(ComboBox p_cmb, Label p_lbl, string p_IniVal, int p_Column, int p_Row)
        {
            // A null initial value means the handler does nothing, so neither the table nor the
            // counter is changed.
            if (p_IniVal != null)
            {
                // With no item selected, SelectedIndex would be -1, so that case is skipped rather
                // than written as "-1".
                if (p_cmb.SelectedItem != null)
                {
                    setComboTextAndCheckBoxValue(p_cmb.SelectedIndex.ToString(), p_IniVal, p_Column, p_Row, "MA5", "IO");
                    // This call comes after the write, so the dt_CHG it receives is the one
                    // HandleChanges has just rebuilt. intChangesAtStart is passed by reference,
                    // which lets this call change the counter that FormClosing checks.
                    Globals.SetForeColor(p_IniVal, p_cmb.SelectedIndex.ToString(), p_lbl, lblChanges,
                                             ref intChangesAtStart, dt_EVA, dt_CHG, dg_CHG, objCheckForChanges);
                }
            }
        }

        /// <summary>
        /// Unlike the shared handler, this one writes the combo box's displayed text instead of its
        /// index, into column 3 of the first MA5/IO row.
        /// </summary>
        private void cmb_C1_MA5_IO_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.C1_MA5_IO_1 != null)
            {
                if (cmb_C1_MA5_IO_1.SelectedItem != null)
                {
                    // The initial value and the text are compared as strings in HandleChanges.
                    // Reselecting the original text therefore lets CheckChanges revert the row.
                    setComboTextAndCheckBoxValue(cmb_C1_MA5_IO_1.Text, iniVal.C1_MA5_IO_1.ToString(), 3, 0, "MA5", "IO");
                    Globals.SetForeColor(iniVal.C1_MA5_IO_1, cmb_C1_MA5_IO_1.Text.ToString(), lbl_C1_MA5_IO_1, lblChanges,
                                         ref intChangesAtStart, dt_EVA, dt_CHG, dg_CHG, objCheckForChanges);
                }
            }
        }
    }
}
