/*
 * Checks one text box against a 0–255 range when it loses focus, lets buttons blank out seven date
 * pickers, and releases the form's component container on disposal. Each reset button sets its
 * picker to 1 January 2000 and switches it to a one-space custom format, so the control shows
 * nothing while its Value still holds that date.
 */
using LiteDB;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MifareTool
{
    public partial class frmInput : Form
    {
        private void txtPG5_Pfandzahl_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The helper's result goes straight into e.Cancel. A true result keeps focus in
                // the box until the entry is corrected.
                e.Cancel = Globals.ValidateTextBoxRange(txtPG5_Pfandzahl.Text, 0, 255, true);
            }
            catch (Exception ex)
            {
                // If the helper throws, e.Cancel keeps its earlier value, so focus may still
                // leave. The error is logged and then shown to the user.
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, CallingClassName: "frmInput", CallingMethodName: "txtPG5_Pfandzahl_Validating");
            }
        }

        #region DateTimePicker

        private void btnValidFrom_Click(object sender, EventArgs e)
        {
            // A DateTimePicker cannot hold an empty value, so code reading Value afterward gets 1
            // January 2000 even though nothing is displayed.
            dtpValidFrom.Value = new DateTime(2000, 1, 1);
            dtpValidFrom.Format = DateTimePickerFormat.Custom;
            // The one-space custom format renders no date text. The same three steps repeat for
            // every picker below.
            dtpValidFrom.CustomFormat = " ";
        }

        private void btnPG1_Refresh_Reset_Click(object sender, EventArgs e)
        {
            dtpPG1_Refresh_Reset.Value = new DateTime(2000, 1, 1);
            dtpPG1_Refresh_Reset.Format = DateTimePickerFormat.Custom;
            dtpPG1_Refresh_Reset.CustomFormat = " ";
        }

        private void btnValidTo_Click(object sender, EventArgs e)
        {
            dtpValidTo.Value = new DateTime(2000, 1, 1);
            dtpValidTo.Format = DateTimePickerFormat.Custom;
            dtpValidTo.CustomFormat = " ";
        }

        private void btnPG2_Refresh_Reset_Click(object sender, EventArgs e)
        {
            dtpPG2_Refresh_Reset.Value = new DateTime(2000, 1, 1);
            dtpPG2_Refresh_Reset.Format = DateTimePickerFormat.Custom;
            dtpPG2_Refresh_Reset.CustomFormat = " ";
        }

        private void btnPG3_Refresh_Reset_Click(object sender, EventArgs e)
        {
            dtpPG3_Refresh_Reset.Value = new DateTime(2000, 1, 1);
            dtpPG3_Refresh_Reset.Format = DateTimePickerFormat.Custom;
            dtpPG3_Refresh_Reset.CustomFormat = " ";
        }

        private void btnPG4_Refresh_Reset_Click(object sender, EventArgs e)
        {
            dtpPG4_Refresh_Reset.Value = new DateTime(2000, 1, 1);
            dtpPG4_Refresh_Reset.Format = DateTimePickerFormat.Custom;
            dtpPG4_Refresh_Reset.CustomFormat = " ";
        }

        private void btnPG5_Refresh_Reset_Click(object sender, EventArgs e)
        {
            dtpPG5_Refresh_Reset.Value = new DateTime(2000, 1, 1);
            dtpPG5_Refresh_Reset.Format = DateTimePickerFormat.Custom;
            dtpPG5_Refresh_Reset.CustomFormat = " ";
        }

        #endregion DateTimePicker

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer,
            // and only when it exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
