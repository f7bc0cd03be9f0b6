/*
 * Shows a configuration table in a grid, lets the user load or rebuild it and sends it back as
 * star-separated text lines. The serial constructor talks to a device over RS232; the online
 * constructor uses a web-request object and a target cube. Each mode sets only its own fields, so
 * the other mode's objects stay null. dt_EVA15 is the shared table: it is bound to dgvEVA_15,
 * replaced through dtc.DefineDataTableEVA15 (from device bytes, a text file or an online file) and
 * turned into text by GetDataTableContentString for sending or export. Serial replies come in
 * through static RS232 events, whose handler stores the result in fields that the calling code
 * reads right after each device call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VenToolWin.Forms;
using SerialDLL;
using VenToolWin;

namespace VenToolWin
{
    public partial class frmEVA15 : Form
    {
        /// <summary>
        /// Serial link, set only by the serial constructor. In online mode it stays null.
        /// </summary>
        private RS232 rS232;
        /// <summary>
        /// Status of the last serial reply, written by On_RS232_ByteListReady. WriteConfig and
        /// ReadEVA_15 check it against State.Ok right after their device call.
        /// </summary>
        private State CommandResultStatus = State.InProgress;
        /// <summary>
        /// Raw bytes of the last serial reply, replaced as a whole list (not appended) by
        /// On_RS232_ByteListReady.
        /// </summary>
        public List<byte> ListByteDataReceived = new List<byte>();
        private bool FinishedEventReceived = false;
        /// <summary>
        /// Table bound to the grid. The constructors set it to the caller's table; later loads may
        /// replace it through the ref parameter of DefineDataTableEVA15.
        /// </summary>
        private DataTable dt_EVA15;
        /// <summary>
        /// Baseline copy of the table, passed by ref to every DefineDataTableEVA15 call and reset
        /// to a copy after cmdInitialize_Click builds a new table.
        /// </summary>
        private DataTable dt_EVA15_Org = new DataTable();
        /// <summary>
        /// Request frame that ReadEVA_15 sends to the device to read the table.
        /// </summary>
        public byte[] Command_EVA15 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x0F, 0x00, 0x31, 0x03 }; //-> Liest EVA 15;
        /// <summary>
        /// Web-request helper, used only in online mode. It also carries result lists and objects
        /// that its calls fill and this form reads afterwards.
        /// </summary>
        private WebReq WR;
        /// <summary>
        /// Cube that the online constructor's reads and pending-job checks use. Mass updates write
        /// to other cubes instead.
        /// </summary>
        private ClassVenCube objVenCube;
        /// <summary>
        /// Helper that builds and fills dt_EVA15. The constructors give it references to the table,
        /// and in online mode also to the grid.
        /// </summary>
        private DataTableCS dtc = new DataTableCS();

        /// <summary>
        /// Passed to Globals.DoDataGridViewTranslations each time the grid's data source changes.
        /// </summary>
        private List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        /// <summary>
        /// Serial-mode constructor. It subscribes to the static RS232 events, binds the table and
        /// hides the pending-job label and the reload button, which only online mode uses.
        /// </summary>
        public frmEVA15(DataTable p_dtEVA15, RS232 p_rS232, string p_ComPort)
        {
            InitializeComponent();
            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);

            rS232 = p_rS232;
            // The events are static, so the handlers stay attached until FormClosed removes them.
            SerialDLL.RS232.OnClientByteListReady += On_RS232_ByteListReady;
            SerialDLL.RS232.OnClientError += On_RS232_Error;
            // Closing the form removes its handlers again, so a closed form receives no more replies.
            this.FormClosed += (s, a) => { SerialDLL.RS232.OnClientByteListReady -= On_RS232_ByteListReady; SerialDLL.RS232.OnClientError -= On_RS232_Error; };

            // An empty license string leads to Close, while the rest of the constructor still
            // runs.
            if (Globals.GetLicense() == "")
                Close();

            try
            {
                Globals.HandlePermissions(this, toolTip1);
                Globals.HandleTranslations(this, toolTip1);

                dt_EVA15 = p_dtEVA15;
                // dtc gets the same table object, not a copy, so its later changes show up in
                // dt_EVA15.
                dtc.m_dt_EVA15 = dt_EVA15;
                InitializeDataGridView();

                lblPendingJobs.Visible = false;
                cmdReload.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA15", "frmEVA15", "");
            }

            if (!Globals.isEditorMode)
            {
                // Skipped in editor mode. The online constructor has the same check.
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
        }

        /// <summary>
        /// Online-mode constructor. It keeps an untouched copy of the incoming table, gives dtc the
        /// table and the grid, and shows the current pending-job state of objVenCube in
        /// lblPendingJobs.
        /// </summary>
        public frmEVA15(DataTable p_dtEVA15, ClassVenCube p_objVenCube, WebReq p_WR)
        {
            InitializeComponent();
            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);

            objVenCube = p_objVenCube;
            WR = p_WR;

            if (Globals.GetLicense() == "")
                Close();

            try
            {
                Globals.HandlePermissions(this, toolTip1);

                // Copy taken before binding, so the baseline keeps the table's state at the moment
                // the form opened.
                dt_EVA15_Org = p_dtEVA15.Copy();
                dt_EVA15 = p_dtEVA15;
                dtc.m_dt_EVA = dt_EVA15;
                dtc.m_dg = dgvEVA_15;
                dtc.m_dt_EVA15 = dt_EVA15;

                // Header setup goes through dtc here; in serial mode only the DataSourceChanged
                // handler sets headers.
                dtc.SetHeader(p_dtEVA15);

                InitializeDataGridView();
                lblPendingJobs.Visible = true;
                // The return value is ignored; the call is made only for the label text and color
                // it sets.
                ExistsPendingJob();
                cmdReload.Visible = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA15", "frmEVA55", "");
            }

            if (!Globals.isEditorMode)
            {
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
        }
        
        /// <summary>
        /// Right-click handler that Globals.AddPermissionEventHandlers hooks to controls. With
        /// license value "5" it opens the permission dialog for the clicked control at the cursor
        /// position.
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5") //-> when main-station-application show edit menu
                        {
                            frmCtrlPermission frm = new frmCtrlPermission((Control)sender, toolTip1);
                            frm.Location = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y);
                            frm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA15", "Form_MouseDown", "");
            }
        }

        /// <summary>
        /// Same as Form_MouseDown, but for menu items. The dialog gets the form and the
        /// ToolStripMenuItem that was clicked.
        /// </summary>
        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5") //-> when main-station-application show edit menu
                        {
                            frmCtrlPermission frm = new frmCtrlPermission(this, (ToolStripMenuItem)sender, toolTip1);
                            frm.Location = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y);
                            frm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA15", "tsmiMenu_MouseDown", "");
            }
        }

        /// <summary>
        /// Binds dt_EVA15 and hides the first three columns. Outside editor mode it always does
        /// this; in editor mode only when bExecuteForEditorMode is true, so the constructors leave
        /// the grid unbound in editor mode. The table needs at least three columns, otherwise the
        /// indexing throws.
        /// </summary>
        private void InitializeDataGridView(bool bExecuteForEditorMode = false)
        {
            if (!Globals.isEditorMode)
            {
                dgvEVA_15.DataSource = dt_EVA15;
                dgvEVA_15.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvEVA_15.Columns[0].Visible = false;
                dgvEVA_15.Columns[1].Visible = false;
                dgvEVA_15.Columns[2].Visible = false;
            }
            else if (Globals.isEditorMode && bExecuteForEditorMode)
            {
                dgvEVA_15.DataSource = dt_EVA15;
                dgvEVA_15.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvEVA_15.Columns[0].Visible = false;
                dgvEVA_15.Columns[1].Visible = false;
                dgvEVA_15.Columns[2].Visible = false;
            }
        }

        /// <summary>
        /// Sets fixed header texts for the first nine columns. It runs only if the grid has
        /// columns, but it still assumes at least nine once there is any column; fewer makes the
        /// indexer throw, and the catch reports it.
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

                    p_dg.Columns[3].HeaderText = "Anwahl";
                    p_dg.Columns[4].HeaderText = "Subventionstyp PG 1";
                    p_dg.Columns[5].HeaderText = "Subventionstyp PG 2";
                    p_dg.Columns[6].HeaderText = "Subventionstyp PG 3";
                    p_dg.Columns[7].HeaderText = "Subventionstyp PG 4";
                    p_dg.Columns[8].HeaderText = "Subventionstyp PG 5";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "SetHeaderText", "");
            }
        }

        /// <summary>
        /// Asks the web service for pending jobs of type "15" on objVenCube and shows the result in
        /// lblPendingJobs. It returns true when at least one job is pending and false when there
        /// are none; if the call throws, the initial true is returned. Example: two jobs give the
        /// crimson text with "2" and true.
        /// </summary>
        private bool ExistsPendingJob()
        {
            bool bValidUntilExceeded = true;
            try
            {
                WR.GetPendingEvaXXJobs(objVenCube.id, "15", "");

                if (WR.List_PendingEvaXXJobs.Count > 0)
                {
                    lblPendingJobs.ForeColor = Color.Crimson;
                    if (WR.List_PendingEvaXXJobs.Count == 1)
                    {
                        lblPendingJobs.Text = "Für diesen VenCube existiert bereits ein Job in der Warteschlange.";
                    }
                    else
                    {
                        lblPendingJobs.Text = "Für diesen VenCube existieren bereits " + WR.List_PendingEvaXXJobs.Count.ToString() + " in der Warteschlange.";
                    }
                    bValidUntilExceeded = true;
                }
                else
                {
                    lblPendingJobs.ForeColor = SystemColors.ControlText;
                    lblPendingJobs.Text = "Für diesen VenCube existieren keine Jobs in der Warteschlange.";
                    bValidUntilExceeded = false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA15", "ExistsPendingJob", "");
            }

            // Clears the shared result list after use, so the next GetPendingEvaXXJobs call does
            // not see old entries in it.
            WR.List_PendingEvaXXJobs.Clear();
            return bValidUntilExceeded;
        }

        /// <summary>
        /// Button enablement depends on editor mode and permissions, so it is set at load time
        /// rather than in the constructors.
        /// </summary>
        private void frmEVA15_Load(object sender, EventArgs e)
        {
            SetEditorMode();
        }

        /// <summary>
        /// Handler for the static RS232 reply event. It only stores the reply; code that runs after
        /// ReadFromDevice or WriteToDevice reads these fields.
        /// </summary>
        private void On_RS232_ByteListReady(List<byte> pReceivedByteList, State pStatus)
        {
            this.ListByteDataReceived = pReceivedByteList;
            this.CommandResultStatus = pStatus;
            this.FinishedEventReceived = true;
        }

        private void On_RS232_Error(Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
        }

        /// <summary>
        /// Online with no cubes selected for mass update: writes to objVenCube and then reloads the
        /// grid from the server. With a selection, it writes the same dt_EVA15 to every selected
        /// cube and does not reload. Offline, it writes over the serial port.
        /// </summary>
        private void cmdWriteEVA_Click(object sender, EventArgs e)
        {
            if(Globals.isOnlineMode)
            {
                if (Globals.ListSelectedVencubesForMassUpdate.Count == 0)
                {
                    WriteConfigOnline(objVenCube);
                    // cmdReload_Click reloads only when ExistsPendingJob finds no pending job.
                    // Since the write just queued a job, that check may skip the reload.
                    cmdReload_Click(null, null);

                }
                else
                {
                    foreach (ClassVenCube vc in Globals.ListSelectedVencubesForMassUpdate)
                    {
                        WriteConfigOnline(vc);
                    }
                }
            }
            else
            {
                WriteConfig();
            }
        }

        /// <summary>
        /// Sends dt_EVA15 as text to cube p_vc and queues a read job of type "15" for it. If a job
        /// is already pending, the user must confirm with Yes (No is the default button); No skips
        /// sending. An empty or null table only shows an info message. The wait cursor is reset on
        /// every path, because exceptions are caught before the final call.
        /// </summary>
        private void WriteConfigOnline(ClassVenCube p_vc)
        {
            Globals.SetWaitCursor(true);

            bool bValidUntilExceeded = true;
            try
            {
                WR.GetPendingEvaXXJobs(p_vc.id, "15", "");

                if (WR.List_PendingEvaXXJobs.Count > 0)
                {
                    //--> wenn für diesen Vencube bereits ein Job vom Typ 15 existiert => schon ein ausstehender Auftrag!
                    string strMsg = "There is already a pending request for reading out an EVA File in Zenvoza Platform." + Environment.NewLine;
                    strMsg += "Vencube: " + p_vc.id + "   " + p_vc.serial_number + Environment.NewLine;
                    strMsg += "Do you want to proceed?";

                    DialogResult dr = System.Windows.Forms.MessageBox.Show(strMsg, "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);

                    if (dr == System.Windows.Forms.DialogResult.No)
                    {
                        // Despite its name, the flag here only means "go ahead and send".
                        bValidUntilExceeded = false;
                    }
                }

                if (dt_EVA15 != null && dt_EVA15.Rows.Count > 0)
                {
                    if (dt_EVA15.Rows.Count > 0)
                    {
                        if (bValidUntilExceeded)
                        {
                            string dt_EVA15_strData2 = "";
                            dt_EVA15_strData2 = GetDataTableContentString(dt_EVA15);
                            // Trim removes the newline that GetDataTableContentString adds after
                            // the last line.
                            dt_EVA15_strData2 = dt_EVA15_strData2.Trim();

                            // Called before the send; its result is not read in this method.
                            WR.Get_ValidUntil();

                            WR.Send_EVA_XX_File(p_vc.id, dt_EVA15_strData2);

                            WR.CreateJobID_For_Read_EVA_XX(p_vc.id, "15");
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Keine Daten zum senden vorhanden.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA15", "WriteConfigOnline", "");
            }

            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// Reads the table from the device over the serial port and rebinds the grid. It does
        /// nothing in editor mode, and with a closed port it shows a "no port" message. A wait
        /// cursor set here is not reset if an exception is thrown.
        /// </summary>
        private void ReadEVA_15()
        {
            try
            {
                Globals.SetWaitCursor(true);
                if (!Globals.isEditorMode)
                {
                    if ((rS232.port.IsOpen))
                    {
                        List<byte> listLoadBytes = new List<byte>();

                    #region laden aus dem Vencube
                        // Ich lese hier aus dem VenCube ein
                        rS232.ReadFromDevice(Command_EVA15, 999999);

                        if (!(CommandResultStatus == State.Ok))
                            System.Windows.Forms.MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                        List<byte> listFittedBytes = new List<byte>();
                        // Only replies longer than six bytes are trimmed and used. A shorter reply
                        // leaves listLoadBytes empty, so an empty string array reaches
                        // DefineDataTableEVA15.
                        if (this.ListByteDataReceived.Count() > 6)
                        {
                            listFittedBytes = rS232.FitArrayToRelevantInformation(this.ListByteDataReceived);
                            listLoadBytes.AddRange(listFittedBytes);
                        }
                    #endregion laden aus dem Vencube
                        string strTemp = System.Text.Encoding.UTF8.GetString(listLoadBytes.ToArray(), 0, listLoadBytes.ToArray().Length);

                    string[] strTemp2 = null;
                            // Splitting on both CR and LF and dropping empty entries handles CRLF
                            // and LF line ends alike. Blank lines are skipped.
                            strTemp2 = strTemp.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                        dtc.DefineDataTableEVA15(strTemp2, ref dt_EVA15, ref dt_EVA15_Org);
                        
                        // If DefineDataTableEVA15 filled the existing table object instead of
                        // replacing it, this is the same reference and DataSourceChanged does not
                        // fire.
                        dgvEVA_15.DataSource = dt_EVA15;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
                Globals.SetWaitCursor(false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA15", "ReadEVA_15", "");
            }
        }

        /// <summary>
        /// Turns a table into one text line per row, in row order. Row_ID (any case) and columns
        /// not named Column1 to Column8 are left out. Column1 to Column3 are written as they are;
        /// Column4 to Column8 become 1 for "True" (any case) and 0 otherwise; "*" follows every
        /// field but Column8. Example: values 1, 0, 5, True, False, False, True, False give
        /// "1*0*5*1*0*0*1*0". Fields appear in the table's column order, not in name order.
        /// </summary>
        private string GetDataTableContentString(DataTable p_dt)
        {
            string strData2 = "";

            if (p_dt != null && p_dt.Rows.Count > 0)
            {
                if (p_dt.Rows.Count > 0)
                {
                    // Array entries start as null; += on a null string gives just the appended
                    // text. A row with no matching column therefore becomes an empty line.
                    string[] strLines = new string[p_dt.Rows.Count];


                    int rCount = 0;
                    foreach (DataRow row in p_dt.Rows)
                    {
                        foreach (DataColumn column in p_dt.Columns)
                        {
                            if (column.ColumnName.ToUpper() != "ROW_ID")
                            {
                                if (column.ColumnName == "Column1" || column.ColumnName == "Column2" || column.ColumnName == "Column3")
                                {
                                    strLines[rCount] += row[column].ToString() + "*";
                                }
                                else if (
                                    column.ColumnName == "Column4" ||
                                    column.ColumnName == "Column5" ||
                                    column.ColumnName == "Column6"  ||
                                    column.ColumnName == "Column7"
                                    )
                                {
                                    int n = (row[column].ToString().ToUpper() == "TRUE") ? 1 : 0;
                                    strLines[rCount] += n.ToString() + "*";
                                }
                                else if (column.ColumnName == "Column8")
                                {
                                    int n = (row[column].ToString().ToUpper() == "TRUE") ? 1 : 0;
                                    strLines[rCount] += n.ToString();
                                }
                            }
                        }

                        rCount++;
                    }

                    System.Text.Encoding enc = System.Text.Encoding.UTF8;

                    // Every line, including the last, ends with Environment.NewLine. The callers
                    // that send the text trim it; the file export keeps it.
                    foreach (string s in strLines)
                    {
                        strData2 = strData2 + s + Environment.NewLine;
                    }
                }
            }

            return strData2;
        }

        /// <summary>
        /// Sends dt_EVA15 over the serial port and then reads the table back from the device, so
        /// the grid shows what the device now holds. It returns the text that was sent, or "" if
        /// nothing was sent.
        /// </summary>
        private string WriteConfig()
        {
            string strData = "";
            try
            {
                // Commits a cell still being edited into the table; otherwise the latest edit
                // would not be part of the text that is sent.
                dgvEVA_15.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (rS232 != null && rS232.port != null)
                {
                    Globals.SetWaitCursor(true);
                    if (dt_EVA15 != null && dt_EVA15.Rows.Count > 0)
                    {
                        if (dt_EVA15.Rows.Count > 0)
                        {
                            try
                            {
                                strData = GetDataTableContentString(dt_EVA15);

                                // hier ist der Aufruf des gewünschten WriteToDevice bzw WriteToVenCube
                                List<byte> c = rS232.GetWriteToVC_Command(SerialDLL.JobType.Write_EVA, strData);
                                // The status checked next comes from the reply handler, the same
                                // way as after ReadFromDevice.
                                rS232.WriteToDevice(c.ToArray());

                                if (!(CommandResultStatus == State.Ok))
                                    System.Windows.Forms.MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                                ReadEVA_15();
                            }
                            catch (Exception ex)
                            {
                                // Any failure while building, sending or reading back ends up
                                // here. The message text mentions a disk read whatever the real
                                // cause.
                                System.Windows.Forms.MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                            }
                            finally
                            {
                                Globals.SetWaitCursor(false);
                            }

                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Keine Änderungen zum senden vorhanden.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA15", "cmdWriteEVA_Click", "");
            }

            return strData;
        }

        /// <summary>
        /// Loads a text file chosen by the user into dt_EVA15, one array entry per line as
        /// File.ReadAllLines returns them, with blank lines kept. Read or parse errors are shown
        /// but not logged.
        /// </summary>
        private void cmdReadFile_Click(object sender, EventArgs e)
        {
            string[] TempConfig;

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "txt files (*.txt)|*.txt";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    TempConfig = System.IO.File.ReadAllLines(openFileDialog1.FileName);


                    
                    dtc.DefineDataTableEVA15(TempConfig, ref dt_EVA15, ref dt_EVA15_Org);

                    // Marks the loaded rows as unchanged, so cmdCreateConfigFile_Click later sees
                    // no pending changes and allows export.
                    dt_EVA15.AcceptChanges();


                    // Setting null first makes the next assignment a real change, even if dt_EVA15
                    // is the same object, so the grid rebinds and DataSourceChanged runs again.
                    dgvEVA_15.DataSource = null;
                    dgvEVA_15.DataSource = dt_EVA15;

                    // true makes the column setup run in editor mode as well.
                    InitializeDataGridView(bExecuteForEditorMode: true);
                }
                catch (Exception ex)
                {
                    Globals.GetErrorMessageBox(ex, "frmEVA15", "cmdReadFile_Click", "");
                }
            }
        }

        /// <summary>
        /// Gets the newest job of type "15" for objVenCube from the server and rebuilds dt_EVA15
        /// from the returned file text. If no such job is found, the table stays as it was. Callers
        /// rebind the grid themselves.
        /// </summary>
        private void ReadEva15_DirectOnline()
        {
            Globals.SetWaitCursor(true);
            try
            {
                WR.Get_ValidUntil();

                if (WR.Get_LatestEVA15_JobID(objVenCube.id))
                {
                    WR.Get_EVA_XX_File(WR.objLatestEVA15.LatestEVA15_jobID, "15");
                    string EVAFile_Actual = WR.objGetEva_15.EVA_15_File.ToString();

                    string[] TempEVAFile_Actual_strings = EVAFile_Actual.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    dtc.DefineDataTableEVA15(TempEVAFile_Actual_strings, ref dt_EVA15, ref dt_EVA15_Org);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA15", "ReadEva55_DirectOnline", "");
            }
            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// Writes dt_EVA15, sorted by Row_ID, to a text file of the user's choice. Export is
        /// refused while the table has unsaved changes, unless in editor mode. An empty table or a
        /// cancelled dialog writes nothing.
        /// </summary>
        private void cmdCreateConfigFile_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> dt_StringList = new List<string>();

                if (dt_EVA15 != null)
                    if ((dt_EVA15.GetChanges() == null) || Globals.isEditorMode) //-wenn keine Änderungen -> export, ansonsten auffordern die Änderungen zu senden
                    {
                        if (dt_EVA15.Rows.Count > 0)
                        {
                            DataView dv = new DataView(dt_EVA15);

                            // Sorting needs a column named Row_ID; the sorted copy still holds it,
                            // but GetDataTableContentString leaves it out of the text.
                            dv.Sort = " Row_ID ASC";
                            // ToTable returns a new, sorted table that is written to the file;
                            // dt_EVA15 and the grid's binding stay as they are.
                            DataTable dt_Sorted = dv.ToTable();

                            SaveFileDialog sfd = new SaveFileDialog()
                            {
                                Title = "",
                                RestoreDirectory = true, 
                                Filter = "EVA files (*.txt)|*.txt", 
                                FilterIndex = 1, 
                                FileName = "EVA15 " + DateTime.Now.ToString("yyyyMMddhhmm") + ".txt"
                            };


                        if (sfd.ShowDialog() == DialogResult.OK)
                            {
                                string strData2 = "";

                                strData2 = GetDataTableContentString(dt_Sorted);

                                System.IO.File.WriteAllText(sfd.FileName, strData2);


                                // Reloads from the machine over the serial port. In editor mode
                                // ReadEVA_15 does nothing; online there is no port to read.
                                if (!Globals.isOnlineMode) ReadEVA_15();
                            }


                            
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Es sind Änderungen vorhanden. Bitte zuerst \"Konfiguration senden\" betätigen.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA15", "cmdCreateConfigFile_Click", "");
            }
        }

        /// <summary>
        /// Reloads the grid from the server, but only when ExistsPendingJob finds no pending job;
        /// that call also refreshes the label.
        /// </summary>
        private void cmdReload_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ExistsPendingJob())
                {
                    ReadEva15_DirectOnline();
                    dgvEVA_15.DataSource = null;
                    dgvEVA_15.DataSource = dt_EVA15;

                    InitializeDataGridView(bExecuteForEditorMode: false);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA15", "cmdReload_Click", "");
            }
        }

        /// <summary>
        /// Sets button states by mode. Outside editor mode cmdInitialize is disabled, and
        /// cmdWriteEVA is enabled only with permission. In editor mode cmdWriteEVA is disabled, and
        /// cmdInitialize is enabled only with permission. Without permission a button keeps the
        /// state it already had.
        /// </summary>
        private void SetEditorMode()
        {
            try
            {
                if (!Globals.isEditorMode)
                {
                    cmdInitialize.Enabled = false;

                    if (Permissions.GetPermissionForSpecificControl(this, "cmdWriteEVA"))
                    {
                        cmdWriteEVA.Enabled = true;
                    }
                }
                else
                {
                    if (Permissions.GetPermissionForSpecificControl(this, "cmdInitialize"))
                    {
                        cmdInitialize.Enabled = true;
                    }

                    cmdWriteEVA.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA15", "SetEditorMode", "");
            }
        }

        /// <summary>
        /// Opens the setup dialog with a one-element array that starts at -1 and passes cPrices[0]
        /// to DefineDataTableEVA15_Initial. After OK, the new table is marked unchanged and becomes
        /// the baseline copy.
        /// </summary>
        private void cmdInitialize_Click(object sender, EventArgs e)
        {
            int[] cPrices = new int[] { -1 };

            VenToolWin.Forms.frmEVA55InitialDlg frmDlg =
                        new VenToolWin.Forms.frmEVA55InitialDlg(ref cPrices);


            System.Windows.Forms.DialogResult dlgResult = frmDlg.ShowDialog();


            if (dlgResult == DialogResult.OK)
            {
                dtc.DefineDataTableEVA15_Initial(ref dt_EVA15,cPrices[0]);

                

                dt_EVA15.AcceptChanges();


                // Rebinds through null for the same reason as in cmdReadFile_Click.
                dgvEVA_15.DataSource = null;
                dgvEVA_15.DataSource = dt_EVA15;

                // The baseline is reset here, so later loads compare against the newly built
                // table.
                dt_EVA15_Org = dt_EVA15.Copy();

                ConfigureDatagrids();
            }
        }

        /// <summary>
        /// Hides the first three columns and every column from index 9 on, and sets headers for
        /// columns 3 to 8. With fewer than ten columns the index 9 access throws and the catch
        /// reports it.
        /// </summary>
        private void ConfigureDatagrids()
        {
            try
            {
                if (dt_EVA15 != null && dt_EVA15.Rows.Count > 0)
                {
                    dgvEVA_15.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    dgvEVA_15.Columns[0].Visible = false;
                    dgvEVA_15.Columns[1].Visible = false;
                    dgvEVA_15.Columns[2].Visible = false;

                    dgvEVA_15.Columns[3].HeaderText = "Anwahl";
                    dgvEVA_15.Columns[4].HeaderText = "Subventionstyp PG 1";
                    dgvEVA_15.Columns[5].HeaderText = "Subventionstyp PG 2";
                    dgvEVA_15.Columns[6].HeaderText = "Subventionstyp PG 3";
                    dgvEVA_15.Columns[7].HeaderText = "Subventionstyp PG 4";
                    dgvEVA_15.Columns[8].HeaderText = "Subventionstyp PG 5";
                    dgvEVA_15.Columns[9].Visible = false;



                    for (int i=0; i< dgvEVA_15.Columns.Count; i++)
                    {
                        if(i>8)
                            dgvEVA_15.Columns[i].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA55", "ConfigureDatagrids", "");
            }
        }

        /// <summary>
        /// Runs on every data-source change, including the null step before a rebind. Fixed headers
        /// come first, and translations run after, so a translation can replace a fixed header.
        /// </summary>
        private void dgvEVA_15_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }
        
    }
}
