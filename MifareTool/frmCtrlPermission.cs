/*
 * A small dialog shows and edits five level flags for one named control or menu item. The
 * constructor looks up that item's permission row, copies its columns into the checkboxes and
 * keeps the row in r. On closing, the ticks are written back into the row and the permission table
 * is saved. If construction fails, r stays null and closing writes nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MifareTool
{
    public partial class frmCtrlPermission : Form
    {
        /// <summary>
        /// Null until the lookup and all five reads succeed; the closing handler treats null as
        /// "nothing to save".
        /// </summary>
        DataRow r = null;

        public frmCtrlPermission(Control ctrl, ToolTip tt)
        {
            try
            {
                InitializeComponent();

                lblName.Text = ctrl.Name;

                r = Permissions.GetPermissionsForSpecificControl(ctrl.FindForm(), ctrl.Name);

                // Columns 2 to 6 map in order to levels 1 to 5, so r[2] is level 1. The unboxing
                // cast throws if a cell holds DBNull or a non-bool value, which sends control to
                // the catch block.
                chkLevel1.Checked = (bool)r[2];
                chkLevel2.Checked = (bool)r[3];
                chkLevel3.Checked = (bool)r[4];
                chkLevel4.Checked = (bool)r[5];
                chkLevel5.Checked = (bool)r[6];
            }
            catch (Exception ex)
            {
                // Clearing r here stops a partly loaded row from being written back when the
                // dialog closes.
                r = null;
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmCtrlPermission), nameof(frmCtrlPermission), "");
            }
        }

        /// <summary>
        /// A menu item is not a Control and has no FindForm, so the owning form is passed in
        /// directly.
        /// </summary>
        public frmCtrlPermission(Form frm, ToolStripMenuItem ctrl, ToolTip tt)
        {
            try
            {
                InitializeComponent();

                lblName.Text = ctrl.Name;

                r = Permissions.GetPermissionsForSpecificControl(frm, ctrl.Name);

                chkLevel1.Checked = (bool)r[2];
                chkLevel2.Checked = (bool)r[3];
                chkLevel3.Checked = (bool)r[4];
                chkLevel4.Checked = (bool)r[5];
                chkLevel5.Checked = (bool)r[6];
            }
            catch (Exception ex)
            {
                r = null;
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmCtrlPermission), nameof(frmCtrlPermission), "");
            }
        }

        private void frmCtrlPermission_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This runs on every close after a complete load, so the ticks are saved however the
        /// dialog is dismissed.
        /// </summary>
        private void frmCtrlPermission_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (r == null) return;
            try
            {
                r[2] = chkLevel1.Checked;
                r[3] = chkLevel2.Checked;
                r[4] = chkLevel3.Checked;
                r[5] = chkLevel4.Checked;
                r[6] = chkLevel5.Checked;

                r.Table.AcceptChanges();
                Permissions.SavePermissionDataTable();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmCtrlPermission), nameof(frmCtrlPermission_FormClosing), "");
            }
        }
    }
}
