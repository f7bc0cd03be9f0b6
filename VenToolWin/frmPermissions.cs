/*
 * Edits the shared permission table Globals.dtPerm in a grid. The first two columns are read-only,
 * and the other columns accept only 0, 1, False or True. The table is bound on Load, and each bind
 * or unbind raises DataSourceChanged, which sets the column captions and applies translations. On
 * closing, any pending cell edit is committed, and the table is saved through Permissions,
 * reloaded and bound again. With license level "5", right-clicking a control or a menu item opens
 * a permission dialog for that element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VenToolWin {
    public partial class frmPermissions : Form {
        private List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        /// <summary>
        /// Grid translation entries passed to Globals.DoDataGridViewTranslations each time the
        /// grid's data source changes.
        /// </summary>
        private List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        public frmPermissions() {
            InitializeComponent();

            Globals.AddPermissionEventHandlers(this, this.menuStrip1, this.Form_MouseDown, this.tsmiMenu_MouseDown);
            Globals.HandlePermissions(this, toolTip1, true);
            Globals.HandleTranslations(this, toolTip1);

            try {
                Globals.HandlePermissions(this, toolTip1, true);
                // AcceptChanges marks every row of the shared table as unchanged, so row states
                // from here on reflect only edits made in this dialog.
                Globals.dtPerm.AcceptChanges();
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmPermissions", "frmPermissions");
            }
        }

        private void Form_MouseDown(object sender, MouseEventArgs e) {
            try {
                switch (e.Button) {
                    case MouseButtons.Left:
                        break;
                    case MouseButtons.Right:
                        // Only license level "5" gets the dialog, and it opens at the cursor's
                        // screen position. Other levels and left clicks do nothing.
                        if (Globals.License_Value == "5") {
                            frmCtrlPermission frmPerm = new frmCtrlPermission((Control)sender, toolTip1);
                            frmPerm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            frmPerm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmPermission", "Form_MouseDown");
            }
        }

        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e) {
            try {
                switch (e.Button) {
                    case MouseButtons.Left:
                        break;
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5") {
                            // Works like Form_MouseDown, but passes this form along with the
                            // clicked item, because a ToolStripMenuItem is not a Control.
                            frmCtrlPermission frmPerm = new frmCtrlPermission((Form)this, (ToolStripMenuItem)sender, toolTip1);
                            frmPerm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            frmPerm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmPermission", "tsmiMenu_MouseDown");
            }
        }

        private void frmPermissions_Load(object sender, EventArgs e) {
            try {
                // Assigning the source raises DataSourceChanged at once, so captions and
                // translations are applied before the columns are locked below.
                dgvPermissions.DataSource = Globals.dtPerm;
                // Columns 0 and 1 (captioned Form and Name) identify each row, so only the level
                // columns can be edited.
                dgvPermissions.Columns[0].ReadOnly = true;
                dgvPermissions.Columns[1].ReadOnly = true;
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmPermissions", "frmPermissions_Load");
            }
        }

        private void cmdSave_Click(object sender, EventArgs e) {
            try {
                // Converts the table to a string array, joins it into one string, encrypts that
                // and overwrites the permission file.
                string[] DataInQueue = Permissions.DataTableToStringArray(Globals.dtPerm);
                string strInQueue = Permissions.StringArrayToString(DataInQueue);
                strInQueue = Globals.Encrypt(strInQueue, false);
                File.WriteAllText(Globals.FileNamePermission, strInQueue);
                // Clearing the grid source before rebinding drops the old columns, so the reloaded
                // table builds them again and DataSourceChanged reapplies the captions.
                Globals.dtPerm = null;
                dgvPermissions.DataSource = null;
                Globals.dtPerm = Permissions.getPermissions();
                dgvPermissions.DataSource = Globals.dtPerm;
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmPermissions", "cmdSave_Click");
            }
        }

        private void frmPermissions_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                // Pushes a value that is still being typed into the table; without this, the last
                // edited cell would be left out of the save.
                dgvPermissions.CommitEdit(DataGridViewDataErrorContexts.Commit);
                Permissions.SavePermissionDataTable();
                Globals.dtPerm = null;
                dgvPermissions.DataSource = null;
                Globals.dtPerm = Permissions.getPermissions();
                dgvPermissions.DataSource = Globals.dtPerm;
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmPermissions", "frmPermissions_FormClosing");
            }
        }

        private void dgvPermissions_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            try {
                var columnIndex = e.ColumnIndex;
                var rowIndex = e.RowIndex;

                // Cancelling keeps the user in the cell until it holds a value, and shows the
                // message as the row's error text.
                if (string.IsNullOrEmpty(e.FormattedValue.ToString())) {
                    dgvPermissions.Rows[e.RowIndex].ErrorText = "Die Zelle darf nicht leer sein";
                    e.Cancel = true;
                }

                // The comparison is case-sensitive. In column 3, "1" and "True" pass, while "2"
                // and "true" are rejected. An empty value in these columns also fails here, so
                // this message replaces the empty-cell message.
                if (columnIndex > 1) {
                    if (e.FormattedValue.ToString() != "0" &
                         e.FormattedValue.ToString() != "1" &
                         e.FormattedValue.ToString() != "False" &
                         e.FormattedValue.ToString() != "True") {
                        dgvPermissions.Rows[e.RowIndex].ErrorText = "Die Zelle darf nur die Werte 0 oder 1 enthalten.";
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmPermissions", "dgvPermissions_CellValidating");
            }
        }

        private void dgvPermissions_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            try {
                // Editing ends only once validation no longer cancels it, so the row's error text
                // is cleared after a valid value is accepted.
                dgvPermissions.Rows[e.RowIndex].ErrorText = String.Empty;
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmPermissions", "dgvPermissions_CellEndEdit");
            }
        }

        private void SetHeaderText(DataGridView p_dg) {
            try {
                // Only an empty column set is skipped. A table with one to ten columns throws on
                // the first missing index, and the catch below handles it.
                if (p_dg.Columns.Count > 0) {
                    p_dg.Columns[0].HeaderText = "Form";
                    p_dg.Columns[1].HeaderText = "Name";
                    // set the captions the lizenz columns
                    p_dg.Columns[2].HeaderText = "Level 1";
                    p_dg.Columns[3].HeaderText = "Level 2";
                    p_dg.Columns[4].HeaderText = "Level 3";
                    p_dg.Columns[5].HeaderText = "Level 4";
                    p_dg.Columns[6].HeaderText = "Level 5";
                    p_dg.Columns[7].HeaderText = "Vending Standard";
                    p_dg.Columns[8].HeaderText = "Vensells CL";
                    p_dg.Columns[9].HeaderText = "Venshop";
                    p_dg.Columns[10].HeaderText = "Vensells Aufwerter";
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "SetHeaderText");
            }
        }

        private void dgvPermissions_DataSourceChanged(object sender, EventArgs e) {
            // This also fires when the source is set to null; with no columns present, the caption
            // step does nothing.
            this.SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            
        }
    }
}
