using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SerialDLL;

namespace VenToolWin.Forms
{
    /// <summary>
    /// Time-controlled free sale (EVA list 14), offline and in Editor Mode only. Reads list 14 from the
    /// VenCube (0x20 with [14, 0]), shows its records and changes the fields that have a value list, using
    /// the classes from MA5.cs and Configfiles_fahrzeitermittlung.cs (Hour, Minute, Wochentag, Monat, Monatstag,
    /// MA5_BWZn_xx, MA5_FDL_xx_xx ...). The whole list is sent as in frmEVA15
    /// (GetWriteToVC_Command(Write_EVA) + WriteToDevice); files are read and created as in the EVA forms.
    /// </summary>
    public partial class frmEVA14 : Form
    {
        #region Variablen
        private RS232 rS232;
        public string ComPort;
        private State CommandResultStatus = State.Undefined;
        public List<byte> ListByteDataReceived = new List<byte>();

        /// <summary>
        /// Reads EVA 14. Checksum = low byte of the sum of the bytes after 0x02: 0x02 + 0x20 + 0x0E = 0x30.
        /// </summary>
        public byte[] Command_EVA14 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x0E, 0x00, 0x30, 0x03 };

        private DataTableCS dtc = new DataTableCS();
        private DataTable dt_EVA14 = new DataTable();
        /// <summary>
        /// State after reading from the VenCube or from a file; cells that differ from it are red.
        /// </summary>
        private DataTable dt_EVA14_Org = new DataTable();

        private List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        /// <summary>
        /// Number of changed cells. Above 0 the user is asked on closing (not in Editor Mode).
        /// </summary>
        private int intChangesAtStart = 0;

        /// <summary>
        /// While cmbValue is being filled, the selection writes nothing to the table.
        /// </summary>
        private bool bIsLoading = true;

        /// <summary>
        /// Record and column that cmbValue is editing.
        /// </summary>
        private DataRow drSelected = null;
        private int iSelectedCol = -1;

        private const string NAMESPACE_VALUE_LISTS = "VenToolWin.Forms.";
        #endregion

        public frmEVA14(string p_ComPort, RS232 p_rS232)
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

            if (Globals.GetLicense() == "")
                Close();

            try
            {
                Globals.HandlePermissions(this, toolTip1, true);
                Globals.HandleTranslations(this, toolTip1);

                dtc.m_dt_EVA = dt_EVA14;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA14", "frmEVA14", "");
            }

            if (!Globals.isEditorMode)
            {
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
            else
            {
                // In Editor Mode the change counter is not shown.
                lblChanges.Visible = false;
            }
        }

