/*
 * Lets the user view and edit the shared permission table Globals.dtPerm in a grid and save it.
 * The constructor applies HandlePermissions and marks the table's current rows as unchanged, and
 * Load binds the grid. Saving or closing writes the table out, then rebinds the grid to a fresh
 * copy from Permissions.getPermissions. Validation keeps editable cells non-empty and limited to
 * 0, 1, True or False, and each handler logs and reports its own exceptions.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace MifareTool
{
    public partial class frmPermissions : Form
    {
        #region event handlers, methods
        public frmPermissions()
        {
            InitializeComponent();
            try
            {
                Globals.HandlePermissions(this, toolTip1, true);
                // AcceptChanges sets the baseline after HandlePermissions, so later row states
                // show only edits made after this point.
                Globals.dtPerm.AcceptChanges();
            }
            catch (Exception excep)
            {
                Logger.WriteToErrorLog(excep.Message.ToString());
                Globals.GetErrorMessageBox(excep, "frmPermissions", "frmPermissions");
            }

        }

        private void frmPermissions_Load(object sender, EventArgs e)
        {
            try
            {
                this.dgvPermissions.DataSource = Globals.dtPerm;
                // The first two columns are locked, so only columns from index 2 onward can be
                // edited and get the value check in CellValidating.
                this.dgvPermissions.Columns[0].ReadOnly = true;
                this.dgvPermissions.Columns[1].ReadOnly = true;
            }
            catch (Exception excep)
            {
                Logger.WriteToErrorLog(excep.Message.ToString());
                Globals.GetErrorMessageBox(excep, "frmPermissions", "frmPermissions_Load");
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The table is flattened to strings, joined, encrypted and then written over the
                // permission file, in that order.
                string[] t = Permissions.DataTableToStringArray(Globals.dtPerm);
                string s = Permissions.StringArrayToString(t);
                s = Globals.Encrypt(s,false);
                File.WriteAllText(Globals.FileNamePermission_MifareTool, s);
                // Clearing the DataSource before reloading detaches the grid from the old table,
                // so it rebinds to the newly read one.
                Globals.dtPerm = null;
                this.dgvPermissions.DataSource = null;
                Globals.dtPerm = Permissions.getPermissions();
                this.dgvPermissions.DataSource = Globals.dtPerm;
            }
            catch (Exception excep)
            {
                Logger.WriteToErrorLog(excep.Message.ToString());
                Globals.GetErrorMessageBox(excep, "frmPermissions", "cmdSave_Click");
            }
        }

        private void frmPermissions_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Committing first pushes a value still being edited into the table; otherwise
                // SavePermissionDataTable would miss the last edit.
                dgvPermissions.CommitEdit(DataGridViewDataErrorContexts.Commit);
                Permissions.SavePermissionDataTable();
                Globals.dtPerm = null;
                this.dgvPermissions.DataSource = null;

                Globals.dtPerm = Permissions.getPermissions();
                this.dgvPermissions.DataSource = Globals.dtPerm;
            }
            catch (Exception excep)
            {
              Logger.WriteToErrorLog(excep.Message.ToString());
              Globals.GetErrorMessageBox(excep, "frmPermissions", "frmPermissions_FormClosing"); 
            }
        }

        private void dgvPermissions_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                int columnIndex = e.ColumnIndex;
                int index = e.RowIndex;
                // Both checks can run; an empty cell in an editable column also fails the value
                // check, so the second message replaces the first.
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    dgvPermissions.Rows[e.RowIndex].ErrorText = "Die Zelle darf nicht leer sein";
                    e.Cancel = true;
                }
                if (columnIndex > 1)
                {
                    // The comparison is case-sensitive, so typing 2 or true cancels the edit and
                    // keeps the cell in edit mode.
                    if (e.FormattedValue.ToString() != "0" & e.FormattedValue.ToString() != "1" & e.FormattedValue.ToString() != "False" & e.FormattedValue.ToString() != "True")
                    {
                        dgvPermissions.Rows[e.RowIndex].ErrorText = "Die Zelle darf nur die Werte 0 oder 1 enthalten.";
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception excep)
            {
                Logger.WriteToErrorLog(excep.Message.ToString());
                Globals.GetErrorMessageBox(excep, "frmPermissions", "dgvPermissions_CellValidating");
            }
        }

        private void dgvPermissions_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clears the row error set by CellValidating once an edit has been accepted.
                dgvPermissions.Rows[e.RowIndex].ErrorText = String.Empty;
            }
            catch (Exception excep)
            {
                Logger.WriteToErrorLog(excep.Message.ToString());
                Globals.GetErrorMessageBox(excep, "frmPermissions", "dgvPermissions_CellEndEdit");
            }
        }

        #endregion
    }
}
