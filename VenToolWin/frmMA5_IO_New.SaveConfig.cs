/*
 * Seven combo-box handlers (channels C2 to C8) pass the chosen text and the value loaded into
 * iniVal to setComboTextAndCheckBoxValue, with group 3 and a per-channel index of 1 to 7. Each
 * handler then lets Globals.SetForeColor recolour the channel label and update the change tables
 * and counters. The save button copies every MA5/IO row of dt_EVA in Row_ID order and turns each
 * row into one '*'-joined line. SaveFile asks for a path, writes those lines and reads them back.
 * Save errors are logged and shown in a message box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace VenToolWin
{
    public partial class frmMA5_IO_New : Form
    {

        private void cmb_C2_MA5_IO_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The nested ifs act as one AND: nothing happens while the loaded value is missing or
            // the combo has no selection, for example while the list is being filled.
            if (iniVal.C2_MA5_IO_1 != null)
            if (cmb_C2_MA5_IO_1.SelectedItem != null)
            {
                // Only the second number changes between handlers, C2 gets 1 up to C8 which gets
                // 7, so a new channel handler must keep that sequence.
                setComboTextAndCheckBoxValue(cmb_C2_MA5_IO_1.Text, iniVal.C2_MA5_IO_1.ToString(), 3, 1, "MA5", "IO");
                // intChangesAtStart is passed by ref, so the change count kept by the form can be
                // altered by this call.
                Globals.SetForeColor(iniVal.C2_MA5_IO_1, cmb_C2_MA5_IO_1.Text.ToString(), lbl_C2_MA5_IO_1, lblChanges, ref intChangesAtStart, dt_EVA, dt_CHG, dg_CHG, objCheckForChanges);
 }
        }

        private void cmb_C3_MA5_IO_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.C3_MA5_IO_1 != null)
            if (cmb_C3_MA5_IO_1.SelectedItem != null)
            {
                setComboTextAndCheckBoxValue(cmb_C3_MA5_IO_1.Text, iniVal.C3_MA5_IO_1.ToString(), 3, 2, "MA5", "IO");
                Globals.SetForeColor(iniVal.C3_MA5_IO_1, cmb_C3_MA5_IO_1.Text.ToString(), lbl_C3_MA5_IO_1, lblChanges, ref intChangesAtStart, dt_EVA, dt_CHG, dg_CHG, objCheckForChanges);
 }
        }

        private void cmb_C4_MA5_IO_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.C4_MA5_IO_1 != null)
            if (cmb_C4_MA5_IO_1.SelectedItem != null)
            {
                setComboTextAndCheckBoxValue(cmb_C4_MA5_IO_1.Text, iniVal.C4_MA5_IO_1.ToString(), 3, 3, "MA5", "IO");
                Globals.SetForeColor(iniVal.C4_MA5_IO_1, cmb_C4_MA5_IO_1.Text.ToString(), lbl_C4_MA5_IO_1, lblChanges, ref intChangesAtStart, dt_EVA, dt_CHG, dg_CHG, objCheckForChanges);
 }
        }

        private void cmb_C5_MA5_IO_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.C5_MA5_IO_1 != null)
            if (cmb_C5_MA5_IO_1.SelectedItem != null)
            {
                setComboTextAndCheckBoxValue(cmb_C5_MA5_IO_1.Text, iniVal.C5_MA5_IO_1.ToString(), 3, 4, "MA5", "IO");
                Globals.SetForeColor(iniVal.C5_MA5_IO_1, cmb_C5_MA5_IO_1.Text.ToString(), lbl_C5_MA5_IO_1, lblChanges, ref intChangesAtStart, dt_EVA, dt_CHG, dg_CHG, objCheckForChanges);
 }
        }

        private void cmb_C6_MA5_IO_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.C6_MA5_IO_1 != null)
            if (cmb_C6_MA5_IO_1.SelectedItem != null)
            {
                setComboTextAndCheckBoxValue(cmb_C6_MA5_IO_1.Text, iniVal.C6_MA5_IO_1.ToString(), 3, 5, "MA5", "IO");
                Globals.SetForeColor(iniVal.C6_MA5_IO_1, cmb_C6_MA5_IO_1.Text.ToString(), lbl_C6_MA5_IO_1, lblChanges, ref intChangesAtStart, dt_EVA, dt_CHG, dg_CHG, objCheckForChanges);
 }
        }

        private void cmb_C7_MA5_IO_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.C7_MA5_IO_1 != null)
            if (cmb_C7_MA5_IO_1.SelectedItem != null)
            {
                setComboTextAndCheckBoxValue(cmb_C7_MA5_IO_1.Text, iniVal.C7_MA5_IO_1.ToString(), 3, 6, "MA5", "IO");
                Globals.SetForeColor(iniVal.C7_MA5_IO_1, cmb_C7_MA5_IO_1.Text.ToString(), lbl_C7_MA5_IO_1, lblChanges, ref intChangesAtStart, dt_EVA, dt_CHG, dg_CHG, objCheckForChanges);
 }
        }

        private void cmb_C8_MA5_IO_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.C8_MA5_IO_1 != null)
            if (cmb_C8_MA5_IO_1.SelectedItem != null)
            {
                setComboTextAndCheckBoxValue(cmb_C8_MA5_IO_1.Text, iniVal.C8_MA5_IO_1.ToString(), 3, 7, "MA5", "IO");
                Globals.SetForeColor(iniVal.C8_MA5_IO_1, cmb_C8_MA5_IO_1.Text.ToString(), lbl_C8_MA5_IO_1, lblChanges, ref intChangesAtStart, dt_EVA, dt_CHG, dg_CHG, objCheckForChanges);
 }
        }

        private void cmdSaveConfig_Click(object sender, EventArgs e)
        {
            // The table is built fresh on every click, so the file always reflects the current
            // contents of dt_EVA.
            DataTable dtToSave = null;
            try
            {
                // All MA5/IO rows are saved, so line i of the file belongs to IO row i when loaded.
                if (dtToSave == null)
                {
                    // Sorting by Row_ID ascending fixes the line order of the file; if no rows
                    // match, CopyToDataTable throws and control goes to the catch below.
                    DataRow[] drArray = dt_EVA.Select("Column1 = 'MA5'and Column2 = 'IO'", "Row_ID ASC");
                    dtToSave = drArray.CopyToDataTable<DataRow>();
                }


                if (dtToSave != null)
                if (dtToSave.Rows.Count > 0)
                {
                    // One output line per row; the array index i runs in step with the row loop.
                    string[] saveContent = new string[dtToSave.Rows.Count];
                    int i = 0;
                    foreach (DataRow Row in dtToSave.Rows)
                    {
                        foreach (DataColumn Column in dtToSave.Columns)
                        {
                            // Captions are compared in upper case, so ID and Row_ID are skipped
                            // whatever their casing, and every other column value is appended
                            // followed by '*'.
                            if (Column.Caption.ToUpper() != "ID".ToUpper() && Column.Caption.ToUpper() != "Row_ID".ToUpper())
                                saveContent[i] += Row[Column] + "*";
                        }
                        // Drops the trailing separator: values MA5, IO and X first give
                        // "MA5*IO*X*", then "MA5*IO*X".
                        saveContent[i] = saveContent[i].Substring(0, saveContent[i].Length - 1);
                        i++;
                    }
                    // The returned read-back lines are not used here; the filter and default name
                    // only preset the dialog.
                    SaveFile(saveContent, "Input/Output Template (*.txt)|*.txt", "Input_Output_Template.txt");
                }
            }
            catch (Exception err)
            {
                // The message is logged with the method name and a source path before the user
                // sees the error box.
                Logger.WriteToErrorLog(err.Message.ToString(), 2346, "cmdSaveConfig_Click", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmMA5_IO_New.cs");
                Globals.GetErrorMessageBox(err, "frmMA5_IO_New", "cmdSaveConfig_Click");
            }

        }

        /// <summary>
        /// Returns the file's lines as read back after writing, or null when the dialog is
        /// cancelled or writing/reading fails.
        /// </summary>
        private string[] SaveFile(string[] p_ContentString, string p_Filter, string p_FileName)
        {
    // The wait cursor is switched on before the dialog opens and is reset at the end on every
    // path, including cancel.
    Globals.SetWaitCursor(true);
    var saveFileDialog = new SaveFileDialog { Title = "Save configuration", RestoreDirectory = true };
    saveFileDialog.Filter = p_Filter;
    saveFileDialog.FilterIndex = 1;
    saveFileDialog.FileName = p_FileName;
    string[] fileContent = null;

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                            Globals.SetWaitCursor(true);
                            try
                            {
                                // WriteAllLines creates or overwrites the chosen file; reading it
                                // straight back confirms what actually reached disk.
                                File.WriteAllLines(saveFileDialog.FileName, p_ContentString);
                                 fileContent = File.ReadAllLines(saveFileDialog.FileName);
                            }
                    catch (Exception ex)
                    {
                                // The cursor is reset before the message box so the user is not
                                // shown a busy cursor while reading the error.
                                Globals.SetWaitCursor(false);
                                MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                    }

            
    Globals.SetWaitCursor(false);
    return fileContent;
            }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// Form base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