        private void frmEVA14_Load(object sender, EventArgs e)
        {
            SetEditorMode();

            // In Editor Mode there is no VenCube; the list then comes from a file.
            ReadEVA_14();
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
        /// Reads list 14 from the VenCube. A port that is still closed is opened with ComPort.
        /// </summary>
        private void ReadEVA_14()
        {
            try
            {
                if (Globals.isEditorMode) return;

                Globals.SetWaitCursor(true);

                if ((rS232.port == null || !rS232.port.IsOpen) && !String.IsNullOrEmpty(ComPort))
                {
                    rS232.OpenPort(ComPort);
                }

                if (rS232.port != null && rS232.port.IsOpen)
                {
                    List<byte> listLoadBytes = new List<byte>();

                    rS232.ReadFromDevice(Command_EVA14, 999999);

                    if (CommandResultStatus != State.OK)
                        MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                    // Answers of up to 6 bytes hold no data.
                    if (this.ListByteDataReceived.Count() > 6)
                    {
                        listLoadBytes.AddRange(rS232.FitArrayToRelevantInformation(this.ListByteDataReceived));
                    }

                    string strTemp = Encoding.UTF8.GetString(listLoadBytes.ToArray(), 0, listLoadBytes.Count);
                    string[] strLines = strTemp.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    LoadTable(strLines);
                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA14", "ReadEVA_14", "");
            }
            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// Sends the whole list to the VenCube and then reads it back.
        /// </summary>
        private void cmdWriteEVA_Click(object sender, EventArgs e)
        {
            try
            {
                if (rS232 != null && rS232.port != null && rS232.port.IsOpen)
                {
                    if (dt_EVA14 != null && dt_EVA14.Rows.Count > 0)
                    {
                        Globals.SetWaitCursor(true);

                        string strData = GetDataTableContentString();

                        List<byte> c = rS232.GetWriteToVC_Command(JobType.Write_EVA, strData);
                        rS232.WriteToDevice(c.ToArray());

                        if (CommandResultStatus != State.OK)
                            MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                        // Afterwards the table shows what the VenCube now has.
                        ReadEVA_14();
                    }
                    else
                    {
                        MessageBox.Show("Keine Daten zum senden vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA14", "cmdWriteEVA_Click", "");
            }
            Globals.SetWaitCursor(false);
        }
        #endregion

        #region Tabelle
        /// <summary>
        /// Builds dt_EVA14 from the lines of the list (DataTableCS.DefineDataTable) and keeps that state as the original.
        /// </summary>
        private void LoadTable(string[] p_Lines)
        {
            dtc.DefineDataTable(p_Lines, ref dt_EVA14, false, null);
            dt_EVA14_Org = dt_EVA14.Copy();
            BindGrid();
        }

        private void BindGrid()
        {
            dgvEVA_14.DataSource = null;
            dgvEVA_14.DataSource = dt_EVA14;

            if (dgvEVA_14.Columns.Count > 0)
            {
                dgvEVA_14.Columns[0].Visible = false;
            }

            CountChanges();
            ShowValueList();
        }

        /// <summary>
        /// Text of the list: one line per record, fields joined with '*', empty fields at the end cut off
        /// (the table has as many columns as the longest line), each line ended with CRLF.
        /// </summary>
        private string GetDataTableContentString()
        {
            StringBuilder sb = new StringBuilder();

            if (dt_EVA14 != null)
            {
                foreach (DataRow row in dt_EVA14.Rows)
                {
                    string strLine = "";
                    foreach (DataColumn column in dt_EVA14.Columns)
                    {
                        if (column.ColumnName.ToUpper() != "ROW_ID")
                        {
                            strLine += row[column].ToString() + "*";
                        }
                    }
                    sb.Append(strLine.TrimEnd('*') + "\r\n");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// true if the cell differs from the original (same row in dt_EVA14_Org).
        /// </summary>
        private bool IsCellChanged(DataRow p_dr, string p_ColumnName)
        {
            int iRow = dt_EVA14.Rows.IndexOf(p_dr);
            if (iRow < 0 || iRow >= dt_EVA14_Org.Rows.Count || !dt_EVA14_Org.Columns.Contains(p_ColumnName)) return false;

            return p_dr[p_ColumnName].ToString() != dt_EVA14_Org.Rows[iRow][p_ColumnName].ToString();
        }

        private void CountChanges()
        {
            intChangesAtStart = 0;
            foreach (DataRow dr in dt_EVA14.Rows)
            {
                foreach (DataColumn dc in dt_EVA14.Columns)
                {
                    if (dc.ColumnName.ToUpper() != "ROW_ID" && IsCellChanged(dr, dc.ColumnName)) intChangesAtStart++;
                }
            }
            lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
        }

        private void SetHeaderText(DataGridView p_dg)
        {
            try
            {
                if (p_dg.Columns.Count > 0)
                {
                    p_dg.Columns[0].HeaderText = "Zeilen Nr";
                    for (int i = 1; i < p_dg.Columns.Count; i++)
                    {
                        p_dg.Columns[i].HeaderText = "Spalte " + i.ToString();
                        p_dg.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA14", "SetHeaderText", "");
            }
        }

        private void dgvEVA_14_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

        /// <summary>
        /// Changed cells are shown in red.
        /// </summary>
        private void dgvEVA_14_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

                DataRowView drv = dgvEVA_14.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (drv == null) return;

                string strColumn = dgvEVA_14.Columns[e.ColumnIndex].DataPropertyName;
                e.CellStyle.BackColor = IsCellChanged(drv.Row, strColumn) ? Color.Red : Color.White;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
            }
        }
        #endregion

        #region Wertelisten
        /// <summary>
        /// Finds the class of a field's value list. As with the EVA 50 classes, its name is the key of the
        /// field with '_' for '*': column 3 is field 01, e.g. MA5*BWZ2*03 -> MA5_BWZ2_03. For FDL, column 3 holds
        /// the sub-list (01, 02, 03, like the 0 in MA5*GW112*0*01) and the fields start in column 4
        /// (MA5*FDL*02*01 -> MA5_FDL_02_01). Time windows BWZn without a class of their own use the class of
        /// the time window without a number (MA5_BWZ_01, _03, _04, _06).
        /// Without a class there is no value list (null); p_Key is then the key or "".
        /// </summary>
        private Type GetValueListType(DataRow p_dr, int p_ColIndex, out string p_Key)
        {
            p_Key = "";
            if (p_dr == null || p_ColIndex < 3 || p_dr.Table.Columns.Count <= p_ColIndex) return null;
            if (p_dr["Column1"].ToString() != "MA5") return null;

            string strGroup = p_dr["Column2"].ToString();
            string strKey = "MA5*" + strGroup;
            int iFirstCol = 3;
            if (strGroup == "FDL")
            {
                strKey += "*" + p_dr["Column3"].ToString();
                iFirstCol = 4;
            }

            int iField = p_ColIndex - iFirstCol + 1;
            if (iField < 1) return null;

            strKey += "*" + iField.ToString("00");
            p_Key = strKey;

            Type t = Type.GetType(NAMESPACE_VALUE_LISTS + strKey.Replace('*', '_'));

            if (t == null && strGroup.StartsWith("BWZ"))
            {
                t = Type.GetType(NAMESPACE_VALUE_LISTS + "MA5_BWZ_" + iField.ToString("00"));
            }

            return t;
        }

        private string GetDescription(Type p_Type)
        {
            object o = Activator.CreateInstance(p_Type);
            return Convert.ToString(p_Type.GetProperty("EVA_14_Description").GetValue(o, null));
        }

        /// <summary>
        /// The items of a value list (Name, Value). The kind follows from the base class (Hour, Minute, Wochentag,
        /// Monat, Monatstag), for classes without a base from the description ("Stunde", "Minute", "Tage"); the
        /// rest ("zeigesteuerter Freiverkauf", "Verkaufsstart in der BWZ") are Aus/Ein switches.
        /// </summary>
        private List<string[]> GetValueItems(Type p_Type)
        {
            string strDescription = GetDescription(p_Type);

            if (typeof(Hour).IsAssignableFrom(p_Type) || strDescription.Contains("Stunde"))
                return GetNumbers(0, 23, "00");
            if (typeof(Minute).IsAssignableFrom(p_Type) || strDescription.Contains("Minute"))
                return GetNumbers(0, 59, "00");
            if (typeof(Wochentag).IsAssignableFrom(p_Type) || strDescription.Contains("Tage"))
                return GetNames(new string[] { "Montag", "Dienstag", "Mittwoch", "Donnerstag", "Freitag", "Samstag", "Sonntag" });
            if (typeof(Monat).IsAssignableFrom(p_Type))
                return GetNames(new string[] { "Januar", "Februar", "März", "April", "Mai", "Juni", "Juli", "August", "September", "Oktober", "November", "Dezember" });
            if (typeof(Monatstag).IsAssignableFrom(p_Type))
                return GetNumbers(1, 31, "0");

            return new List<string[]> { new string[] { "Aus", "0" }, new string[] { "Ein", "1" } };
        }

        private List<string[]> GetNumbers(int p_From, int p_To, string p_Format)
        {
            List<string[]> items = new List<string[]>();
            for (int i = p_From; i <= p_To; i++)
            {
                items.Add(new string[] { i.ToString(p_Format), i.ToString() });
            }
            return items;
        }

        /// <summary>
        /// Names with the values 1, 2, 3 ...
        /// </summary>
        private List<string[]> GetNames(string[] p_Names)
        {
            List<string[]> items = new List<string[]>();
            for (int i = 0; i < p_Names.Length; i++)
            {
                items.Add(new string[] { p_Names[i], (i + 1).ToString() });
            }
            return items;
        }

        /// <summary>
        /// A List&lt;class&gt; with the items of the value list, as DataSource for cmbValue.
        /// </summary>
        private IList GetValueList(Type p_Type)
        {
            IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(p_Type));
            foreach (string[] item in GetValueItems(p_Type))
            {
                object o = Activator.CreateInstance(p_Type);
                p_Type.GetProperty("Name").SetValue(o, item[0], null);
                p_Type.GetProperty("Value").SetValue(o, item[1], null);
                list.Add(o);
            }
            return list;
        }

        /// <summary>
        /// Shows key, description and value list of the selected cell. Fields without a value list cannot be
        /// changed.
        /// </summary>
        private void ShowValueList()
        {
            bIsLoading = true;
            try
            {
                drSelected = null;
                iSelectedCol = -1;
                cmbValue.DataSource = null;
                cmbValue.Enabled = false;
                lblField.Text = "";

                if (dgvEVA_14.CurrentCell != null && dgvEVA_14.CurrentRow != null)
                {
                    DataRowView drv = dgvEVA_14.CurrentRow.DataBoundItem as DataRowView;
                    if (drv != null)
                    {
                        int iCol = dt_EVA14.Columns.IndexOf(dgvEVA_14.Columns[dgvEVA_14.CurrentCell.ColumnIndex].DataPropertyName);
                        string strKey;
                        Type t = GetValueListType(drv.Row, iCol, out strKey);

                        if (t != null)
                        {
                            drSelected = drv.Row;
                            iSelectedCol = iCol;

                            lblField.Text = strKey + "  " + GetDescription(t);
                            Globals.SetCMB_Datasource(cmbValue, GetValueList(t));
                            cmbValue.SelectedValue = drv.Row[iCol].ToString();
                            cmbValue.Enabled = Permissions.GetPermissionForSpecificControl(this, "cmbValue");
                        }
                        else if (iCol > 0 && drv.Row[iCol] != DBNull.Value)
                        {
                            // Field without a value list: only the key is shown.
                            lblField.Text = strKey;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA14", "ShowValueList", "");
            }
            bIsLoading = false;
        }

        private void dgvEVA_14_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!bIsLoading) ShowValueList();
        }

        /// <summary>
        /// Writes the chosen value into the cell.
        /// </summary>
        private void cmbValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (bIsLoading || drSelected == null || cmbValue.SelectedItem == null) return;

                string strValue = cmbValue.SelectedValue.ToString();
                if (drSelected[iSelectedCol].ToString() == strValue) return;

                drSelected[iSelectedCol] = strValue;

                CountChanges();
                dgvEVA_14.Invalidate();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA14", "cmbValue_SelectedIndexChanged", "");
            }
        }
        #endregion

        #region Dateien
        private void cmdReadFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "txt files (*.txt)|*.txt";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string[] TempConfig = File.ReadAllLines(openFileDialog1.FileName).Where(x => x.Trim() != "").ToArray();

                    LoadTable(TempConfig);
                }
                catch (Exception ex)
                {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, "frmEVA14", "cmdReadFile_Click", "");
                }
            }
        }

        /// <summary>
        /// Saves the list as a file when no changes are pending, or in Editor Mode.
        /// </summary>
        private void cmdCreateConfigFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt_EVA14 == null || dt_EVA14.Rows.Count == 0)
                {
                    MessageBox.Show("Keine Daten vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (intChangesAtStart == 0 || Globals.isEditorMode)
                {
                    // hh is the 12-hour clock, as with the other EVA files.
                    SaveFileDialog sfd = new SaveFileDialog()
                    {
                        Title = "",
                        RestoreDirectory = true,
                        Filter = "EVA files (*.txt)|*.txt",
                        FilterIndex = 1,
                        FileName = "EVA14 " + DateTime.Now.ToString("yyyyMMddhhmm") + ".txt"
                    };

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllText(sfd.FileName, GetDataTableContentString());
                    }
                }
                else
                {
                    MessageBox.Show("Es sind Änderungen vorhanden. Bitte zuerst \"Konfiguration senden\" betätigen.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA14", "cmdCreateConfigFile_Click", "");
            }
        }
        #endregion

        #region Buttons und Form
        /// <summary>
        /// Discards the changes: the table goes back to the state read from the VenCube or the file.
        /// </summary>
        private void cmdDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                dt_EVA14 = dt_EVA14_Org.Copy();
                dtc.m_dt_EVA = dt_EVA14;
                BindGrid();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA14", "cmdDiscard_Click", "");
            }
        }

        /// <summary>
        /// In Editor Mode nothing can be sent; otherwise sending is possible with permission.
        /// </summary>
        private void SetEditorMode()
        {
            try
            {
                if (!Globals.isEditorMode)
                {
                    if (Permissions.GetPermissionForSpecificControl(this, "cmdWriteEVA"))
                    {
                        cmdWriteEVA.Enabled = true;
                    }
                }
                else
                {
                    cmdWriteEVA.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA14", "SetEditorMode", "");
            }
        }

        /// <summary>
        /// Closing through a button asks nothing. Otherwise, with changes, the user is asked: Yes sends them
        /// (like "Konfiguration senden"), No discards them, Cancel keeps the form open.
        /// </summary>
        private void frmEVA14_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if ((this as Form).ActiveControl is Button)
                { }
                else
                {
                    if (!Globals.isEditorMode && intChangesAtStart > 0)
                    {
                        DialogResult dia = MessageBox.Show("Möchten Sie die Daten übernehmen?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dia == DialogResult.Yes)
                        {
                            cmdWriteEVA_Click(this, null);
                            e.Cancel = false;
                        }
                        else if (dia == DialogResult.No)
                        {
                            cmdDiscard_Click(this, null);
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA14", "frmEVA14_FormClosing", "");
            }
        }
        #endregion

        #region MouseDown
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission frm = new frmCtrlPermission((Control)sender, toolTip1);
                            frm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            frm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA14", "Form_MouseDown", "");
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
                            frmCtrlPermission frm = new frmCtrlPermission(this, (ToolStripMenuItem)sender, toolTip1);
                            frm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            frm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA14", "tsmiMenu_MouseDown", "");
            }
        }
        #endregion
    }
}
