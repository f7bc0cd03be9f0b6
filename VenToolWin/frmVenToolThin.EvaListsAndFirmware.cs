/*
 * Opens the subsidy (EVA 15), price list (EVA 55), youth protection (EVA 50) and EVA 99 dialogs,
 * runs a firmware upload on a BackgroundWorker, and writes MA5 combo, text and checkbox edits
 * through to the settings. Each dialog action branches three ways: online mode fetches the newest
 * job file for objVenCube.id through WR and parses it with dtc; serial mode opens the selected COM
 * port through rS232 and reads the device; editor mode opens the dialog on an empty table. For the
 * firmware path, BW must be created by InstantiateWorkerThread before FirmwareUpdate starts it;
 * progress goes to frmW, and completion closes frmW and rereads the device. Errors are logged and
 * shown in a message box instead of being rethrown.
 */
namespace VenToolWin
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.IO.Ports;
	using System.Linq;
	using System.Security;
	using System.Net.NetworkInformation;
	using System.Timers;
	using System.Windows.Forms;
	using VenToolWin.Forms;
	using Newtonsoft.Json.Linq;

    using MifareTool;

    public partial class frmVenToolThin : Form {

        #region EVA15
        /// <summary>
        /// Fills dt_EVA15 and dt_EVA15_Org from the newest EVA 15 job stored online for the current
        /// VenCube. If no job id is found, both tables are left as they were.
        /// </summary>
        private void ReadEva15_DirectOnline() {
            Globals.SetWaitCursor(true);
            try {
                WR.Get_ValidUntil();

                // The file request reads its job id back from WR.objLatestEVA15, so it depends on
                // this lookup having succeeded and stored the id first.
                if (WR.Get_LatestEVA15_JobID(objVenCube.id)) {
                    WR.Get_EVA_XX_File(WR.objLatestEVA15.LatestEVA15_jobID, "15");

                    WR.objGetEva_15.EVA_15_File.ToString();
                    // Splitting on both '\r' and '\n' with RemoveEmptyEntries yields one element
                    // per non-blank line, whatever the line ending. For example, "a\r\nb\r\n"
                    // gives ["a","b"], and "a\nb" gives the same.
                    string[] args = WR.objGetEva_15.EVA_15_File.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    // Both tables are passed by ref, so dtc can fill or replace the form's own
                    // fields directly.
                    dtc.DefineDataTableEVA15(args, ref dt_EVA15, ref dt_EVA15_Org);
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(ReadEva15_DirectOnline));
            }

            // Sits outside the try, so the cursor is reset after a failed read too, because the
            // catch does not rethrow.
            Globals.SetWaitCursor(false);
        }

        private void cmdSubventions_Click(object sender, EventArgs e) {
            if (Globals.isOnlineMode) {
                try {
                    Globals.SetWaitCursor(true);
                    // Clearing first means an online read that finds no job leaves the dialog
                    // empty, rather than showing rows from an earlier read.
                    dt_EVA15.Clear();
                    ReadEva15_DirectOnline();

                    // The online constructor gets objVenCube and WR, so the dialog works against
                    // the server and not the serial port.
                    frmEVA15 frm = new frmEVA15(dt_EVA15, objVenCube, WR);

                    frm.ShowDialog();

                    Globals.SetWaitCursor(false);
                }
                catch (Exception ex) {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(cmdSubventions_Click));
                }
            }
            else {
                try {
                    if (!Globals.isEditorMode) {
                        if (cmbPorts.SelectedItem != null) {
                            // The port is opened on demand from the combo's display text. If it
                            // still is not open afterwards, the check below falls through to the
                            // hint message.
                            if ((rS232.port == null || (!rS232.port.IsOpen))) {
                                rS232.OpenPort(cmbPorts.GetItemText(cmbPorts.SelectedItem).ToString());
                            }
                            // dt_EVA having rows is taken as proof that the device was already
                            // read. Without rows, or with a port that failed to open, the user is
                            // asked to read the VenCube first.
                            if (rS232.port != null && rS232.port.IsOpen && dt_EVA.Rows.Count > 0) {
                                Globals.SetWaitCursor(true);
                                ReadEVA_15();

                                // The serial constructor takes rS232 and ComPort, so the dialog
                                // talks to the device directly.
                                frmEVA15 frm = new frmEVA15(dt_EVA15, rS232, ComPort);
                                frm.ShowDialog();
                                Globals.SetWaitCursor(false);
                            }
                            else {
                                MessageBox.Show("Bitte den VenCube auslesen bevor die Subventionen aufgerufen werden.", "VenCube auslesen erforderlich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else {
                            MessageBox.Show("Es wurde kein Port ausgewählt bzw. keine Daten geladen.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else {
                        //Dummy Fenster für EVA Zwecke
                        dt_EVA15 = null;
                        // Editor mode touches neither the device nor the server: the dialog gets a
                        // fresh, empty table.
                        dt_EVA15 = new DataTable();

                        frmEVA15 frm = new frmEVA15(dt_EVA15, rS232, ComPort);
                        frm.ShowDialog();

                        Globals.SetWaitCursor(false);
                    }
                }
                catch (Exception ex) {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(cmdSubventions_Click));
                }
            }
        }
        #endregion

        #region EVA55            

        /// <summary>
        /// Follows the same three-way flow as the subsidy button, but for EVA 55 price lists:
        /// ReadEva55_DirectOnline online, ReadEVA_55 over the serial port, and an empty table in
        /// editor mode.
        /// </summary>
        private void cmdPreisliste_Click(object sender, EventArgs e) {
            if (Globals.isOnlineMode) {
                try {
                    Globals.SetWaitCursor(true);
                    ReadEva55_DirectOnline();

                    Forms.frmEVA55 frm = new Forms.frmEVA55(dt_EVA55, objVenCube, WR);

                    frm.ShowDialog();

                    Globals.SetWaitCursor(false);
                }
                catch (Exception ex) {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(cmdPreisliste_Click));
                }
            }
            else {
                try {
                    if (!Globals.isEditorMode) {
                        if (cmbPorts.SelectedItem != null) {
                            if ((rS232.port == null || (!rS232.port.IsOpen))) {
                                rS232.OpenPort(cmbPorts.GetItemText(cmbPorts.SelectedItem).ToString());
                            }
                            // As with subsidies, both an open port and an already-read dt_EVA are
                            // needed; otherwise the read-first hint is shown.
                            if (rS232.port != null && rS232.port.IsOpen && dt_EVA.Rows.Count > 0) {
                                Globals.SetWaitCursor(true);
                                ReadEVA_55();
                                Forms.frmEVA55 frm = new Forms.frmEVA55(dt_EVA55, rS232, ComPort);
                                frm.ShowDialog();
                                Globals.SetWaitCursor(false);
                            }
                            else {
                                MessageBox.Show("Bitte den VenCube auslesen bevor die Preislisten aufgerufen werden.", "VenCube auslesen erforderlich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else {
                            MessageBox.Show("Es wurde kein Port ausgewählt bzw. keine Daten geladen.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else {
                        //Dummy Fenster für EVA Zwecke
                        dt_EVA55 = null;
                        dt_EVA55 = new DataTable();

                        Forms.frmEVA55 frm = new Forms.frmEVA55(dt_EVA55, rS232, ComPort);
                        frm.ShowDialog();

                        Globals.SetWaitCursor(false);
                    }
                }
                catch (Exception ex) {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(cmdPreisliste_Click));
                }
            }
        }
        #endregion

        #region Jugendschutz
        /// <summary>
        /// Opens the youth protection selection with the EVA 50 table of the main window,
        /// online with VenCube and WebReq, otherwise with FCP, RS232 and port (like the price lists).
        /// </summary>
        private void tsmiJugendschutz_Click(object sender, EventArgs e) {
            // Access is checked against the literal menu name; if SecurityCheck returns false,
            // nothing else happens.
            if (!SecurityCheck(this, "tsmiJugendschutz")) return;

            try {
                if (Globals.isOnlineMode) {
                    Globals.SetWaitCursor(true);
                    // Unlike the other list dialogs, the youth protection dialog receives the main
                    // dt_EVA table instead of a table of its own.
                    Forms.frmJugendschutzAnwahl frm = new Forms.frmJugendschutzAnwahl(dt_EVA, objVenCube, WR);
                    frm.ShowDialog();
                    Globals.SetWaitCursor(false);
                }
                else if (Globals.isEditorMode || (cmbPorts.SelectedItem != null && dt_EVA != null && dt_EVA.Rows.Count > 0)) {
                    // Editor mode never opens a port, even if one is selected.
                    if (!Globals.isEditorMode && (rS232.port == null || !rS232.port.IsOpen)) {
                        rS232.OpenPort(cmbPorts.GetItemText(cmbPorts.SelectedItem).ToString());
                    }
                    Globals.SetWaitCursor(true);
                    // Runs before the dialog is built, and the dialog then receives FCP by ref.
                    SetFormCallerParameter();
                    Forms.frmJugendschutzAnwahl frm = new Forms.frmJugendschutzAnwahl(ref FCP, dt_EVA, rS232, ComPort);
                    frm.ShowDialog();
                    Globals.SetWaitCursor(false);
                }
                else {
                    MessageBox.Show("Bitte den VenCube auslesen bevor die Jugendschutz-Anwahl aufgerufen wird.", "VenCube auslesen erforderlich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(tsmiJugendschutz_Click));
            }
        }
        #endregion

        #region EVA99
        /// <summary>
        /// Returns the lines of the newest online EVA 99 file and fills dt_EVA99 from them. It
        /// returns null when SetOnlineFormCaption returns false, or when an exception occurs before
        /// the split.
        /// </summary>
        private string[] ReadEva99_DirectOnline() {
            Globals.SetWaitCursor(true);
            string[] file = null;
            try {
                //Read jobId about VenCube.ID
                WR.Get_ValidUntil();
                // The job lookup and file download happen only if SetOnlineFormCaption returns
                // true.
                if (SetOnlineFormCaption()) {
                    WR.Get_LatestEVA99_JobID(objVenCube.id);
                    WR.Get_EVA_XX_File(WR.objLatestEVA99.LatestEVA99_jobID, "99");

                    WR.objGetEva_99.EVA_99_File.ToString();
                    // The separator is the two-character sequence "\r\n" as a whole, unlike the
                    // EVA 15 split. "a\r\nb" gives ["a","b"], but "a\nb" stays one element.
                    string[] args = { "\r\n" };
                    file = WR.objGetEva_99.EVA_99_File.Split(args, StringSplitOptions.RemoveEmptyEntries);

                    dtc.DefineDataTableEVA99(file, ref dt_EVA99);
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(ReadEva99_DirectOnline));
            }

            Globals.SetWaitCursor(false);
            return file;
        }
        /// <summary>
        /// The online branch ignores the returned lines and uses only dt_EVA99, which the read
        /// fills.
        /// </summary>
        private void tsmiEVA99_Click(object sender, EventArgs e) {
            if (!SecurityCheck(this, nameof(tsmiEVA99))) return;
            if (Globals.isOnlineMode) {
                ReadEva99_DirectOnline();

                Forms.frmEVA99 frm = new Forms.frmEVA99(dt_EVA99, objVenCube, WR);
                frm.ShowDialog();

                Globals.SetWaitCursor(false);
            }
            else {
                try {
                    // Unlike EVA 15 and 55, the serial branch needs only a selected port. It
                    // neither checks that dt_EVA has rows nor checks that the port actually
                    // opened.
                    if (!Globals.isEditorMode) {
                        if (cmbPorts.SelectedItem != null) {
                            if ((rS232.port == null || (!rS232.port.IsOpen))) {
                                rS232.OpenPort(cmbPorts.GetItemText(cmbPorts.SelectedItem).ToString());
                            }
                            Globals.SetWaitCursor(true);
                            ReadEVA_99();

                            // This dialog's serial constructor takes ComPort before rS232, the
                            // reverse of the EVA 15 and 55 dialogs.
                            Forms.frmEVA99 frm = new Forms.frmEVA99(dt_EVA99, ComPort, rS232);

                            frm.ShowDialog();

                            Globals.SetWaitCursor(false);
                        }
                        else {
                            MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else {
                        //Dummy Fenster für EVA Zwecke 
                        dt_EVA99 = null;
                        dt_EVA99 = new DataTable();
                        string[] file = null;

                        // Editor mode still builds dt_EVA99 through dtc, with no file lines,
                        // instead of leaving it a bare new table.
                        dtc.DefineDataTableEVA99(file, ref dt_EVA99);

                        Forms.frmEVA99 frm = new Forms.frmEVA99(dt_EVA99, ComPort, rS232);

                        frm.ShowDialog();
                        Globals.SetWaitCursor(false);
                    }
                }
                catch (Exception ex) {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(tsmiEVA99_Click));
                }
            }
        }
        #endregion

        #region FirmwareUpdate        
        /// <summary>
        /// Needs rS232 with an open port. It lets the user pick a .bin file, starts BW with that
        /// path as the worker argument, then shows frmWait modally until BW_RunWorkerCompleted
        /// closes it.
        /// </summary>
        private void FirmwareUpdate() {
            try {
                if (rS232 != null && rS232.port != null && rS232.port.IsOpen) {
                    OpenFileDialog openFileDialog1 = new OpenFileDialog {
                        Filter = "bin files (*.bin)|*.bin",
                        FilterIndex = 1,
                        RestoreDirectory = true
                    };

                    if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                        Globals.SetWaitCursor(true);
                        // The worker starts before frmW exists. This works because ProgressChanged
                        // is raised on the UI thread, which cannot handle it until ShowDialog
                        // below starts pumping messages, and by then frmW is assigned. If BW is
                        // still busy, RunWorkerAsync throws, and the catch reports it.
                        BW.RunWorkerAsync(openFileDialog1.FileName);

                        frmW = new frmWait(ref BW);
                        frmW.ShowDialog();

                    }
                }
                else {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Reached after frmWait has closed, or right after the no-port message, so the
                // cursor is reset on both paths.
                Globals.SetWaitCursor(false);
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(FirmwareUpdate));
            }
        }
        /// <summary>
        /// Checks access by the menu item's name, then hands off to FirmwareUpdateStart. Its
        /// exceptions are logged and shown here.
        /// </summary>
        private void tsmiFirmware_Click(object sender, EventArgs e) {
            if (!SecurityCheck(this, nameof(tsmiFirmware))) return;
            try {
                FirmwareUpdateStart();
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(tsmiFirmware_Click));
            }
        }

        #region BackGroundWorker
        /// <summary>
        /// Creates a new BW and wires its progress, work and completion handlers; this must happen
        /// before FirmwareUpdate calls RunWorkerAsync. WorkerReportsProgress must be true, because
        /// BackgroundWorker.ReportProgress throws otherwise.
        /// </summary>
        private void InstantiateWorkerThread() {
            try {
                BW = new System.ComponentModel.BackgroundWorker();
                BW.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(BW_ProgressChanged);
                BW.DoWork += new System.ComponentModel.DoWorkEventHandler(BW_DoWork);
                BW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BW_RunWorkerCompleted);
                BW.WorkerReportsProgress = true;
                BW.WorkerSupportsCancellation = true;
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(InstantiateWorkerThread));
            }
        }
        /// <summary>
        /// Runs on a pool thread, and e.Argument is the file path passed to RunWorkerAsync.
        /// CancellationPending is checked only after FirmWareUpdate has returned, so here it only
        /// marks the finished run as cancelled.
        /// </summary>
        private void BW_DoWork(object sender, DoWorkEventArgs e) {
            try {
                bool chkV = FirmWareUpdate(e.Argument.ToString());
                if ((BW.CancellationPending == true)) {
                    e.Cancel = true;
                }
                e.Result = chkV;
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                // Because the exception is caught here, e.Error stays null and e.Result stays
                // unset. The completed handler then turns the null Result into false through
                // Convert.ToBoolean and reports a failed transfer.
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(BW_DoWork));
            }
        }
        /// <summary>
        /// Passes BW to the serial layer along with the file name. Any exception becomes a logged
        /// message and a false result, so the worker always gets a bool back.
        /// </summary>
        private bool FirmWareUpdate(string FileName) {
            try {
                return this.rS232.FirmWareUpdate(FileName, BW);
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(FirmWareUpdate));
                return false;
            }
        }
        /// <summary>
        /// Raised on the UI thread. The integer percentage is shown as text, e.g. 42 becomes "42".
        /// </summary>
        private void BW_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            frmW.setlblProgress(e.ProgressPercentage.ToString());
        }
        private void BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                // The order of the checks matters: RunWorkerCompletedEventArgs.Result throws when
                // Error is set or the run was cancelled. That is why Result is read only on the
                // no-error path, and only after the Cancelled test has short-circuited. Every
                // outcome then rereads the device through ReadEvaDirect.
                if (e.Error == null) {
                    // A cancelled run or a false result (the VenCube refused the file) is a failure.
                    if (e.Cancelled == true || Convert.ToBoolean(e.Result) == false) {
                        MessageBox.Show("Keine Übertragung möglich oder die Übertragung wurde abgebrochen.");
                        ReadEvaDirect();
                    }
                    else {
                        MessageBox.Show("Übertragung und Installation der Firmware erfolgreich.");
                        ReadEvaDirect();
                    }
                }
                else {
                    Globals.GetErrorMessageBox(e.Error, nameof(frmVenToolThin), nameof(BW_RunWorkerCompleted));
                    ReadEvaDirect();
                }
                // Closing frmW ends the ShowDialog call in FirmwareUpdate, which then resets the
                // wait cursor.
                frmW.Close();
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(BW_RunWorkerCompleted));
            }
        }
        #endregion
        #endregion

        #region MA5

        #region MA5_GW73_01
        /// <summary>
        /// While no setting is loaded (iniVal.MA5_GW73_01 is null), selection changes are ignored,
        /// and a null SelectedItem is skipped. The item must be an MA5_GW73_01; otherwise the cast
        /// throws and the error is logged and shown.
        /// </summary>
        private void CmbMA5_GW73_01_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (iniVal.MA5_GW73_01 != null) {
                    // The selected Value and the stored setting go to the shared setter together
                    // with 3, "MA5" and "GW73". The MA5 handlers below differ only in these
                    // arguments.
                    if (cmbMA5_GW73_01.SelectedItem != null) setComboTextAndCheckBoxValue(((MA5_GW73_01)cmbMA5_GW73_01.SelectedItem).Value.ToString(), iniVal.MA5_GW73_01.ToString(), 3, "MA5", "GW73");
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(CmbMA5_GW73_01_SelectedIndexChanged));
            }
        }
        #endregion

        #region MA5_FTLB_04
        /// <summary>
        /// Same pattern as the other MA5 combos, with 6 and "FTLB" as setter arguments.
        /// </summary>
        private void cmbMA5_FTLB_04_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (iniVal.MA5_FTLB_04 != null) {
                    if (cmbMA5_FTLB_04.SelectedItem != null) setComboTextAndCheckBoxValue(((MA5_FTLB_04)cmbMA5_FTLB_04.SelectedItem).Value.ToString(), iniVal.MA5_FTLB_04.ToString(), 6, "MA5", "FTLB");
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(cmbMA5_FTLB_04_SelectedIndexChanged));
            }
        }
        #endregion

        #region MA5_CLID_01
        private void CmbMA5_CLID_01_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (iniVal.MA5_CLID_01 != null) {
                    if (cmbMA5_CLID_01.SelectedItem != null) setComboTextAndCheckBoxValue(((MA5_CLID_01)cmbMA5_CLID_01.SelectedItem).Value.ToString(), iniVal.MA5_CLID_01.ToString(), 3, "MA5", "CLID");
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(CmbMA5_CLID_01_SelectedIndexChanged));
            }
        }
        #endregion

        #region MA5_CCEF_01
        private void CmbMA5_CCEF_01_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (iniVal.MA5_CCEF_01 != null) {
                    if (cmbMA5_CCEF_01.SelectedItem != null) setComboTextAndCheckBoxValue(((MA5_CCEF_01)cmbMA5_CCEF_01.SelectedItem).Value.ToString(), iniVal.MA5_CCEF_01.ToString(), 3, "MA5", "CCEF");
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(CmbMA5_CCEF_01_SelectedIndexChanged));
            }
        }
        #endregion

        #region MA5_GW120_07
        private void CmbMA5_GW120_07_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (iniVal.MA5_GW120_07 != null) {
                    // Passes 9 with "GW120". The other MA5 combo handlers mostly use 3.
                    if (cmbMA5_GW120_07.SelectedItem != null) setComboTextAndCheckBoxValue(((MA5_GW120_07)cmbMA5_GW120_07.SelectedItem).Value.ToString(), iniVal.MA5_GW120_07.ToString(), 9, "MA5", "GW120");
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(CmbMA5_GW120_07_SelectedIndexChanged));
            }
        }
        #endregion

        #region MA5_GW95_01
        private void CmbMA5_GW95_01_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (iniVal.MA5_GW95_01 != null) {
                    if (cmbMA5_GW95_01.SelectedItem != null) setComboTextAndCheckBoxValue(((MA5_GW95_01)cmbMA5_GW95_01.SelectedItem).Value.ToString(), iniVal.MA5_GW95_01.ToString(), 3, "MA5", "GW95");
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(CmbMA5_GW95_01_SelectedIndexChanged));
            }
        }
        #endregion

        #region MA5_GW110_01
        private void CmbMA5_GW110_01_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (iniVal.MA5_GW110_01 != null) {
                    if (cmbMA5_GW110_01.SelectedItem != null) setComboTextAndCheckBoxValue(((MA5_GW110_01)cmbMA5_GW110_01.SelectedItem).Value.ToString(), iniVal.MA5_GW110_01.ToString(), 3, "MA5", "GW110");
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(CmbMA5_GW110_01_SelectedIndexChanged));
            }
        }
        #endregion

        #region MA5_GW112_0_01
        /// <summary>
        /// This combo does not go through the shared setter. Its Value goes to the dedicated
        /// setMA5_GW112_0_01.
        /// </summary>
        private void cmbMA5_GW112_0_01_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (iniVal.MA5_GW112_0_01 != null) {
                    if (cmbMA5_GW112_0_01.SelectedItem != null) setMA5_GW112_0_01(((MA5_GW112_0_01)cmbMA5_GW112_0_01.SelectedItem).Value.ToString());
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(cmbMA5_GW112_0_01_SelectedIndexChanged));
            }
        }
        #endregion

        #region MA5_GW112_0_02
        /// <summary>
        /// Filters keys by the unit stored in column index 4 of the MA5/GW112/0 row of dt_EVA. Unit
        /// "2" lets through only digits and control keys such as backspace. Unit "1" also allows
        /// punctuation, so "," is accepted there but rejected under "2". Any other unit, or a
        /// missing row, blocks all typing.
        /// </summary>
        private void txtMA5_GW112_0_02_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                // The filter compares the first three columns as strings, and only the first match
                // is used.
                DataRow[] dr = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW112' AND Column3 = '0'");
                if (dr.Count() > 0) {
                    DataRow row = dr[0];
                    //2'%'; 1'€'; null''
                    if (row[4].ToString() == "2") {
                        if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
                    }
                    else if (row[4].ToString() == "1") {
                        if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar)) e.Handled = true;
                    }
                    else {
                        e.Handled = true;
                    }
                }
                else {
                    e.Handled = true;
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(txtMA5_GW112_0_02_KeyPress));
            }
        }
        /// <summary>
        /// Every text change is forwarded, intermediate ones included: typing "12" sends "1" and
        /// then "12".
        /// </summary>
        private void txtMA5_GW112_0_02_TextChanged(object sender, EventArgs e) {
            if (iniVal.MA5_GW112_0_02 != null) {
                setMA5_GW112_0_02(txtMA5_GW112_0_02.Text);
            }
        }
        #endregion

        #region MA5_GW95_02
        private void TxtMA5_GW95_02_TextChanged(object sender, EventArgs e) {
            if (iniVal.MA5_GW95_02 != null) {
                // The two GW95 text boxes and the checkbox share keys "MA5"/"GW95" and differ only
                // in the number passed: 4 here, 5 and 6 below.
                setComboTextAndCheckBoxValue(txtMA5_GW95_02.Text.ToString(), iniVal.MA5_GW95_02.ToString(), 4, "MA5", "GW95");
            }
        }
        #endregion

        #region TXTMA5_GW95_03
        private void txtMA5_GW95_03_TextChanged(object sender, EventArgs e) {
            if (iniVal.MA5_GW95_03 != null) {
                setComboTextAndCheckBoxValue(txtMA5_GW95_03.Text.ToString(), iniVal.MA5_GW95_03.ToString(), 5, "MA5", "GW95");
            }
        }
        #endregion

        #region MA5_GW95_04
        private void chkMA5_GW95_04_CheckedChanged(object sender, EventArgs e) {
            if (iniVal.MA5_GW95_04 != null) {
                // Convert.ToInt32 turns the checked state into 1 or 0, so the setter receives "1"
                // or "0".
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_GW95_04.Checked).ToString(), iniVal.MA5_GW95_04.ToString(), 6, "MA5", "GW95");
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Checks the value against the unit from the same dt_EVA row as the key filter. Unit "2"
        /// must be a whole number from 0 to 100, unit "1" a number from 0 to 9.99. Setting e.Cancel
        /// keeps focus in the box: under "2", "150" is refused, and under "1", "10" is refused.
        /// </summary>
        private void txtMA5_GW112_0_02_Validating(object sender, CancelEventArgs e) {
            if (iniVal.MA5_GW112_0_02 != null) {
                try {

                    DataRow[] dr = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW112' AND Column3 = '0'");
                    if (dr.Count() > 0) {
                        DataRow row = dr[0];
                        //2 => '%';
                        if (row[4].ToString() == "2") {
                            // Text that Convert.ToInt32 cannot parse, such as an empty box, throws
                            // a FormatException. The catch then logs it, e.Cancel stays false, and
                            // focus may leave.
                            if (Convert.ToInt32(txtMA5_GW112_0_02.Text) > 100) {
                                MessageBox.Show("Der Wert darf 100% nicht überschreiten.");
                                e.Cancel = true;
                            }
                            else if (Convert.ToInt32(txtMA5_GW112_0_02.Text) < 0) {
                                MessageBox.Show("Der Wert darf 0% nicht unterschreiten.");
                                e.Cancel = true;
                            }
                        }
                        // 1 => '€'; 
                        else if (row[4].ToString() == "1") {
                            if (Convert.ToDouble(txtMA5_GW112_0_02.Text) > 9.99) {
                                MessageBox.Show("Der Wert darf 9,99 nicht überschreiten.");
                                e.Cancel = true;
                            }
                            else if (Convert.ToDouble(txtMA5_GW112_0_02.Text) < 0) {
                                MessageBox.Show("Der Wert darf 0 nicht unterschreiten.");
                                e.Cancel = true;
                            }
                        }
                    }
                }
                catch (Exception ex) {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(txtMA5_GW112_0_02_Validating));
                }
            }
        }
        private void TsmiBeenden_Click(object sender, EventArgs e) {
            // Application.Exit closes all open forms and ends the message loop.
            Application.Exit();
        }
        private void TxtMaxRueck_MaskInputRejected(object sender, MaskInputRejectedEventArgs e) {

        }

        private void Label44_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Builds dt_SoftwareVesions from WR through dtc and, if it has rows, shows the software
        /// list dialog. The version and return-value objects are passed by ref, so the dialog can
        /// set them for the caller. The method returns true only when the dialog closes with OK;
        /// Abort, any other result, an empty list and any exception all give false.
        /// </summary>
        private bool ShowSoftwareList(ref SoftwareVersions p_objSoftwareVersion, ref frmSoftWareRetValues p_SoftWareReturnValues) {
            bool chkV = false;
            try {
                //Abfrageform starten
                dtc.DefineDataTableSoftwareList(ref WR, ref dt_SoftwareVesions);

                if (dt_SoftwareVesions.Rows.Count == 0) {
                    MessageBox.Show("There is no firmware assigned to you.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // An empty list ends here with false, after the information message, and no
                    // dialog is shown.
                    return chkV;
                }

                Form frm = new Forms.frmSoftwareList(ref dt_SoftwareVesions, ref p_objSoftwareVersion, ref WR, ref p_SoftWareReturnValues, ref objVenCube);

                DialogResult dr = frm.ShowDialog();

                if (dr == DialogResult.OK) {
                    chkV = true;
                }
                else if (dr == DialogResult.Abort) {
                    chkV = false;
                }
            }
            catch (Exception ex) {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmVenToolThin), nameof(ShowSoftwareList));
            }
            return chkV;
        }
    }
}
