/*
 * Main window: it runs a license lookup and a permission step, puts the product name, version,
 * license name and level in the title bar, and opens three modal dialogs from menu items and a
 * button. Each handler creates its dialog centred on this form, and any exception is written to
 * the error log and shown with this form's and the handler's names.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Security.Cryptography;

namespace VenToolWin {
    /// <summary>
    /// Plain pair of strings, a Name and a Value.
    /// </summary>
    public class UserLevel {
        public String Name { get; set; }
        public String Value { get; set; }
    }

    public partial class frmMain : Form {
        public frmMain() {
            InitializeComponent();
            try {
                // An empty license string asks the form to close, but the permission and title
                // steps below still run.
                if (Globals.GetLicense() == "") this.Close();

                Globals.HandlePermissions(this, null, true);

                this.Text = Application.ProductName +
                      " Version: " + Application.ProductVersion +
                      " Lizenz: " + Globals.License_Name + " Level: " + Globals.License_Value;
            } catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmMain", "frmMain");
            }
        }

        private void berechtigungenToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                frmPermissions frm = new frmPermissions {
                    StartPosition = FormStartPosition.CenterParent
                };
                // ShowDialog returns only after the permissions dialog closes, so the main form is
                // blocked until then.
                frm.ShowDialog();
            } catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmMain", "berechtigungenToolStripMenuItem_Click");
            }
        }

        private void lizenzDateiErzeugenToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                frmLizenz frm = new frmLizenz {
                    StartPosition = FormStartPosition.CenterParent
                };
                frm.ShowDialog();
            } catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmMain", "lizenzDateiErzeugenToolStripMenuItem_Click");
            }
        }

        private void cmdVenToolThin_Click(object sender, EventArgs e) {
            try {
                frmVenToolThin frm = new frmVenToolThin {
                    StartPosition = FormStartPosition.CenterParent
                };
                frm.ShowDialog();
            } catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmMain", "cmdVenToolThin_Click");
            }
        }

        /// <summary>
        /// The designer file wires this to the menu strip, so deleting it means removing that
        /// subscription too.
        /// </summary>
        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            
        }

        private void frmMain_Load(object sender, EventArgs e)
        {

        }
    }
}
