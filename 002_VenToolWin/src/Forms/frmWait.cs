using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VenToolWin.Forms
{
    /// <summary>
    /// Fortschrittsfenster für das Firmware Update über die serielle Schnittstelle.
    /// Der BackgroundWorker des Aufrufers meldet den Fortschritt über setlblProgress und schließt das
    /// Fenster in RunWorkerCompleted. Mit "Abbrechen" wird der Abbruch beim Worker angefordert.
    /// </summary>
    public partial class frmWait : Form
    {
        private BackgroundWorker BW;

        public frmWait(ref BackgroundWorker p_BW)
        {
            InitializeComponent();
            BW = p_BW;
            // Abbrechen ist nur möglich, wenn der Worker einen Abbruch unterstützt
            cmdCancel.Enabled = BW != null && BW.WorkerSupportsCancellation;
        }

        /// <summary>
        /// Zeigt den vom Worker gemeldeten Fortschritt (Prozent) an.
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
                    // Der Worker prüft CancellationPending; das Fenster wird erst in RunWorkerCompleted geschlossen.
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
