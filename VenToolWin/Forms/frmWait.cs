using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VenToolWin.Forms
{
    /// <summary>
    /// Progress window for the firmware update over the serial port.
    /// The caller's BackgroundWorker reports the progress through setlblProgress and closes the
    /// window in RunWorkerCompleted. "Abbrechen" asks the worker to cancel.
    /// </summary>
    public partial class frmWait : Form
    {
        private BackgroundWorker BW;

        public frmWait(ref BackgroundWorker p_BW)
        {
            InitializeComponent();
            BW = p_BW;
            // Cancel is only possible when the worker supports cancellation
            cmdCancel.Enabled = BW != null && BW.WorkerSupportsCancellation;
        }

        /// <summary>
        /// Shows the progress (percent) reported by the worker.
        /// </summary>
        public void setlblProgress(string p_Progress)
        {
            try
            {
                lblProgress.Text = "Fortschritt: " + p_Progress + " %";

                int iProgress;
                if (int.TryParse(p_Progress, out iProgress))
                {
                    progressBar1.Value = Math.Max(progressBar1.Minimum, Math.Min(progressBar1.Maximum, iProgress));
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmWait", "setlblProgress", "");
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (BW != null && BW.IsBusy && BW.WorkerSupportsCancellation)
                {
                    // The worker checks CancellationPending; the window is only closed in RunWorkerCompleted.
                    BW.CancelAsync();
                    cmdCancel.Enabled = false;
                    lblInfo.Text = "Die Übertragung wird abgebrochen ...";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmWait", "cmdCancel_Click", "");
            }
        }
    }
}
