/*
 * Reads configuration and data tables from a serial-connected VenCube through rS232, or in online
 * mode from the WR service, and turns the replies into DataTables. It also writes edited rows
 * back. Most device reads follow one pattern: send a command, check the form-wide
 * CommandResultStatus, take the reply from ListByteDataReceived, trim it with
 * FitArrayToRelevantInformation, decode it as UTF-8, split it into lines and pass the lines to
 * dtc. dt_EVA holds the loaded EVA50 table, and AcceptChanges after each load sets the baseline,
 * so dt_EVA.GetChanges later yields only the user's edits as dt_CHG. After a write the table is
 * read again, and dt_EVA50_Org, dt_Tubes_Org and dt_Notes_Org are snapshotted anew from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SerialDLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VenToolWin
{
    public partial class frmVenToolThin : Form
    {
        /// <summary>
        /// Mirrors the checkbox into the stored settings only when iniVal.MA5_AWI_02 has a value.
        /// Convert.ToInt32 on the bool passes the state as "1" for checked and "0" for unchecked.
        /// </summary>
        private void ChkMA5_AWI_02_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_AWI_02 != null)
            {                
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_AWI_02.Checked).ToString(), iniVal.MA5_AWI_02.ToString(), 4, "MA5", "AWI", null);
            }            
        }

        /// <summary>
        /// Follows the same pattern as the AWI checkbox: nothing happens while
        /// iniVal.Flaschenruecknahme is null, and otherwise the checked state goes out as "1" or
        /// "0" with the "FRA" code.
        /// </summary>
        private void chkFlaschenruecknahme_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.Flaschenruecknahme != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkFlaschenruecknahme.Checked).ToString(), iniVal.Flaschenruecknahme.ToString(), 3, "MA5", "FRA", null);
            }
        }

        /// <summary>
        /// Loads an EVA table from a text file the user picks instead of from the device. It then
        /// sets the table up exactly like a device read, so later edits can be detected and
        /// written.
        /// </summary>
        private void cmdReadFile_Click(object sender, EventArgs e)
        {
            string[] string_array;
            // Only .txt files are offered, and RestoreDirectory puts the working directory back
            // after the dialog closes.
            OpenFileDialog fileDialogSelectMessFile = new OpenFileDialog
            {

                Filter = "txt files (*.txt)|*.txt",
                FilterIndex = 1,
                RestoreDirectory = true,
            };

            if (fileDialogSelectMessFile.ShowDialog() == DialogResult.OK)
            {
                // readfile
                try
                {
                    // ReadAllLines keeps every line, including blank ones, so unlike the device
                    // paths no lines are dropped before DefineDataTable sees them.
                    string_array = System.IO.File.ReadAllLines(fileDialogSelectMessFile.FileName);
                    dtc.DefineDataTable(string_array, ref dt_EVA, false, dg);
                    this.InitializeControls();
                    // AcceptChanges runs after InitializeControls, so every row state up to this
                    // point counts as the unchanged baseline and only edits made afterwards appear
                    // in GetChanges.
                    dt_EVA.AcceptChanges();
                    #region detect editing
                    // Clearing DataSource first makes the grid rebind even when dt_EVA is still
                    // the same table instance.
                    dg.DataSource = null;  
                    dg.DataSource = dt_EVA;
                    // dt_CHG is reset so that the rows from the previous load do not count as
                    // pending changes. WriteChanges recomputes dt_CHG before sending.
                    dt_CHG = null;
                    // Directly after AcceptChanges, GetChanges returns null, so dg_c starts out
                    // empty.
                    dt_CHG = dt_EVA.GetChanges();
                        dg_c.DataSource = dt_CHG;
                    #endregion
                }
                catch (Exception ex)
                {
                    // A read or parse failure is logged and shown to the user, and nothing is
                    // rethrown to the caller.
                    Logger.WriteToErrorLog(ex.Message.ToString(), 4389, "cmdReadFile_Click");
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Orders the grid by Column1 and then Column2, both ascending, through the table's
        /// DefaultView. dt_EVA itself keeps its row order; only the binding changes. If the table
        /// lacks those columns, the Sort assignment throws and the catch reports it.
        /// </summary>
        private void cmdSort_Click(object sender, EventArgs e)
        {
            try
            {
                DataView dv = dt_EVA.DefaultView;
                dv.Sort = "Column1,Column2 ASC";
                dg.DataSource = dv;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 4420, "cmdSort_Click");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "cmdSort_Click", "");
            }
        }

        /// <summary>
        /// Delegates to the save menu handler, passing null for both sender and event arguments.
        /// </summary>
        private void cmdCreateConfigFile_Click(object sender, EventArgs e)
        {
            TsmiSpeichern_Click(null, null);
        }

        /// <summary>
        /// Reads the EVA99 table from the device over the open port and builds dt_EVA99 through
        /// dtc. If no port is open, the user is told and nothing is read.
        /// </summary>
        private void ReadEVA_99()
        {
            try
            {
                Globals.SetWaitCursor(true);

                if (rS232.port.IsOpen)
                {
                    List<Byte> listByteEVA99 = new List<Byte>();
                    rS232.ReadFromDevice(Command_EVA99, 999999);
                    // A non-OK status only shows a message; the method still goes on and parses
                    // whatever reply is in ListByteDataReceived.
                    if (CommandResultStatus != State.OK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                    List<Byte> ListByteData = new List<Byte>();                    
                    // Replies of six bytes or fewer are ignored and listByteEVA99 stays empty. The
                    // decoded text is then empty, and DefineDataTableEVA99 receives an empty
                    // array.
                    if (ListByteDataReceived.Count() > 6)
                    {
                        ListByteData = rS232.FitArrayToRelevantInformation(ListByteDataReceived);
                        listByteEVA99.AddRange(ListByteData);
                    }

                    string jobResultString = System.Text.Encoding.UTF8.GetString(listByteEVA99.ToArray(), 0, listByteEVA99.ToArray().Length);
                    string[] string_array = null;
                    // Splitting on both CR and LF with RemoveEmptyEntries turns "A\r\nB\r\n" into
                    // ["A","B"], and blank lines are dropped as well.
                    string_array = jobResultString.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    dtc.DefineDataTableEVA99(string_array, ref dt_EVA99);
                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Globals.SetWaitCursor(false);

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 4477, "ReadEVA_99");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "ReadEVA_99", "");
            }
        }

        /// <summary>
        /// Queries the device identity: it polls, requests the version, then sends ENQ and parses a
        /// 28-byte reply into objVenCube's Version, GUID and serial number. It opens the port from
        /// the combo selection if needed. It returns false only when the first poll fails, and
        /// otherwise returns true and updates the window title, even when the identity reply was
        /// invalid.
        /// </summary>
        private bool GetVenCubeInfo()
        {
            if (!rS232.port.IsOpen) rS232.OpenPort(cmbPorts.GetItemText(cmbPorts.SelectedItem).ToString());

            rS232.Poll(4, true);
            if (CommandResultStatus != State.OK)
            {
                MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                return false;
            }

            rS232.ReadFromDevice(Command_Version, 1);
            if (CommandResultStatus != State.OK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
            // The UI thread sleeps for one second between the version command and the ENQ request,
            // so the form does not respond during that time.
            Thread.Sleep(1000);
            // The 36 passed here matches the exact reply length checked below. Any other received
            // byte count leaves ListByteData empty, and the 28-byte check then fails.
            rS232.ReadFromDevice(Command_ENQ, 36);
            if (CommandResultStatus != State.OK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

            List<Byte> ListByteData = new List<Byte>();
            if (ListByteDataReceived.Count() == 36)
            {
                ListByteData = rS232.FitArrayToRelevantInformation(ListByteDataReceived);
            }

            Byte[] data = ListByteData.ToArray();

            // After trimming, the payload must be exactly 28 bytes: 4 version characters, 16 GUID
            // bytes and 8 serial-number characters, read at offsets 0, 4 and 20.
            if (data.Length != 28)
            {
                MessageBox.Show("Ungültige Antwort", ComPort);

            }
            else
            {
                string t = "";
                string l = "Version: ";


                // Each version byte is cast straight to a char, so bytes 0x31 0x2E 0x30 0x35 give
                // "1.05".
                for (int i = 0; i < 4; i++)
                {
                    t += ((char)data[i]).ToString();
                }

                l += t;
                objVenCube.Version = t;
                t = "";

                l += "\n";
                l += "GUID: ";

                // Each GUID byte is written as two hex digits. For example, 0x0A becomes "0A" and
                // 0xFF becomes "FF", so the GUID string always has 32 characters.
                for (int i = 0; i < 16; i++)
                {
                    t += data[4 + i].ToString("X2");
                }
                l += t.PadLeft(2, '0');
                l += "\n";
                objVenCube.GUID = t;
                t = "";
                l += "Seriennr.: ";

                for (int i = 0; i < 8; i++)
                {
                    t += ((char)data[20 + i]).ToString();
                }
                l += t;

                // NUL bytes in the serial field become '0', so a serial "1234" padded with four
                // NULs is stored as "12340000".
                string sn = t.Replace("\0", "0");
                objVenCube.serial_number = sn;
                t = "";
                // objVenCube.id is cleared on each successful identity read from the device.
                objVenCube.id = "";
            }

            // A second poll follows the identity read. A failure here is only reported and does
            // not change the return value.
            rS232.Poll(100, true);
            if (CommandResultStatus != State.OK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

            bool r = false;


            // The title shows the serial from objVenCube, which this method leaves unchanged when
            // the identity reply was invalid.
            this.Text = Application.ProductName + " Version: " + Application.ProductVersion
                + " Lizenz: " + Globals.License_Name + " Level: " + Globals.License_Value
                + " Offline Modus  "
                + "VenCube S/N: " + objVenCube.serial_number.ToString();




            r = true;
            return r;
        }

        /// <summary>
        /// Shows every transaction stored on the device as text. This works only in offline mode,
        /// with an open port, and after the permission check.
        /// </summary>
        private void TsmiReadTransactions_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "TsmiReadTransactions")) return;
            if (Globals.isOnlineMode)
            {
                Globals.NotAvailable();
            }
            else
            {
                try
                {
                    Globals.SetWaitCursor(true);

                    // rS232 and its port are checked for null before IsOpen, unlike in ReadEVA_99,
                    // so a missing port object gives the "no port" message instead of an
                    // exception.
                    if (rS232 != null && rS232.port != null && rS232.port.IsOpen)
                    {
                        // The received bytes are converted to characters one byte per char. The
                        // resulting text is shown to the user.
                        List<Byte> listByteEVA = ReadTransactionData();
                        Byte[] data = listByteEVA.ToArray();
                        string t = "";
                        string l = "Version: ";
                        for (int i = 0; i < data.Length; i++)
                        {
                            t += ((char)data[i]).ToString();
                        }
                        l += t;
                        MessageBox.Show(t, "Transaktionen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    Globals.SetWaitCursor(false);

                }
                catch (Exception ex)
                {
                    Logger.WriteToErrorLog(ex.Message.ToString(), 4644, "TsmiReadTransactions_Click");
                    Globals.GetErrorMessageBox(ex, "frmVenToolThin", "ReadEVA_55", "");
                }
            }
        }

        /// <summary>
        /// Sends the all-transactions command and returns the raw reply from ListByteDataReceived.
        /// Unlike the EVA readers, it does not call FitArrayToRelevantInformation. On a non-OK
        /// status it shows the status and returns an empty list.
        /// </summary>
        private List<Byte> ReadTransactionData()
        {
            List<Byte> ListByteReceived = new List<Byte>();
            rS232.ReadFromDevice(Command_Transactions_All, 999999);
            if (CommandResultStatus != State.OK)
            {
                MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                return ListByteReceived;
            }
            List<Byte> ListByteData = new List<Byte>();   
            
            ListByteReceived = ListByteDataReceived;
            

            return ListByteReceived;
        }

        /// <summary>
        /// Returns true only when Permissions grants access to the named control on the form. On
        /// denial the user sees a message, and every caller in this class returns at once.
        /// </summary>
        private bool SecurityCheck(Form p_Form, String p_Ctrl_Name)
        {
            Boolean r = false;

            if (!Permissions.GetPermissionForSpecificControl(p_Form, p_Ctrl_Name))
            {
                MessageBox.Show("Sie haben nicht die Berechtigung diese Funktionalität auszuführen.");
                return r;
            }

            r = true;
            return r;
        }


        /// <summary>
        /// Loads the EVA50 table either from the platform (online) or straight from the device
        /// (offline). It then snapshots the loaded table as the original state and applies the
        /// permission-based UI rules.
        /// </summary>
        private void cmdReadEvaDirect_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "cmdReadEvaDirect")) return;
            try
            {
                if (Globals.isOnlineMode)
                {
                    bool continueReadEVACall = true;
                    // Asks the platform for pending jobs of type "50" for this VenCube. If one
                    // exists, the user must confirm, and because No is the default button,
                    // pressing Enter cancels the read.
                    WR.GetPendingEvaXXJobs(objVenCube.id, "50", "");
                    if (WR.List_PendingEvaXXJobs.Count > 0)
                    {
                        string message = "There is already a pending request for reading out an EVA File in Zenvoza Platform." + Environment.NewLine;
                        message += "Vencube: " + objVenCube.id + "   " + objVenCube.serial_number + Environment.NewLine;
                        message += "Do you want to proceed?";

                        DialogResult dialogResult = MessageBox.Show(message, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dialogResult == DialogResult.No)
                        {
                            continueReadEVACall = false;
                        }
                    }
                    if (continueReadEVACall)
                    {
                        ReadEva50_DirectOnline();
                    }
                }
                else if (!Globals.isOnlineMode)
                {
                    ReadEvaDirect();
                }
                // Runs for both paths once dt_EVA has rows. dt_EVA50_Org becomes a copy of the
                // loaded table, and the tube and note originals are derived from it, so later
                // comparisons are made against this exact state.
                if (dt_EVA != null && dt_EVA.Rows.Count > 0)
                {
                    dt_EVA50_Org = dt_EVA.Copy();
                    dt_Tubes_Org = Tube.DefineDataTableTubes(null, ref dg_c, ref dt_EVA, ref dt_CHG, ref dt_EVA50_Org);
                    dt_Notes_Org = Tube.DefineDataTableNotes(null, ref dg_c, ref dt_EVA, ref dt_CHG, ref dt_EVA50_Org);
                    if (!Globals.isEditorMode)
                    {
                        Permissions.ExecutePermissionsForSoftwareVersion(this);
                        if (!Globals.HandlePermissions(this, toolTip1, true))
                        {
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 4731, "cmdReadEvaDirect_Click");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "cmdReadEvaDirect_Click", "");
            }
        }

        /// <summary>
        /// Fetches the latest EVA50 file of the current VenCube from the platform, splits it into
        /// lines and loads them through LoadString. It returns those lines, or null when the
        /// caption check fails or an error occurs.
        /// </summary>
        private string[] ReadEva50_DirectOnline()
        {
            Globals.SetWaitCursor(true);

            string[] r = null;
            try
            {
                WR.Get_ValidUntil();
                // The file is requested only when SetOnlineFormCaption reports success; otherwise
                // r stays null and the table is left as it was.
                if (SetOnlineFormCaption())
                {
                    // Uses the job id already held in WR.objLatestEVA50, so that object must
                    // contain the latest job before this call.
                    WR.Get_EVA_XX_File(WR.objLatestEVA50.LatestEVA50_jobID, "50");
                    string file = WR.objGetEva_50.EVA_50_File.ToString();

                    // Here only full "\r\n" pairs split lines, unlike the device readers, which
                    // split on either character; a lone LF stays inside its line.
                    string[] sT = { "\r\n" };
                    r = WR.objGetEva_50.EVA_50_File.Split(sT, StringSplitOptions.RemoveEmptyEntries);
                    LoadString(r);
                }
                if (dt_EVA != null && dt_EVA.Rows.Count > 0)
                {
                    dt_EVA50_Org = dt_EVA.Copy();
                    if (!Globals.isEditorMode)
                    {
                        Permissions.ExecutePermissionsForSoftwareVersion(this);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 4768, "ReadEva50_DirectOnline");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "ReadEva50_DirectOnline", "");
            }

            // The wait cursor is reset after the catch, so it is cleared even when the online read
            // fails.
            Globals.SetWaitCursor(false);

            return r;
        }
        /// <summary>
        /// Same flow as ReadEVA_99 but with the EVA15 command. DefineDataTableEVA15 fills both
        /// dt_EVA15 and its original copy dt_EVA15_Org.
        /// </summary>
        private void ReadEVA_15()
        {
            try
            {
                Globals.SetWaitCursor(true);

                if (rS232.port.IsOpen)
                {
                    List<Byte> listByteEVA15 = new List<Byte>();
                    rS232.ReadFromDevice(Command_EVA15, 999999);
                    if (CommandResultStatus != State.OK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                    List<Byte> ListByteData = new List<Byte>();
                    if (ListByteDataReceived.Count() > 6)
                    {
                        ListByteData = rS232.FitArrayToRelevantInformation(ListByteDataReceived);
                        listByteEVA15.AddRange(ListByteData);
                    }

                    string jobResultString = System.Text.Encoding.UTF8.GetString(listByteEVA15.ToArray(),
                        0, listByteEVA15.ToArray().Length);
                    string[] string_array = null;

                    string_array = jobResultString.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    dtc.DefineDataTableEVA15(string_array, ref dt_EVA15, ref dt_EVA15_Org);

                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Globals.SetWaitCursor(false);

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 4816, "ReadEVA_15");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "ReadEVA_15", "");
            }

        }

        /// <summary>
        /// Same flow as ReadEVA_99 for EVA55, filling dt_EVA55 and dt_EVA55_Org from the device
        /// reply.
        /// </summary>
        private void ReadEVA_55()
        {
            try
            {
                Globals.SetWaitCursor(true);

                if (rS232.port.IsOpen)
                {
                    List<Byte> listByteEVA55 = new List<Byte>();
                    rS232.ReadFromDevice(Command_EVA55, 999999);
                    if (CommandResultStatus != State.OK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                    List<Byte> ListByteData = new List<Byte>();
                    if (ListByteDataReceived.Count() > 6)
                    {
                        ListByteData = rS232.FitArrayToRelevantInformation(ListByteDataReceived);
                        listByteEVA55.AddRange(ListByteData);
                    }

                    string jobResultString = System.Text.Encoding.UTF8.GetString(listByteEVA55.ToArray(),
                        0, listByteEVA55.ToArray().Length);
                    string[] string_array = null;

                    string_array = jobResultString.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    dtc.DefineDataTableEVA55(string_array, ref dt_EVA55, ref dt_EVA55_Org);

                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Globals.SetWaitCursor(false);

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 4861, "ReadEVA_55");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "ReadEVA_55", "");
            }

        }


        /// <summary>
        /// Online counterpart of ReadEVA_55: it looks up the latest EVA55 job for the VenCube,
        /// downloads that file and builds the same two tables. If no job id is found, the tables
        /// are left unchanged.
        /// </summary>
        private void ReadEva55_DirectOnline()
        {
            Globals.SetWaitCursor(true);
            try
            {
                WR.Get_ValidUntil();

                if (WR.Get_LatestEVA55_JobID(objVenCube.id))
                {
                    WR.Get_EVA_XX_File(WR.objLatestEVA55.LatestEVA55_jobID, "55");
                    string file = WR.objGetEva_55.EVA_55_File.ToString();

                    // Unlike ReadEva50_DirectOnline, this splits on either CR or LF and drops
                    // empty entries, matching the device readers.
                    String[] eva = WR.objGetEva_55.EVA_55_File.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    dtc.DefineDataTableEVA55(eva, ref dt_EVA55, ref dt_EVA55_Org);

                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 4886, "ReadEva55_DirectOnline");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "ReadEva55_DirectOnline", "");
            }

            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// Reads EVA50 from the device, rebuilds dt_EVA, sets the edit baseline, rebinds both grids
        /// and then polls. It returns the trimmed payload bytes. The list is empty when the status
        /// is not OK, in which case nothing else happens, or when the reply had six bytes or fewer.
        /// </summary>
        private List<Byte> ReadEva50()
        {
            List<Byte> listByteEVA50 = new List<Byte>();
            rS232.ReadFromDevice(Command_EVA50, 999999);
            if (CommandResultStatus != State.OK)
            {
                MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                return listByteEVA50;
            }
            List<Byte> ListByteData = new List<Byte>();
            if (ListByteDataReceived.Count() > 6)
            {
                ListByteData = rS232.FitArrayToRelevantInformation(ListByteDataReceived);
                listByteEVA50.AddRange(ListByteData);
            }


            #region fit into datatable
            string[] string_array = null;
            // Decodes ListByteData rather than listByteEVA50; both hold the same bytes at this
            // point.
            string jobResultString = System.Text.Encoding.UTF8.GetString(ListByteData.ToArray(),
                0, ListByteData.ToArray().Length);
            string_array = null;
            string_array = jobResultString.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            dtc.DefineDataTable(string_array, ref dt_EVA, false, dg);
            InitializeControls();
            // As in cmdReadFile_Click, AcceptChanges makes the freshly read rows the baseline, so
            // GetChanges reports only later user edits and dg_c is bound to null here.
            dt_EVA.AcceptChanges();
            #region detect editing
            dg.DataSource = null;
            dg.DataSource = dt_EVA;
            dt_CHG = null;
            dt_CHG = dt_EVA.GetChanges();
                dg_c.DataSource = dt_CHG;
            #endregion
            // A failure of the closing poll is only reported, because dt_EVA is already rebuilt by
            // then.
            rS232.Poll(100, true);
            if (CommandResultStatus != State.OK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
            #endregion

            return listByteEVA50; 
        }


        /// <summary>
        /// Sets German header captions: column 0 gets "Zeilen Nr", and columns 1 to 17 get "Spalte
        /// 1" to "Spalte 17". A non-empty grid needs at least 18 columns, or the first missing
        /// index throws and the catch reports it. Column 18 is labeled only when there are exactly
        /// 19 columns.
        /// </summary>
        private void SetHeaderText(DataGridView p_dg)
        {
            try
            {
                if (p_dg.Columns.Count > 0)
                {
                    p_dg.Columns[0].HeaderText = "Zeilen Nr";
                    p_dg.Columns[1].HeaderText = "Spalte 1";
                    p_dg.Columns[2].HeaderText = "Spalte 2";
                    p_dg.Columns[3].HeaderText = "Spalte 3";
                    p_dg.Columns[4].HeaderText = "Spalte 4";
                    p_dg.Columns[5].HeaderText = "Spalte 5";
                    p_dg.Columns[6].HeaderText = "Spalte 6";
                    p_dg.Columns[7].HeaderText = "Spalte 7";
                    p_dg.Columns[8].HeaderText = "Spalte 8";
                    p_dg.Columns[9].HeaderText = "Spalte 9";
                    p_dg.Columns[10].HeaderText = "Spalte 10";
                    p_dg.Columns[11].HeaderText = "Spalte 11";
                    p_dg.Columns[12].HeaderText = "Spalte 12";
                    p_dg.Columns[13].HeaderText = "Spalte 13";
                    p_dg.Columns[14].HeaderText = "Spalte 14";
                    p_dg.Columns[15].HeaderText = "Spalte 15";
                    p_dg.Columns[16].HeaderText = "Spalte 16";
                    p_dg.Columns[17].HeaderText = "Spalte 17";
                    if (p_dg.Columns.Count == 19) p_dg.Columns[18].HeaderText = "Spalte 18";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 4965, "SetHeaderText");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "SetHeaderText", "");
            }
        }

        /// <summary>
        /// Reads EVA50 from the device on the selected port. The identity query runs first. If it
        /// fails, the user is told and EVA50 is still tried once, and the method stops with a
        /// message when nothing was received.
        /// </summary>
        private void ReadEvaDirect()
        {
            try
            {
                Globals.SetWaitCursor(true);

                if (cmbPorts.SelectedItem != null)
                {
                    // Opens the port only when it is missing or closed, so a port opened earlier
                    // by Connect is reused.
                    if (rS232.port == null || !rS232.port.IsOpen) rS232.OpenPort(cmbPorts.GetItemText(cmbPorts.SelectedItem).ToString());

                    if (GetVenCubeInfo())
                    {

                        ReadEva50();
                    }
                    else
                    {
                        MessageBox.Show("Reading out the version info was not successfull." + Environment.NewLine + "Now try to read EVA50.");
                        this.ReadEva50();
                        // Stops with the "no response" message when ListByteDataReceived is
                        // empty after the second EVA50 attempt.
                        if (ListByteDataReceived.Count == 0)
                        {
                            MessageBox.Show("Reading out EVA50 was not successfull." + Environment.NewLine + "The VC does not respond.");
                            Globals.SetWaitCursor(false);
                            return;
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Globals.SetWaitCursor(false);

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 5011, "ReadEvaDirect");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "ReadEvaDirect", "");
            }

        }

        /// <summary>
        /// Forwards to the save-changes menu handler with the same sender and arguments.
        /// </summary>
        private void cmdSaveChanges_Click(object sender, EventArgs e)
        {
            TsmiAenderungenSpeichern_Click(sender, e);
        }

        /// <summary>
        /// Public entry point for other forms: it sends the pending edits to the device and returns
        /// dt_EVA, which WriteChanges has reloaded.
        /// </summary>
        public DataTable WriteChangesCaller()
        {
            this.WriteChanges();
            return dt_EVA;
        }

        /// <summary>
        /// Discarding means reloading EVA50 from the device. This replaces dt_EVA and its baseline
        /// and so drops edits that were not sent.
        /// </summary>
        public DataTable DiscardChangesCaller()
        {
            ReadEvaDirect();

            return dt_EVA;
        }

        /// <summary>
        /// Online discard reloads the latest EVA50 from the platform for the VenCube currently held
        /// in objVenCube.
        /// </summary>
        public DataTable DiscardChangesOnlineCaller(ClassVenCube p_vc)
        {
            ReadEva50_DirectOnline();

            return dt_EVA;
        }

        /// <summary>
        /// Writes through WriteChangesOnline for the given VenCube, then returns dt_EVA.
        /// </summary>
        public DataTable WriteChangesOnlineCaller(ClassVenCube p_vc)
        {
            WriteChangesOnline(p_vc);
            return dt_EVA;
        }

        /// <summary>
        /// Builds '*'-separated text from dt_CHG, as WriteChanges does, leaving out the ID and
        /// Row_ID columns; dt_CHG must not be null. Unlike WriteChanges, it removes only one
        /// trailing separator, so separators left by empty trailing cells remain.
        /// </summary>
        private string GetDataTableContent()
        {
            string content = "";
            String[] DataSend = new String[dt_CHG.Rows.Count];
            int i = 0;

            foreach (DataRow dr in dt_CHG.Rows)
            {
                foreach (DataColumn dc in dt_CHG.Columns)
                {
                    // The caption comparison is case-insensitive through ToUpper, so columns named
                    // "id" or "row_id" are excluded too.
                    if (dc.Caption.ToUpper() != "ID".ToUpper() && dc.Caption.ToUpper() != "Row_ID".ToUpper())
                    {
                        DataSend[i] += dr[dc] + "*";
                    }
                }
                DataSend[i] = DataSend[i].Substring(0, DataSend[i].Length - 1);
                DataSend[i] += "\r\n";
            }

            Encoding u = Encoding.UTF8;

            foreach (String s in DataSend)
            {
                content += s;
            }

            return content;
        }

        /// <summary>
        /// Sends the edited rows of dt_EVA to the device over the selected port. It then reads
        /// EVA50 back, which refreshes dt_EVA, its baseline and the original snapshots.
        /// </summary>
        public void WriteChanges()
        {
            try
            {
                if (cmbPorts.SelectedItem != null)
                {
                    if (rS232.port == null || !rS232.port.IsOpen) rS232.OpenPort(cmbPorts.GetItemText(cmbPorts.SelectedItem).ToString());
                    Globals.SetWaitCursor(true);
                    // A poll runs before the changes are collected, and its status is not checked
                    // here.
                    rS232.Poll(100, true);

                    // dt_CHG is recomputed here to pick up every edit, including those of the detail
                    // forms. When there are no changes, the user gets a message and nothing is sent.
                    dt_CHG = dt_EVA.GetChanges();
                    if (dt_CHG != null && dt_CHG.Rows.Count > 0)
                    {
                        try
                        {
                            #region create datarowstring
                            // combine cell content of dataRows
                            String[] DataSend = new String[dt_CHG.Rows.Count];
                            int i = 0;

                            foreach (DataRow dr in dt_CHG.Rows)
                            {
                                foreach (DataColumn dc in dt_CHG.Columns)
                                {
                                    if (dc.Caption.ToUpper() != "ID".ToUpper() && dc.Caption.ToUpper() != "Row_ID".ToUpper())
                                    {
                                        DataSend[i] += dr[dc] + "*";
                                    }
                                }
                                // For a single changed row with cells "12","5","","" the loop
                                // yields "12*5***". Substring drops the last '*', TrimEnd removes
                                // the rest, and the result is "12*5" followed by CRLF. DBNull
                                // cells add nothing but their separator.
                                DataSend[i] = DataSend[i].Substring(0, DataSend[i].Length - 1);
                                DataSend[i] = DataSend[i].TrimEnd('*');
                                DataSend[i] += "\r\n";
                            }

                            string content = "";
                            foreach (String s in DataSend)
                            {
                                content += s;
                            }
                            #endregion
                            // GetWriteToVC_Command builds the command bytes for a Write_EVA job
                            // from the text. The write's status is only reported to the user.
                            List<Byte> command = rS232.GetWriteToVC_Command(JobType.Write_EVA, content);
                            rS232.WriteToDevice(command.ToArray(), 1);
                            if (CommandResultStatus != State.OK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                            // Reading back right after the write rebuilds dt_EVA and calls
                            // AcceptChanges, so the sent edits become the new baseline. The
                            // snapshots below are then taken from the device's current state.
                            ReadEvaDirect();
                            if (dt_EVA != null && dt_EVA.Rows.Count > 0)
                            {
                                dt_EVA50_Org = dt_EVA.Copy();
                                dt_Tubes_Org = Tube.DefineDataTableTubes(null, ref dg_c, ref dt_EVA, ref dt_CHG, ref dt_EVA50_Org);
                                dt_Notes_Org = Tube.DefineDataTableNotes(null, ref dg_c, ref dt_EVA, ref dt_CHG, ref dt_EVA50_Org);
                                if (!Globals.isEditorMode)
                                {
                                    Permissions.ExecutePermissionsForSoftwareVersion(this);
                                    if (!Globals.HandlePermissions(this, toolTip1, true))
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Keine Änderungen zum senden vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 5215, "WriteChanges");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "WriteChanges", "");
            }

            // This is reached after either catch, so a caught error still clears the wait cursor.
            Globals.SetWaitCursor(false);
        }



        /// <summary>
        /// Writes edits after a permission check. Online, an empty mass-update list sends the
        /// changes only to objVenCube; otherwise every selected VenCube receives the same changes.
        /// Offline, WriteChanges sends them to the device. dt_EVA50_Org is copied again afterwards.
        /// </summary>
        private void cmdWriteChanges_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "cmdWriteChanges")) return;
            if (Globals.isOnlineMode)
            {
                if (Globals.ListSelectedVencubesForMassUpdate.Count == 0)
                {
                    WriteChangesOnline(objVenCube);
                }
                else
                {
                    foreach (ClassVenCube vc in Globals.ListSelectedVencubesForMassUpdate)
                    {
                        WriteChangesOnline(vc);
                    }
                }
            }
            else
            {
                WriteChanges();
            }        
            if (dt_EVA != null) dt_EVA50_Org = dt_EVA.Copy();

        }

        /// <summary>
        /// Closes any open port before recording the new name in ComPort. While the form is
        /// loading, or when nothing is selected, it stops there. Otherwise it connects and reads
        /// EVA50 right away through the full read handler, including that handler's permission
        /// check.
        /// </summary>
        private void cmdPorts_SelectedIndexChanged(object sender, EventArgs e)
        { 
            try
            {
                if (rS232 != null && rS232.port != null) rS232.ClosePort();
                ComPort = cmbPorts.GetItemText(cmbPorts.SelectedItem).ToString();
                if (!IsLoading)
                {
                    if (cmbPorts.SelectedIndex != -1)
                    {
                        Connect();
                        cmdReadEvaDirect_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 5268, "cmdPorts_SelectedIndexChanged");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "cmdPorts_SelectedIndexChanged", "");
            }
        }

        /// <summary>
        /// Opens the port named in ComPort. A failure is logged and shown rather than thrown, so
        /// callers continue even without an open port.
        /// </summary>
        public void Connect()
        {
            //Serial Connection Initialization
            
            try
            {
                rS232.OpenPort(ComPort);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 5286, "Connect");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "Connect", "");
            }
        }



    }
}
