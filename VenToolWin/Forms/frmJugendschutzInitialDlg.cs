using System;
using System.Windows.Forms;

namespace VenToolWin.Forms
{
    /// <summary>
    /// Dialog for "Initiale Anwahlliste erstellen" (frmJugendschutzAnwahl). It asks for the first
    /// selection of the hardware and the highest key number. On OK they are in p_Hardware_Estimated[0]
    /// and p_Highest_TN[0]; the list is then created from the first selection up to and including the
    /// highest key number. If the highest key number is unknown, -1 is returned and 100 selections
    /// are created from the first selection on (DataTableCS.DefineDataTableEVA50_Initial).
    /// </summary>
    public partial class frmJugendschutzInitialDlg : Form
    {
        private int[] iHardware_Estimated;
        private int[] iHighest_TN;

        public frmJugendschutzInitialDlg(ref int[] p_Hardware_Estimated, ref int[] p_Highest_TN)
        {
            InitializeComponent();
            iHardware_Estimated = p_Hardware_Estimated;
            iHighest_TN = p_Highest_TN;
            SetRangeHighestTN();
        }

        /// <summary>
        /// The highest key number lies between the first selection and at most 100 selections after it.
        /// </summary>
        private void SetRangeHighestTN()
        {
            try
            {
                nudHighestTN.Minimum = nudHardwareEstimated.Value;
                nudHighestTN.Maximum = nudHardwareEstimated.Value + 99;
                nudHighestTN.Enabled = !chkHighestTN_Unknown.Checked;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmJugendschutzInitialDlg", "SetRangeHighestTN", "");
            }
        }

        private void nudHardwareEstimated_ValueChanged(object sender, EventArgs e)
        {
            SetRangeHighestTN();
        }

        private void chkHighestTN_Unknown_CheckedChanged(object sender, EventArgs e)
        {
            SetRangeHighestTN();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                iHardware_Estimated[0] = Convert.ToInt32(nudHardwareEstimated.Value);
                iHighest_TN[0] = chkHighestTN_Unknown.Checked ? -1 : Convert.ToInt32(nudHighestTN.Value);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmJugendschutzInitialDlg", "cmdOK_Click", "");
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
