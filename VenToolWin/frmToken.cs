using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SerialDLL;

namespace VenToolWin
{
    /// <summary>
    /// Token (button "Token"). A detail form that shows and changes the token settings:
    /// - EVA 50 MA5*GW95 column 6 "Token nach Rückgabe löschen", directly in the caller's dt_EVA (sent from
    ///   the main window, as with the other detail forms);
    /// - EVA 99 MA5*AUTH columns 3 and 4 "Update Token 1/2". These are not in dt_EVA (EVA 50), so the form
    ///   reads list 99 from the VenCube itself and sends the changed AUTH record itself (that is why it gets
    ///   the serial port object and the port name). Without a VenCube (Editor Mode, Online Mode, no port) these
    ///   fields are disabled.
    /// </summary>
    public partial class frmToken : Form
    {
        #region Variablen
        /// <summary>
        /// dt_EVA is changed directly, dt_EVA_Org is the state to compare with, dt_CHG gets each GetChanges.
        /// </summary>
        public DataTable dt_EVA, dt_EVA_Org, dt_CHG;
        public DataGridView dg_CHG;

        private RS232 rS232;
        public string ComPort;
        private State CommandResultStatus = State.Undefined;
        public List<byte> ListByteDataReceived = new List<byte>();

        /// <summary>
        /// Reads EVA 99 (like Command_EVA99 in frmVenToolThin and frmEVA99).
        /// </summary>
        public byte[] Command_EVA99 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x63, 0x00, 0x85, 0x03 };

        private DataTableCS dtc = new DataTableCS();
        private DataTable dt_EVA99 = new DataTable();
        private DataTable dt_EVA99_Org = new DataTable();

        private InitialValues iniVal = new InitialValues();

        /// <summary>
        /// Number of changed fields. Above 0 the user is asked on closing.
        /// </summary>
        private int intChangesAtStart = 0;

        private const string SQL_GW95 = "Column1 = 'MA5' AND Column2 = 'GW95'";
        private const string SQL_AUTH = "Column1 = 'MA5' AND Column2 = 'AUTH'";
        #endregion

        #region Klassen
        /// <summary>
        /// Original values of the fields of this form. null means: field not loaded, the change handlers write nothing.
        /// </summary>
        public class InitialValues
        {
            public string MA5_GW95_04 { get; set; }
            public string MA5_AUTH_01 { get; set; }
            public string MA5_AUTH_02 { get; set; }
        }
        #endregion

        public frmToken(ref FormCallerParameter p_FCP, RS232 p_rS232, string p_ComPort)
        {
            InitializeComponent();
            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);

            rS232 = p_rS232;
            ComPort = p_ComPort;

            // Static events of RS232: after each command the answer is in ListByteDataReceived.
            RS232.OnClientByteListReady += On_RS232_ByteListReady;
            RS232.OnClientError += On_RS232_Error;
            // Closing the form removes its handlers again, so a closed form receives no more replies.
            this.FormClosed += (s, a) => { RS232.OnClientByteListReady -= On_RS232_ByteListReady; RS232.OnClientError -= On_RS232_Error; };

            // Without a licence the form cannot be opened.
            if (Globals.GetLicense() == "")
                Close();

            // Enable or disable menu items and controls depending on the permissions.
            Globals.HandlePermissions(this, toolTip1, true);

            // Load translations
            Globals.HandleTranslations(this, toolTip1);

            dt_EVA = p_FCP.p_dt_EVA;
            dt_CHG = p_FCP.p_dt_CHG;
            dg_CHG = p_FCP.p_dg_c;
            dt_EVA_Org = p_FCP.p_dt_EVA_Org;

            dtc.m_dt_EVA99 = dt_EVA99;

            // The update tokens are in EVA 99 and are read directly from the VenCube.
            ReadEVA_99();

            // Fill the controls with values from dt_EVA / dt_EVA99.
            InitializeControls(dt_EVA, dt_EVA99);

