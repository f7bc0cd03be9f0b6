using System;
using System.Windows.Forms;

namespace VenToolWin.Forms
{
    /// <summary>
    /// Dialog für "Initiale Anwahlliste erstellen" (frmJugendschutzAnwahl). Abgefragt werden die erste
    /// Anwahl der Hardware und die höchste Tastennummer. Bei OK stehen sie in p_Hardware_Estimated[0]
    /// und p_Highest_TN[0]; die Liste wird dann von der ersten Anwahl bis einschließlich der höchsten
    /// Tastennummer angelegt. Ist die höchste Tastennummer unbekannt, wird -1 zurückgegeben und es
    /// werden 100 Anwahlen ab der ersten Anwahl angelegt (DataTableCS.DefineDataTableEVA50_Initial).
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
        /// Die höchste Tastennummer liegt zwischen der ersten Anwahl und höchstens 100 Anwahlen danach.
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
