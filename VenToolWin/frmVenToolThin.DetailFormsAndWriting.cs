/*
 * Holds the main window's handlers for opening detail dialogs, for permission editing, for the
 * window's lifecycle and for reading and writing EVA configuration data. Every branch depends on
 * Globals.isOnlineMode: online work goes through WR (check for pending jobs, send the file, create
 * a read-back job) for one VenCube or for each one selected for mass update, while offline work
 * goes through the rS232 serial link followed by a reread from the device. The handlers share
 * dt_EVA (the loaded table), dt_CHG and the dg_c grid (pending edits), the dt_EVA50_Org snapshot
 * and FCP, which carries these references into the detail dialogs. Rows in dg_c are treated as
 * unsaved work when prompting on save or close.
 */
using MifareTool;
using Newtonsoft.Json;
using Renci.SshNet;
using SerialDLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;


namespace VenToolWin
{
    public partial class frmVenToolThin : Form
    {

        /// <summary>
        /// This method opens the relevant Detail Forms
        /// </summary>
        private void CmdTubeConfig_Click(object sender, EventArgs e)
        {

            // Opens the detail dialog for the clicked button; the sender must be a Button, or the
            // cast throws before the try block is entered. The checks and the path into
            // ShowDetailForm are the same as in OpenEVA50DetailForm.
            Button b = (Button)sender;
            // Online, loaded data is enough, because no serial port is involved; offline, a COM
            // port must also be selected unless editor mode is active.
            if (Globals.isOnlineMode)
            {

                try
                {
                    // Only the row count is tested on this path, so a null dt_EVA throws here and
                    // ends in the catch block below instead of showing the info message.
                    if (dt_EVA.Rows.Count > 0)
                    {

                        ShowDetailForm(b);

                    }
                    else
                    {
                        MessageBox.Show(this, "Bitte zuerst Daten laden " + System.Environment.NewLine + "für die Form angezeigt werden soll.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                catch (Exception ex)
                {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, "frmVenToolThin", "OpenEVA50DetailForm", "");
                }

            }
            else
            {

                try
                {


                    // Editor mode bypasses all three conditions, so the dialog can open even with
                    // no table loaded and no port selected.
                    if ((dt_EVA != null && dt_EVA.Rows.Count > 0 && cmbPorts.SelectedIndex > -1) || Globals.isEditorMode)
                    {


                        ShowDetailForm(b);
                    }
                    else
                    {
                        MessageBox.Show(this, "Bitte zuerst Daten laden " + System.Environment.NewLine + "für die das Form angezeigt werden soll.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, "frmVenToolThin", "OpenEVA50DetailForm", "");
                }
            }



        }

        #region OpenEVA50DetailForm
        /// <summary>
        /// This method asks whether pending changes should be saved; otherwise the data is read again.
        /// </summary>
        private void SaveChanges()
        {
            // A non-empty dg_c grid is how this class recognises unsaved edits; with no rows, the
            // method returns without asking anything.
            if (dg_c.RowCount > 0)
            {
                DialogResult dialogResult = MessageBox.Show("Do you want to save changes?", "Save changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    //save Changes
                    cmdWriteChanges_Click(null, null);
                }
                else
                {
                    // Declining rereads the data from the device through the read handler, which
                    // replaces the edited table and drops the edits. Both handlers are called with
                    // null sender and null event arguments.
                    cmdReadEvaDirect_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Unlike SaveChanges, this only reports the user's choice and writes nothing. It returns
        /// true only when dg_c has rows and the user answered Yes; no pending rows, or No, both
        /// give false.
        /// </summary>
        private bool SaveChanges_2()
        {
            if (dg_c.RowCount > 0)
            {
                DialogResult dialogResult = MessageBox.Show("Do you want to save changes?", "Save changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    //save Changes
                    return true;

                }
                else
                {
                    return false;
                }
            }
            else return false;
        }




        private void SetFormCallerParameter()
        {

            // FCP receives references to the live table, grid and VenCube, so a detail dialog that
            // edits p_dt_EVA edits the same dt_EVA that this form later writes.
            FCP.p_dt_EVA = dt_EVA;

            // GetChanges returns a new table holding only the added, modified or deleted rows, or
            // null when there are none. p_dt_CHG is therefore a snapshot taken at the time the
            // dialog opens, not a live view.
            FCP.p_dt_CHG = dt_EVA.GetChanges();
            FCP.p_dg_c = dg_c;
            FCP.p_objVenCube = objVenCube;
            FCP.p_dt_EVA_Org = dt_EVA50_Org;
        }

        private void OpenEVA50DetailForm(object sender, EventArgs e)
        {
            // Has the same gating as CmdTubeConfig_Click: online needs rows in dt_EVA, offline
            // needs rows plus a selected port, or editor mode.
            Button b = (Button)sender;
            if (Globals.isOnlineMode)
            {

                try
                {
                    if (dt_EVA.Rows.Count > 0)
                    {

                        ShowDetailForm(b);

                    }
                    else
                    {
                        MessageBox.Show(this, "Bitte zuerst Daten laden " + System.Environment.NewLine + "für die Form angezeigt werden soll.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                catch (Exception ex)
                {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, "frmVenToolThin", "OpenEVA50DetailForm", "");
                }

            }
            else
            {

                try
                {


                    if ((dt_EVA != null && dt_EVA.Rows.Count > 0 && cmbPorts.SelectedIndex > -1) || Globals.isEditorMode)
                    {


                        ShowDetailForm(b);
                    }
                    else
                    {
                        MessageBox.Show(this, "Bitte zuerst Daten laden " + System.Environment.NewLine + "für die das Form angezeigt werden soll.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, "frmVenToolThin", "OpenEVA50DetailForm", "");
                }
            }

        }

        /// <summary>
        /// This method shows the detail form that belongs to the given button.
        /// </summary>
        /// <param name="b">button that was clicked</param>
        private void ShowDetailForm(Button b)
        {
            // Runs before the try block, so a failure while filling FCP (for example dt_EVA being
            // null in editor mode) is caught by the calling handler rather than here.
            SetFormCallerParameter();
            Globals.SetWaitCursor(true);
            // Placeholder only; each matched branch replaces it with the specific dialog before it
            // is shown.
            Form frmDetail = new Form();
            try
            {

                // Comparing both sides in upper case makes the match case-insensitive, so a
                // control named "CMDAUTOMAT" selects the same dialog. The branches are tested in
                // order and the first match wins.
                if (b.Name.ToUpper() == "cmdAutomat".ToUpper())
                {
                    // Each branch checks permission with the button's own name before building the
                    // dialog; a refusal returns at once and no dialog is created.
                    if (!SecurityCheck(this, "cmdAutomat")) return;

                    frmAutomat frm = new frmAutomat(ref FCP);
                    frmDetail = frm;
                }
                else if (b.Name.ToUpper() == "cmdModem".ToUpper())
                {
                    if (!SecurityCheck(this, "cmdModem")) return;

                    frmModem frm = new frmModem(ref FCP);
                    frmDetail = frm;
                }
                else if (b.Name.ToUpper() == "cmdCredit".ToUpper())
                {
                    if (!SecurityCheck(this, "cmdCredit")) return;

                    frmCredit frm = new frmCredit(ref FCP);
                    frmDetail = frm;
                }
                else if (b.Name.ToUpper() == "cmdTubesNotes".ToUpper())
                {
                    if (!SecurityCheck(this, "cmdTubesNotes")) return;

                    frmTubesNotes frm = new frmTubesNotes(ref FCP);
                    frmDetail = frm;
                }
                else if (b.Name.ToUpper() == "cmdKarte".ToUpper())
                {
                    if (!SecurityCheck(this, "cmdKarte")) return;

                    frmCard frm = new frmCard(ref FCP);
                    frmDetail = frm;
                }
                else if (b.Name.ToUpper() == "cmdDivers".ToUpper())
                {
                    if (!SecurityCheck(this, "cmdDivers")) return;

                    frmDivers frm = new frmDivers(ref FCP);
                    frmDetail = frm;
                }
                else if (b.Name.ToUpper() == "cmdMA5_IO".ToUpper())
                {
                    if (!SecurityCheck(this, "cmdMA5_IO")) return;

                    frmMA5_IO_New frm = new frmMA5_IO_New(ref FCP);
                    frmDetail = frm;
                }
                else if (b.Name.ToUpper() == "cmdTubeConfig".ToUpper())
                {
                    if (!SecurityCheck(this, "cmdTubeConfig")) return;

                    frmTubeConfig frm = new frmTubeConfig(ref FCP);
                    frmDetail = frm;
                }
                else if (b.Name.ToUpper() == "cmdToken".ToUpper())
                {
                    if (!SecurityCheck(this, "cmdToken")) return;
                    // The token dialog is the only one given the serial link object and the COM
                    // port in addition to FCP.
                    frmToken frm = new frmToken(ref FCP, rS232, ComPort);
                    frmDetail = frm;
                }
                else if (b.Name.ToUpper() == "cmdTubes".ToUpper())
                {
                    if (!SecurityCheck(this, "cmdTubes")) return;

                    // The tubes dialog also receives the original tubes and notes tables next to
                    // FCP.
                    frmTubes frm = new frmTubes(ref FCP, dt_Tubes_Org, dt_Notes_Org);
                    frmDetail = frm;
                }
                else
                {
                    // An unknown button name shows its name in the message and returns without
                    // showing any dialog.
                    MessageBox.Show("Error. Could not find the expected item." + b.Name);
                    return;
                }

                frmDetail.StartPosition = FormStartPosition.CenterParent;
                // Shown modally and centred on this form, so this handler waits until the dialog
                // closes; edits made in it land in the shared tables through FCP.
                frmDetail.ShowDialog(this);
                Globals.SetWaitCursor(false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "ShowDetailForm", "");
            }
        }

        #endregion

        #region mouse down forms
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:

                        // Permission editing by right-click is offered only when the licence value
                        // is the string "5"; with any other value, right-clicks do nothing here.
                        if (Globals.License_Value == "5")
                        {
                            if (sender.GetType() != typeof(frmInput))
                            {
                                // Opens the permission editor for the clicked control at the
                                // current cursor position; the cast requires the sender to be a
                                // Control.
                                frmCtrlPermission f = new frmCtrlPermission((Control)sender, toolTip1);

                                f.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                                f.ShowDialog();
                            }
                        }
                        break;

                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "Form_MouseDown", "");
            }

        }

        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:

                        if (Globals.License_Value == "5")
                        {
                            if (sender.GetType() != typeof(frmInput))
                            {
                                // Menu items are not Controls, so this overload receives this form
                                // plus the ToolStripMenuItem, which the cast requires the sender
                                // to be.
                                frmCtrlPermission f = new frmCtrlPermission((Form)this, (ToolStripMenuItem)sender, toolTip1);

                                f.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                                f.ShowDialog();
                            }
                        }
                        break;

                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "tsmiMenu_MouseDown", "");
            }

        }
        #endregion mouse down forms



        private void frmVenToolThin_Load(object sender, EventArgs e)
        {
            // The serial helper is created here, before the try block, and is not opened; the
            // write and read handlers open the port on demand from the cmbPorts selection.
            rS232 = new RS232();

            try
            {

                // With licence value "5", the read button's tooltip shows its control name, which
                // matches the names used for permission checks.
                if (Globals.License_Value == "5") toolTip1.SetToolTip(this.cmdReadEvaDirect, this.cmdReadEvaDirect.Name.ToString());

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "frmVenToolThin_Load", "");
            }

            // Runs after the try/catch, so the wait window is closed even when setting the tooltip
            // fails.
            wait.Close();

        }

        private void frmVenToolThin_FormClosed(object sender, FormClosedEventArgs e)
        {

            // The close reason is written to the error log on every close, not only on failure.
            Logger.WriteToErrorLog(e.CloseReason.ToString());
        }

        private void frmVenToolThin_FormClosing(object sender, FormClosingEventArgs e)
        {

            try
            {
                // Pending rows in dg_c trigger the confirmation; with no rows, e.Cancel is left as
                // it is and the form closes.
                if (dg_c.RowCount > 0)
                {
                    // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter
                    // keeps the application open and keeps the unsent changes.
                    switch (MessageBox.Show("Nicht alle Änderungen wurden auf den VenCube Übertragen." + System.Environment.NewLine + "Möchten sie die Anwendung trotzdem verlassen?",
                                        "Offene Änderungen", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2))
                    {

                        case DialogResult.Yes:
                            e.Cancel = false;
                            break;
                        case DialogResult.No:
                            e.Cancel = true;
                            break;


                    }
                }

                // The port is closed only when closing actually proceeds and a port object exists;
                // a cancelled close leaves the connection open for further work.
                if (!e.Cancel && rS232 != null && rS232.port != null) rS232.ClosePort();

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "frmVenToolThin_FormClosing", "");
            }

        }

        private void tsmiBerechtigung_Click(object sender, EventArgs e)
        {
            // The permission check runs outside the try block, so a refused user gets no dialog.
            if (!SecurityCheck(this, "tsmiBerechtigung")) return;

            try
            {
                frmPermissions frmP = new frmPermissions();
                frmP.StartPosition = FormStartPosition.CenterParent;
                frmP.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "tsmiBerechtigung_Click", "");
            }
        }

        private void tsmiLizenz_Click(object sender, EventArgs e)
        {
            Globals.SetWaitCursor(true);
            try
            {
                frmLizenz frmL = new frmLizenz();
                frmL.StartPosition = FormStartPosition.CenterParent;
                frmL.ShowDialog();
                Globals.SetWaitCursor(false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "tsmiLizenz_Click", "");
            }
        }

        private void WriteChangesOnline(ClassVenCube p_vc)
        {
            Globals.SetWaitCursor(true);
            bool bSendFile = true;
            try
            {
                // Queries the pending EVA jobs of type "50" for this VenCube and fills
                // WR.List_PendingEvaXXJobs, which the next line reads.
                WR.GetPendingEvaXXJobs(p_vc.id, "50", "");
                if (WR.List_PendingEvaXXJobs.Count > 0)
                {
                    string msg = "There is already a pending request for reading out an EVA File in Zenvoza Platform." + System.Environment.NewLine;
                    msg += "Vencube: " + p_vc.id + "   " + p_vc.serial_number + System.Environment.NewLine;
                    msg += "Do you want to proceed?";
                    // No is the default button, so confirming with Enter skips the upload for this
                    // VenCube; bSendFile then blocks only the sending, not the change check below.
                    DialogResult res = MessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (res == System.Windows.Forms.DialogResult.No)
                    {
                        bSendFile = false;
                    }
                }

                // dt_CHG is recomputed here to pick up every edit, including those of the detail
                // forms, as in WriteChanges.
                dt_CHG = dt_EVA.GetChanges();

                // The info message appears only when there are no changes at all; if there are
                // changes but the user declined above, the method ends without any message.
                if (dt_CHG != null && dt_CHG.Rows.Count > 0)
                {
                    if (bSendFile)
                    {
                        // The order is: Get_ValidUntil, then upload the file, then create the job
                        // that reads EVA 50 back from the device, so the read-back job follows the
                        // upload.
                        WR.Get_ValidUntil();

                        // dt_CHG decides only whether anything is sent; the uploaded content comes
                        // from GetDataTableContent, not from dt_CHG.
                        WR.Send_EVA_XX_File(p_vc.id, GetDataTableContent());
                        WR.CreateJobID_For_Read_EVA_XX(p_vc.id, "50");
                    }
                }
                else
                {
                    MessageBox.Show("Keine Änderungen zum senden vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "WriteChangesOnline", "");
            }

            Globals.SetWaitCursor(false);
        }

        private void WriteChangesFileOnline(ClassVenCube p_vc, string[] p_RowContentString)
        {
            Globals.SetWaitCursor(true);
            bool bSendFile = true;
            try
            {
                WR.GetPendingEvaXXJobs(p_vc.id, "50", "");
                if (WR.List_PendingEvaXXJobs.Count > 0)
                {
                    string msg = "There is already a pending request for reading out an EVA File in Zenvoza Platform." + System.Environment.NewLine;
                    msg += "Vencube: " + p_vc.id + "   " + p_vc.serial_number + System.Environment.NewLine;
                    msg += "Do you want to proceed?";
                    DialogResult res = MessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (res == System.Windows.Forms.DialogResult.No)
                    {
                        bSendFile = false;
                    }
                }

                // A null or empty line array shows the no-changes message; a declined pending-job
                // prompt with lines present sends nothing and shows no message.
                if (p_RowContentString != null && p_RowContentString.Count() > 0)
                {
                    if (bSendFile)
                    {
                        string fileContent = "";
                        // Each line gets a line break, the last one included: {"A*1","B*2"}
                        // becomes "A*1\r\nB*2\r\n" on Windows. Unlike WriteConfigOnline, the text
                        // is not trimmed before sending.
                        foreach (string item in p_RowContentString)
                        {
                            fileContent += item + System.Environment.NewLine;
                        }
                        WR.Get_ValidUntil();
                        WR.Send_EVA_XX_File(p_vc.id, fileContent);
                        WR.CreateJobID_For_Read_EVA_XX(p_vc.id, "50");
                    }
                }
                else
                {
                    MessageBox.Show("Keine Änderungen zum senden vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "WriteChangesFileOnline", "");
            }

            Globals.SetWaitCursor(false);
        }

        private void WriteConfigOnline(ClassVenCube p_vc)
        {
            Globals.SetWaitCursor(true);
            bool bSendFile = true;
            try
            {
                WR.GetPendingEvaXXJobs(p_vc.id, "50", "");
                if (WR.List_PendingEvaXXJobs.Count > 0)
                {
                    string msg = "There is already a pending request for reading out an EVA File in Zenvoza Platform." + System.Environment.NewLine;
                    msg += "Vencube: " + p_vc.id + "   " + p_vc.serial_number + System.Environment.NewLine;
                    msg += "Do you want to proceed?";
                    DialogResult res = MessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (res == System.Windows.Forms.DialogResult.No)
                    {
                        bSendFile = false;
                    }
                }

                // The pending-job prompt above has already been shown when this check runs, so
                // with no data the user may see that prompt and then the no-data message.
                if (dt_EVA != null && dt_EVA.Rows.Count > 0)
                {

                    if (dt_EVA.Rows.Count > 0)
                    {

                        if (bSendFile)
                        {

                            string[] eva50 = new string[dt_EVA.Rows.Count];
                            int i = 0;
                            foreach (DataRow dr in dt_EVA.Rows)
                            {
                                foreach (DataColumn dc in dt_EVA.Columns)
                                {
                                    // Columns captioned ID or Row_ID, in any letter case, are left
                                    // out of the text; every other column value is followed by
                                    // "*".
                                    if (dc.Caption.ToUpper() != "ID".ToUpper() && dc.Caption.ToUpper() != "Row_ID".ToUpper())
                                    {
                                        eva50[i] += dr[dc].ToString() + "*";
                                    }
                                }

                                // Cuts the final "*" and ends the row with a line break. For
                                // example, a row with ID=7, Row_ID=3, Col1="AB" and Col2="12"
                                // becomes "AB*12" plus a line break, and an empty value gives
                                // adjacent stars such as "AB**9".
                                eva50[i] = eva50[i].Substring(0, eva50[i].Length - 1);
                                eva50[i] += System.Environment.NewLine;
                            }
                            System.Text.Encoding rx_encode = System.Text.Encoding.UTF8;
                            string intArrString = "";
                            foreach (string arr in eva50)
                            {
                                intArrString += arr;
                            }
                            // Trim removes the line break after the last row, along with any
                            // leading or trailing white space of the whole text, before it is
                            // uploaded.
                            intArrString = intArrString.Trim();
                            WR.Get_ValidUntil();

                            // Upload and read-back job creation follow the same order as in
                            // WriteChangesOnline.
                            WR.Send_EVA_XX_File(p_vc.id, intArrString);
                            WR.CreateJobID_For_Read_EVA_XX(p_vc.id, "50");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Keine Daten zum senden vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "WriteConfigOnline", "");
            }

            Globals.SetWaitCursor(false);
        }

        private void WriteConfigOnline(ClassVenCube p_vc, string p_FileContent)
        {
            Globals.SetWaitCursor(true);
            bool bSendFile = true;
            try
            {
                WR.GetPendingEvaXXJobs(p_vc.id, "50", "");
                if (WR.List_PendingEvaXXJobs.Count > 0)
                {
                    string msg = "There is already a pending request for reading out an EVA File in Zenvoza Platform." + System.Environment.NewLine;
                    msg += "Vencube: " + p_vc.id + "   " + p_vc.serial_number + System.Environment.NewLine;
                    msg += "Do you want to proceed?";
                    DialogResult res = MessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (res == System.Windows.Forms.DialogResult.No)
                    {
                        bSendFile = false;
                    }
                }

                // This overload does no emptiness check on the content; a null p_FileContent makes
                // Trim throw, and the catch below logs it.
                if (bSendFile)
                {
                    string intArrString = p_FileContent;

                    intArrString = intArrString.Trim();
                    WR.Get_ValidUntil();

                    WR.Send_EVA_XX_File(p_vc.id, intArrString);
                    WR.CreateJobID_For_Read_EVA_XX(p_vc.id, "50");
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "WriteConfigOnline", "");
            }

            Globals.SetWaitCursor(false);
        }

        private void WriteConfig()
        {
            Globals.SetWaitCursor(true);
            try
            {
                // The serial write needs a port that is already open; this method never opens one
                // and shows the no-port message otherwise.
                if (rS232 != null && rS232.port != null && rS232.port.IsOpen)
                {

                    if (dt_EVA != null && dt_EVA.Rows.Count > 0)
                    {
                        try
                        {


                            string[] eva50 = new string[dt_EVA.Rows.Count];
                            int i = 0;
                            foreach (DataRow dr in dt_EVA.Rows)
                            {
                                foreach (DataColumn dc in dt_EVA.Columns)
                                {
                                    if (dc.Caption.ToUpper() != "ID".ToUpper() && dc.Caption.ToUpper() != "Row_ID".ToUpper())
                                    {
                                        eva50[i] += dr[dc].ToString() + "*";
                                    }
                                }

                                eva50[i] = eva50[i].Substring(0, eva50[i].Length - 1);
                                eva50[i] += System.Environment.NewLine;
                            }
                            System.Text.Encoding rx_encode = System.Text.Encoding.UTF8;
                            string intArrString = "";
                            foreach (string arr in eva50)
                            {
                                intArrString += arr;
                            }

                            // The text is built as in WriteConfigOnline, but without Trim, so the
                            // line break after the last row is part of the command that goes to
                            // the device.
                            List<byte> commandbytesEmpty = rS232.GetWriteToVC_Command(JobType.Write_EVA, intArrString);
                            // The command bytes are sent over the serial link; the second argument
                            // is 1 here and in cmdWriteEVA_Click.
                            rS232.WriteToDevice(commandbytesEmpty.ToArray(), 1);

                            // CommandResultStatus is read right after the write, and any value
                            // other than State.OK is shown to the user without stopping the flow.
                            if (CommandResultStatus != State.OK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                            // Rereads the configuration from the device after the write, so the
                            // grid reflects what the device now holds.
                            ReadEvaDirect();
                        }
                        catch (Exception ex)
                        {
                            // This inner catch only shows a message and does not log; errors
                            // outside it, such as the port checks, reach the outer catch, which
                            // logs.
                            MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                        }


                    }
                    else
                    {
                        MessageBox.Show("Keine Daten zum senden vorhanden. Bitte EVA Daten auslesen.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "WriteConfig", "");
            }

            Globals.SetWaitCursor(false);
        }

        private void cmdWriteEVA_Click(object sender, EventArgs e)
        {
            // The permission check happens before either branch, so a refused user reaches neither
            // the file dialog nor the port.
            if (!SecurityCheck(this, "cmdWriteEVA")) return;


            if (Globals.isOnlineMode) //online
            {
                try
                {
                    // ReadFile takes an open-file filter string and returns the file's bytes; when
                    // it returns null, nothing is sent.
                    byte[] fileContentEva = ReadFile("txt files (*.txt)|*.txt");
                    if (fileContentEva != null)
                    {
                        // The file bytes are decoded as UTF-8 because the online upload takes
                        // text, while the offline branch passes the raw bytes to the command
                        // builder.
                        string fileContent = Encoding.UTF8.GetString(fileContentEva, 0, fileContentEva.Length);
                        Globals.SetWaitCursor(true);
                        // With an empty mass-update list, only the current VenCube receives the
                        // file; otherwise each selected VenCube receives it, with its own
                        // pending-job prompt, and objVenCube is not included unless it is in that
                        // list.
                        if (Globals.ListSelectedVencubesForMassUpdate.Count == 0)
                        {
                            WriteConfigOnline(objVenCube, fileContent);
                        }
                        else
                        {
                            foreach (ClassVenCube vc in Globals.ListSelectedVencubesForMassUpdate)
                            {
                                WriteConfigOnline(vc, fileContent);

                            }
                        }
                    }
                    // The original snapshot is renewed from dt_EVA even when no file was chosen or
                    // sending was declined, because this line runs regardless of fileContentEva.
                    dt_EVA50_Org = dt_EVA.Copy();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("error in cmdWriteEVA_Click: " + ex.Message);
                }
                Globals.SetWaitCursor(false);
            }
            else
            {
                try
                {
                    if (cmbPorts.SelectedItem != null)
                    {
                        // Reopens the port from the selected combo box entry only when no port
                        // object exists or the port is closed; an open port is reused as is.
                        if (rS232.port == null || !rS232.port.IsOpen)
                        {
                            rS232.OpenPort(cmbPorts.GetItemText(cmbPorts.SelectedItem).ToString());
                        }

                        byte[] fileContentEva = ReadFile("txt files (*.txt)|*.txt");
                        if (fileContentEva != null)
                        {
                            Globals.SetWaitCursor(true);


                            try
                            {

                                // send command / 100 means timeout
                                rS232.Poll(100, true);

                                if (CommandResultStatus != State.OK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());


                                // This overload builds the write command from the raw file bytes,
                                // unlike WriteConfig, which passes a string built from the table.
                                List<byte> commandbytesEva = rS232.GetWriteToVC_Command(JobType.Write_EVA, fileContentEva);


                                rS232.WriteToDevice(commandbytesEva.ToArray(), 1);


                                if (CommandResultStatus != State.OK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());


                                // Reads EVA 50 back after the write; the returned bytes are not
                                // used in this handler.
                                ReadEva50();

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                            }


                        }
                        // Runs whether or not a file was chosen, so the snapshot follows whatever
                        // dt_EVA holds at this point.
                        dt_EVA50_Org = dt_EVA.Copy();

                        Globals.SetWaitCursor(false);
                    }
                    else
                    {
                        Globals.SetWaitCursor(false);
                        MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                catch (Exception ex)
                {
                    Globals.SetWaitCursor(false);
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, "frmVenToolThin", "cmdWriteEVA_Click", "");
                }

                Globals.SetWaitCursor(false);
            }

        }

        private void cmdReadEVA_2_Click(object sender, EventArgs e)
        {
            if (Globals.isOnlineMode)
            {
                try
                {
                    // Online, the EVA data is fetched through ReadEva50_DirectOnline as an array
                    // of lines.
                    string[] result = ReadEva50_DirectOnline();
                    // The suggested file name joins "EVA_50_SN_", the serial number and a
                    // timestamp; the format "hh" is a 12-hour hour, so 02:00 and 14:00 give the
                    // same digits.
                    result = SaveFile(result, "EVA files (*.txt)|*.txt", "EVA_50_SN_" + objVenCube.serial_number + "_" + DateTime.Now.ToString("yyyyMMddhhmm") + ".txt");


                    // SaveFile returns the lines to load, or null; on null, the table and grids
                    // stay as they were.
                    if (result != null)
                    {
                        // DefineDataTable rebuilds dt_EVA from the lines through its ref parameter
                        // and uses dg, before the controls are initialised from the new table.
                        dtc.DefineDataTable(result, ref dt_EVA, false, dg);


                        InitializeControls();

                        // AcceptChanges marks every loaded row as unchanged, so freshly read data
                        // does not count as an edit.
                        dt_EVA.AcceptChanges();

                        // Clearing DataSource before assigning dt_EVA again makes the grid bind
                        // anew to the table that DefineDataTable may have replaced.
                        dg.DataSource = null;
                        dg.DataSource = dt_EVA;


                        dt_CHG = null;
                        // After AcceptChanges, GetChanges returns null, so dg_c ends up empty; its
                        // RowCount of 0 then stops SaveChanges and FormClosing from asking about
                        // unsaved changes.
                        dt_CHG = dt_EVA.GetChanges();
                        dg_c.DataSource = dt_CHG;


                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("error in cmdWriteEVA_Click: " + ex.Message);
                }
                Globals.SetWaitCursor(false);
            }
            else
            {

                try
                {
                    Globals.SetWaitCursor(true);
                    if (cmbPorts.SelectedItem != null)
                    {
                        if (rS232.port == null || !rS232.port.IsOpen) rS232.OpenPort(cmbPorts.GetItemText(cmbPorts.SelectedItem).ToString());

                        // Offline, the read returns the raw bytes from the device; a port is
                        // opened first if none is open.
                        List<byte> result = ReadEva50();

                        byte[] intArr = result.ToArray();
                        string intArrString = Encoding.UTF8.GetString(intArr, 0, intArr.Length);
                        string[] splitc = { "\r\n" };
                        // Splitting on CRLF with RemoveEmptyEntries drops blank lines:
                        // "A*1\r\n\r\nB*2\r\n" gives {"A*1","B*2"}.
                        string[] eva50 = intArrString.Split(splitc, StringSplitOptions.RemoveEmptyEntries);

                        // The same save step as online; the lines it returns, or null, decide
                        // whether the table is reloaded below.
                        eva50 = SaveFile(eva50, "EVA files (*.txt)|*.txt", "EVA_50_SN_" + objVenCube.serial_number + "_" + DateTime.Now.ToString("yyyyMMddhhmm") + ".txt");


                        if (eva50 != null)
                        {
                            // From here on, the steps match the online branch: rebuild the table,
                            // accept changes, rebind dg and empty dg_c.
                            dtc.DefineDataTable(eva50, ref dt_EVA, false, dg);


                            InitializeControls();

                            dt_EVA.AcceptChanges();

                            dg.DataSource = null;
                            dg.DataSource = dt_EVA;


                            dt_CHG = null;
                            dt_CHG = dt_EVA.GetChanges();
                            dg_c.DataSource = dt_CHG;

                        }

                    }
                    else
                    {
                        MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }


                    Globals.SetWaitCursor(false);



                }
                catch (Exception ex)
                {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, "frmVenToolThin", "cmdReadEVA_2_Click", "");
                }

            }
        }

    }
}