            if (!Globals.isEditorMode)
            {
                // Show or hide controls depending on the software version of the VenCube.
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
            else
            {
                // In Editor Mode the change counter is not shown.
                lblChanges.Visible = false;
            }
        }

        #region RS232
        private void On_RS232_ByteListReady(List<byte> pReceivedByteList, State pStatus)
        {
            this.ListByteDataReceived = pReceivedByteList;
            this.CommandResultStatus = pStatus;
        }

        private void On_RS232_Error(Exception ex)
        {
            MessageBox.Show(ex.Message.ToString());
        }

        /// <summary>
        /// true if the VenCube can be talked to. A port that is still closed is opened with ComPort.
        /// In Editor Mode and in Online Mode there is no serial connection.
        /// </summary>
        private bool IsVenCubeConnected()
        {
            if (Globals.isEditorMode || Globals.isOnlineMode || rS232 == null) return false;

            if ((rS232.port == null || !rS232.port.IsOpen) && !String.IsNullOrEmpty(ComPort))
            {
                rS232.OpenPort(ComPort);
            }

            return rS232.port != null && rS232.port.IsOpen;
        }

        /// <summary>
        /// Reads EVA 99 from the VenCube into dt_EVA99; dt_EVA99_Org is then a copy of it.
        /// </summary>
        private void ReadEVA_99()
        {
            try
            {
                if (!IsVenCubeConnected()) return;

                Globals.SetWaitCursor(true);

                rS232.ReadFromDevice(Command_EVA99, 999999);

                if (CommandResultStatus != State.OK)
                    MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                List<byte> listLoadBytes = new List<byte>();
                // Answers of up to 6 bytes hold no data.
                if (this.ListByteDataReceived.Count() > 6)
                {
                    listLoadBytes.AddRange(rS232.FitArrayToRelevantInformation(this.ListByteDataReceived));
                }

                string strTemp = System.Text.Encoding.UTF8.GetString(listLoadBytes.ToArray(), 0, listLoadBytes.Count);
                string[] strLines = strTemp.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                dtc.DefineDataTableEVA99(strLines, ref dt_EVA99);
                dt_EVA99_Org = dt_EVA99.Copy();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmToken), nameof(ReadEVA_99), "");
            }
            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// true if the AUTH record in dt_EVA99 differs from the state read.
        /// </summary>
        private bool AuthChanged()
        {
            DataRow[] drAct = dt_EVA99.Select(SQL_AUTH);
            DataRow[] drOrg = dt_EVA99_Org.Columns.Count > 0 ? dt_EVA99_Org.Select(SQL_AUTH) : new DataRow[0];
            if (drAct.Count() == 0 || drOrg.Count() == 0) return false;

            return GetRowString(drAct[0]) != GetRowString(drOrg[0]);
        }

        /// <summary>
        /// A record as an EVA line: fields joined with '*', empty fields at the end cut off (like WriteChanges).
        /// </summary>
        private string GetRowString(DataRow p_dr)
        {
            string strLine = "";
            foreach (DataColumn dc in p_dr.Table.Columns)
            {
                if (dc.ColumnName.ToUpper() != "ROW_ID")
                {
                    strLine += p_dr[dc].ToString() + "*";
                }
            }
            return strLine.TrimEnd('*');
        }

        /// <summary>
        /// Sends the changed AUTH record (EVA 99) to the VenCube.
        /// </summary>
        private void WriteToken()
        {
            try
            {
                if (!AuthChanged()) return;

                if (!IsVenCubeConnected())
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                Globals.SetWaitCursor(true);

                string strData = GetRowString(dt_EVA99.Select(SQL_AUTH)[0]) + "\r\n";

                List<byte> c = rS232.GetWriteToVC_Command(JobType.Write_EVA, strData);
                rS232.WriteToDevice(c.ToArray(), 1);

                if (CommandResultStatus != State.OK)
                    MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmToken), nameof(WriteToken), "");
            }
            Globals.SetWaitCursor(false);
        }
        #endregion

        #region Controls füllen
        /// <summary>
        /// p_dt is dt_EVA or (on discard) dt_EVA_Org, p_dt99 is dt_EVA99 or dt_EVA99_Org.
        /// </summary>
        private void InitializeControls(DataTable p_dt, DataTable p_dt99)
        {
            try
            {
                string strVal = "";

                #region MA5/GW95[4]
                DataRow[] drResults = p_dt.Select(SQL_GW95);
                EnableDisableControlAndLabel(drResults.Count(), lbl_MA5_GW95_04, chkMA5_GW95_04);
                // Column 6 of the GW95 record may be missing; the field then stays disabled.
                if (drResults.Count() > 0 && drResults[0].ItemArray.Length > 6 && drResults[0].ItemArray[6] != DBNull.Value)
                {
                    strVal = drResults[0].ItemArray[6].ToString();
                    if (strVal.Trim() != "") chkMA5_GW95_04.Checked = Convert.ToBoolean(Convert.ToInt16(strVal));
                    else chkMA5_GW95_04.Checked = false;
                    // iniVal only after setting the control, so that nothing is written on the first load.
                    iniVal.MA5_GW95_04 = getIniVal_Org(dt_EVA_Org, 6, SQL_GW95);
                    Globals.SetForeColor(iniVal.MA5_GW95_04, strVal, lbl_MA5_GW95_04, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    chkMA5_GW95_04.Checked = false;
                    chkMA5_GW95_04.Enabled = false;
                    lbl_MA5_GW95_04.Enabled = false;
                }
                #endregion MA5/GW95[4]

                #region MA5/AUTH
                drResults = p_dt99.Columns.Count > 0 ? p_dt99.Select(SQL_AUTH) : new DataRow[0];
                EnableDisableControlAndLabel(drResults.Count(), lblMA5_AUTH_01, txtMA5_AUTH_01);
                EnableDisableControlAndLabel(drResults.Count(), lblMA5_AUTH_02, txtMA5_AUTH_02);
                if (drResults.Count() > 0)
                {
                    strVal = drResults[0].ItemArray[3].ToString();
                    txtMA5_AUTH_01.Text = strVal;
                    iniVal.MA5_AUTH_01 = getIniVal_Org(dt_EVA99_Org, 3, SQL_AUTH);
                    Globals.SetForeColor(iniVal.MA5_AUTH_01, strVal, lblMA5_AUTH_01, lblChanges, ref intChangesAtStart);

                    strVal = drResults[0].ItemArray.Length > 4 ? drResults[0].ItemArray[4].ToString() : "";
                    txtMA5_AUTH_02.Text = strVal;
                    iniVal.MA5_AUTH_02 = getIniVal_Org(dt_EVA99_Org, 4, SQL_AUTH);
                    Globals.SetForeColor(iniVal.MA5_AUTH_02, strVal, lblMA5_AUTH_02, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    txtMA5_AUTH_01.Text = "";
                    txtMA5_AUTH_02.Text = "";
                }
                #endregion MA5/AUTH
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmToken), nameof(InitializeControls), "");
            }
            lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
        }

        /// <summary>
        /// Without a record, label and control are disabled.
        /// </summary>
        private void EnableDisableControlAndLabel(int p_NumberOfRows, Label p_Label, Control p_Control)
        {
            if (p_NumberOfRows == 0)
            {
                p_Label.Enabled = false;
                p_Control.Enabled = false;
            }
            else
            {
                p_Label.Enabled = true;
                p_Control.Enabled = true;
            }
        }

        /// <summary>
        /// Value from the original table; if the record or the column is missing there, "" is the original value.
        /// </summary>
        private string getIniVal_Org(DataTable p_dt_Org, int p_Index, string p_strSQL)
        {
            if (p_dt_Org == null || p_dt_Org.Columns.Count <= p_Index) return "";

            DataRow[] foundRows = p_dt_Org.Select(p_strSQL);
            if (foundRows.Count() == 0) return "";

            return foundRows[0].ItemArray[p_Index].ToString();
        }
        #endregion

        #region Change-Handler
        private void chkMA5_GW95_04_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_GW95_04 != null)
                {
                    string strValue = Convert.ToInt32(chkMA5_GW95_04.Checked).ToString();
                    Globals.setComboTextAndCheckBoxValue(dt_EVA, dt_CHG, dg_CHG, strValue, iniVal.MA5_GW95_04, 6, "MA5", "GW95");
                    Globals.SetForeColor(iniVal.MA5_GW95_04, strValue, lbl_MA5_GW95_04, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmToken), nameof(chkMA5_GW95_04_CheckedChanged), "");
            }
        }

        private void txtMA5_AUTH_01_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_AUTH_01 != null)
                {
                    setValueEVA99(txtMA5_AUTH_01.Text, 3);
                    Globals.SetForeColor(iniVal.MA5_AUTH_01, txtMA5_AUTH_01.Text, lblMA5_AUTH_01, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmToken), nameof(txtMA5_AUTH_01_TextChanged), "");
            }
        }

        private void txtMA5_AUTH_02_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_AUTH_02 != null)
                {
                    setValueEVA99(txtMA5_AUTH_02.Text, 4);
                    Globals.SetForeColor(iniVal.MA5_AUTH_02, txtMA5_AUTH_02.Text, lblMA5_AUTH_02, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmToken), nameof(txtMA5_AUTH_02_TextChanged), "");
            }
        }

        /// <summary>
        /// Writes a value into the AUTH record of dt_EVA99 (in memory only; "Übernehmen" sends it).
        /// </summary>
        private void setValueEVA99(string p_value, int p_index)
        {
            DataRow[] foundRows = dt_EVA99.Select(SQL_AUTH);
            if (foundRows.Count() > 0 && dt_EVA99.Columns.Count > p_index)
            {
                foundRows[0][p_index] = p_value;
            }
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Reloads the controls from the original tables. The change handlers write the original values
        /// back while doing so; afterwards the counter is 0.
        /// </summary>
        private void cmdDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                InitializeControls(dt_EVA_Org, dt_EVA99_Org);
                intChangesAtStart = 0;
                lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmToken), nameof(cmdDiscard_Click), "");
            }
        }

        /// <summary>
        /// Übernehmen: changed update tokens are sent to the VenCube, the EVA 50 change stays in dt_EVA.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                WriteToken();
                Close();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmToken), nameof(cmdClose_Click), "");
            }
        }

        /// <summary>
        /// Closing through a button asks nothing. Otherwise, with changes, the user is asked: Yes takes them over
        /// (update tokens are sent), No discards them, Cancel keeps the form open.
        /// </summary>
        private void frmToken_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if ((sender as Form).ActiveControl is Button)
                {

                }
                else
                {
                    if (intChangesAtStart > 0)
                    {
                        DialogResult res = MessageBox.Show("Möchten Sie die Daten übernehmen?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            WriteToken();
                            e.Cancel = false;
                        }
                        else if (res == DialogResult.No)
                        {
                            cmdDiscard_Click(this, null);
                        }
                        else if (res == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmToken), nameof(frmToken_FormClosing), "");
            }
        }
        #endregion

        #region MouseDown
        // Needed for frmCtrlPermission
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission f = new frmCtrlPermission((Control)sender, toolTip1);
                            f.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            f.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmToken), nameof(Form_MouseDown), "");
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
                            frmCtrlPermission f = new frmCtrlPermission(this, (ToolStripMenuItem)sender, toolTip1);
                            f.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            f.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmToken), nameof(tsmiMenu_MouseDown), "");
            }
        }
        #endregion
    }
}
