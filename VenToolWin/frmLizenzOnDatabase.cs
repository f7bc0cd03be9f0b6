using System;
using System.Data;
using System.Windows.Forms;

namespace VenToolWin
{
    /// <summary>
    /// View of the licence database (from frmLizenz, "Datenbank"). Shows the licences that
    /// Globals.GetLicenseTables returns and, for the chosen licence, the installations and machines
    /// from Globals.getLicenseValues.
    /// </summary>
    public partial class frmLizenzOnDatabase : Form
    {
        private DataTable dt_Licenses = null;

        public frmLizenzOnDatabase()
        {
            InitializeComponent();
        }

        private void frmLizenzOnDatabase_Load(object sender, EventArgs e)
        {
            Globals.SetWaitCursor(true);
            try
            {
                DataTable dt_Machines;

                if (Globals.OpenDataBaseConnection())
                {
                    Globals.GetLicenseTables(out dt_Licenses, out dt_Machines);
                    Globals.CloseDataBaseConnection();
                }

                dgLicenses.DataSource = dt_Licenses;

                if (dt_Licenses == null || dt_Licenses.Rows.Count == 0)
                {
                    lblStatus.Text = "Keine Lizenzen in der Datenbank vorhanden.";
                }
                else
                {
                    lblStatus.Text = "Anzahl Lizenzen: " + dt_Licenses.Rows.Count.ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmLizenzOnDatabase", "frmLizenzOnDatabase_Load", "");
            }
            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// Shows the number of installations and the machines of the chosen licence.
        /// </summary>
        private void dgLicenses_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                txtInstallations.Text = "";
                txtMachines.Text = "";

                if (dgLicenses.CurrentRow != null && dgLicenses.CurrentRow.DataBoundItem is DataRowView drv
                    && drv.Row.Table.Columns.Contains("lic_serialno"))
                {
                    int no_of_Installations = 0;
                    string Machines = "";
                    Globals.getLicenseValues(drv.Row["lic_serialno"].ToString(), out no_of_Installations, out Machines);
                    txtInstallations.Text = no_of_Installations.ToString();
                    txtMachines.Text = Machines;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmLizenzOnDatabase", "dgLicenses_SelectionChanged", "");
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
