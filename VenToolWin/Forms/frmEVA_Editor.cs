/*
 * Reads a chosen EVA list from a serial device, shows it in an editable grid and writes it back
 * out as a text file. The constructor hooks the static RS232 events, applies permissions and
 * translations, and keeps the shared port object. Load fills the combo box with 99 list entries.
 * Picking one builds a checksummed command frame and sends it through ReadFromDevice.
 * On_RS232_ByteListReady stores the reply bytes and status in fields that ReadEVA reads
 * afterwards. ReadEVA decodes the reply as UTF-8 lines, lets DataTableCS turn them into dt_EVA,
 * sorts that table and binds it to the grid, whose DataSourceChanged handler relabels the headers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static VenToolWin.Globals;
using SerialDLL;
using Newtonsoft.Json;
using System.IO;

namespace VenToolWin.Forms
{
    public partial class frmEVA_Editor : Form
    {
        /// <summary>
        /// Starts as Undefined and is changed only by On_RS232_ByteListReady; ReadEVA compares it
        /// with ReadFinished after each request.
        /// </summary>
        private State CommandResultStatus = State.Undefined;

        public string ComPort;


        /// <summary>
        /// Replaced with the list object the RS232 event passes in, so it holds the most recent
        /// reply until the next event arrives.
        /// </summary>
        public List<byte> ListByteDataReceived = new List<byte>();
        bool FinishedEventReceived = false;

        public byte[] Command_Version = new byte[] { 0x02, 0x00, 0x00, 0x00, 0x00, 0x27, 0x27, 0x03 };
        public byte[] Command_EVA50 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x32, 0x00, 0x54, 0x03 };
        public byte[] Command_EVA55 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x37, 0x00, 0x59, 0x03 };
        public byte[] Command_EVA99 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x63, 0x00, 0x85, 0x03 };
        public byte[] Command_ENQ = new byte[] { 0x05 };
        public byte[] Command_Transactions_All = new byte[] { 0x02, 0x08, 0x00, 0x00, 0x00, 0x40, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x01, 0x49, 0x03 };


        private SerialDLL.RS232 rS232;

        /// <summary>
        /// Filled once by Load_EVA_Lists_Collection and bound to cmbEVA_List, so the position of an
        /// entry in this list equals the combo box SelectedIndex.
        /// </summary>
        private List<EVA_List> EVA_Lists = new List<EVA_List>();

        DataTableCS dtc = new DataTableCS();
        /// <summary>
        /// Handed to dtc in the constructor and rebuilt by ReadEVA and the save button; each
        /// DataView.ToTable call puts a new table in this field.
        /// </summary>
        DataTable dt_EVA = new DataTable();

        /// <summary>
        /// Stays true until Load has finished, so SelectedIndexChanged events raised while the
        /// combo box is bound do not start a device read; if Load throws before the end it stays
        /// true and selections never read.
        /// </summary>
        private bool bIsLoading = true;

        #region Controls Translations and Permissions Handling

        List<ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<ComboBox_JSON>();
        List<DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<DataGridView_JSON>();

        #endregion

        public frmEVA_Editor(string p_ComPort, SerialDLL.RS232 p_rS232)
        {
            try
            {
                InitializeComponent();

                // Gives the DataTableCS helper the same table object the form starts with.
                dtc.m_dt_EVA = dt_EVA;

                // The RS232 events are static, so these handlers receive replies raised for the
                // shared class rather than for one port instance.
                SerialDLL.RS232.OnClientByteListReady += new RS232.OnByteListReady(this.On_RS232_ByteListReady);
                SerialDLL.RS232.OnClientError += new RS232.OnError(this.On_RS232_Error);
                // Closing the form removes its handlers again, so a closed form receives no more replies.
                this.FormClosed += (s, a) => { SerialDLL.RS232.OnClientByteListReady -= this.On_RS232_ByteListReady; SerialDLL.RS232.OnClientError -= this.On_RS232_Error; };

                if (Globals.GetLicense() == "") Close();

                Globals.HandlePermissions(this, toolTip1, true);

                Globals.HandleTranslations(this, toolTip1);

                // The port object comes from the caller and is used by ReadEVA but never opened or
                // closed by this form; ReadEVA only checks whether it is already open.
                this.rS232 = p_rS232;
                this.ComPort = p_ComPort;



            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 74, ".ctor", @"C:\PRO\zalmero\src\repos\ventoolwin\VenToolWin\Forms\frmEVA_Editor.cs");
                Globals.GetErrorMessageBox(ex, "frmEVA_Editor", "frmEVA_Editor", "");
            }



        }
        /// <summary>
        /// Only records the reply: the byte list, its status and a finished flag. All parsing is
        /// left to ReadEVA.
        /// </summary>
        private void On_RS232_ByteListReady(List<byte> pReceivedByteList, State pStatus)
        {
            this.ListByteDataReceived = pReceivedByteList;
            this.CommandResultStatus = pStatus;
            this.FinishedEventReceived = true;
        }

        private void On_RS232_Error(Exception ex)
        {
            MessageBox.Show(ex.Message.ToString());
        }

        private void frmEVA_Editor_Load(object sender, EventArgs e)
        {
            try
            {
                Load_EVA_Lists_Collection();
                FillComboBoxes();


                Globals.FillComboBoxesWithTranslation(this);


                bIsLoading = false;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 101, "frmEVA_Editor_Load", @"C:\PRO\zalmero\src\repos\ventoolwin\VenToolWin\Forms\frmEVA_Editor.cs");
                Globals.GetErrorMessageBox(ex, "frmEVA_Editor", "frmEVA_Editor_Load", "");
            }
        }

        /// <summary>
        /// Builds 99 entries whose display name is one based and whose Value is zero based; for
        /// example i = 0 gives "EVA Liste 1" with Value "0", and i = 98 gives "EVA Liste 99" with
        /// Value "98".
        /// </summary>
        private void Load_EVA_Lists_Collection()
        {
            try
            {

                for (int i = 0; i < 99; i++)
                {
                    int j = i + 1;

                    EVA_List eVA_List = new EVA_List
                    {
                        Name = "EVA Liste " + j.ToString(),
                        Value = i.ToString()
                    };

                    EVA_Lists.Add(eVA_List);
                }
            }
            catch (Exception ex)
            {

                Logger.WriteToErrorLog(ex.Message.ToString(), 118, "Load_EVA_Lists_Collection", @"C:\PRO\zalmero\src\repos\ventoolwin\VenToolWin\Forms\frmEVA_Editor.cs");
                Globals.GetErrorMessageBox(ex, "frmEVA_Editor", "Load_EVA_Lists_Collection", "");
            }
        }

        /// <summary>
        /// Binds the EVA list entries, then passes the form's combo box list to the translation
        /// helpers, which first apply translations and then write the translation file.
        /// </summary>
        private void FillComboBoxes()
        {
            try
            {

                SetCMB_Datasource(cmbEVA_List, EVA_Lists);


                Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);

                Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);

            }

            catch (Exception ex)
            {

                Logger.WriteToErrorLog(ex.Message.ToString(), 132, "FillComboBoxes", @"C:\PRO\zalmero\src\repos\ventoolwin\VenToolWin\Forms\frmEVA_Editor.cs");
                Globals.GetErrorMessageBox(ex, "frmEVA_Editor", "FillComboBoxes", "");
            }
        }

        /// <summary>
        /// DisplayMember and ValueMember must match the EVA_List property names Name and Value.
        /// Setting SelectedIndex to -1 leaves nothing selected, so the user has to pick a list
        /// before anything is read.
        /// </summary>
        private void SetCMB_Datasource(ComboBox cmb, object dataSource)
        {
            try
            {
                cmb.DataSource = dataSource;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "Value";
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {

                Logger.WriteToErrorLog(ex.Message.ToString(), 152, "SetCMB_Datasource", @"C:\PRO\zalmero\src\repos\ventoolwin\VenToolWin\Forms\frmEVA_Editor.cs");
                Globals.GetErrorMessageBox(ex, "frmEVA_Editor", "SetCMB_Datasource", "");
            }
        }

        /// <summary>
        /// Returns an 8 byte frame with the list number in the seventh byte, extended by
        /// CalculateChecksum to 10 bytes. The byte cast keeps only the low 8 bits, which does not
        /// matter for the 1 to 99 range the combo box produces. Returns null if building the frame
        /// throws.
        /// </summary>
        private byte[] getEVA_Command(int p_EVA_Num)
        {
            byte[] result = null;
            try
            {
                byte[] byteCommand = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, (byte)p_EVA_Num, 0x00 };

                // A data length of 7 sums every byte after the first one, which includes the list
                // number and the trailing zero.
                result = CalculateChecksum(ref byteCommand, 7);
            }
            catch (Exception ex)
            {

                Logger.WriteToErrorLog(ex.Message.ToString(), 177, "getEVA_Command", @"C:\PRO\zalmero\src\repos\ventoolwin\VenToolWin\Forms\frmEVA_Editor.cs");
                Globals.GetErrorMessageBox(ex, "frmEVA_Editor", "getEVA_Command", "");
            }
            return result;
        }

        /// <summary>
        /// Copies the frame into a list, leaving the passed array unchanged, and sums p_DataLength
        /// bytes from index 1 onward. It then appends the lowest byte of that sum and 0x03. For
        /// example, a sum of 0x123 (291) appends 0x23. Returns null if the range does not fit the
        /// array.
        /// </summary>
        private byte[] CalculateChecksum(ref byte[] p_ByteCommand, int p_DataLength)
        {
            byte[] result = null;
            try
            {
                List<byte> byteCommandList = new List<byte>(p_ByteCommand);
                List<byte> _downToDataBytesList = byteCommandList.GetRange(1, p_DataLength);
                int _dataBytesAsInt = _downToDataBytesList.Sum(x => Convert.ToInt32(x));

                // On little-endian hosts such as x86, element 0 of GetBytes is the least
                // significant byte, so this is the sum modulo 256.
                byte[] _dataBytesAsInt2ByteArray = BitConverter.GetBytes((_dataBytesAsInt));

                byteCommandList.Add(_dataBytesAsInt2ByteArray[0]);//checksum
                byteCommandList.Add(0x03);//ETX

                result = byteCommandList.ToArray();

            }
            catch (Exception ex)
            {

                Logger.WriteToErrorLog(ex.Message.ToString(), 203, "CalculateChecksum", @"C:\PRO\zalmero\src\repos\ventoolwin\VenToolWin\Forms\frmEVA_Editor.cs");
                Globals.GetErrorMessageBox(ex, "frmEVA_Editor", "CalculateChecksum", "");
            }
            return result;
        }

        /// <summary>
        /// Does the whole read for one list number. It sends the frame, reads the reply fields that
        /// the event handler filled, turns the bytes into text lines and then into a sorted table
        /// that replaces the grid's data source.
        /// </summary>
        private void ReadEVA(int p_EVA_Num)
        {
            try
            {
                Globals.SetWaitCursor(true);

                if (rS232.port.IsOpen)
                {
                    byte[] byteCommand = getEVA_Command(p_EVA_Num);

                    List<byte> DataByteArrayReceived = new List<byte>();

                    // The status and byte list checked after this call are whatever
                    // On_RS232_ByteListReady stored last; nothing here resets them before the
                    // request.
                    rS232.ReadFromDevice(byteCommand, 999999);

                    if (CommandResultStatus != State.ReadFinished)
                        MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                    List<byte> relevantBytes = new List<byte>();
                    // A reply of six bytes or fewer is not trimmed or used, so the content is
                    // empty and the line array has no entries.
                    if (ListByteDataReceived.Count() > 6)
                    {
                        relevantBytes = rS232.FitArrayToRelevantInformation(ListByteDataReceived);
                        DataByteArrayReceived.AddRange(relevantBytes);
                    }

                    string content;

                    content = Encoding.UTF8.GetString(DataByteArrayReceived.ToArray(), 0, DataByteArrayReceived.ToArray().Length);
                    string[] lineArray = null;

                    // Splitting on both CR and LN with RemoveEmptyEntries treats CRLF, lone CR and
                    // lone LF the same and drops blank lines.
                    lineArray = content.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    dtc.DefineDataTableEVA(lineArray, ref dt_EVA);

                    DataView dv = new DataView(dt_EVA);
                    // Sorting needs columns named Column1, Column2 and Column3 in the table
                    // DefineDataTableEVA produces; ToTable then yields a new table in that order.
                    dv.Sort = "Column1,Column2,Column3 ASC";

                    dt_EVA = dv.ToTable();
                    dt_EVA.AcceptChanges();

                    // Assigning the data source raises DataSourceChanged, which sets the column
                    // headers and translations.
                    dgvEVA_List.DataSource = dt_EVA;

                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                Globals.SetWaitCursor(false);

            }
            catch (Exception ex)
            {

                Logger.WriteToErrorLog(ex.Message.ToString(), 252, "ReadEVA", @"C:\PRO\zalmero\src\repos\ventoolwin\VenToolWin\Forms\frmEVA_Editor.cs");
                Globals.GetErrorMessageBox(ex, "frmEVA_Editor", "ReadEVA_99", "");
            }
        }

        private void cmbEVA_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bIsLoading)
                {
                    // Zero based index 0 becomes list number 1, matching the "EVA Liste 1" name
                    // shown; the entry's Value string is not used here.
                    int EVA_Num = cmbEVA_List.SelectedIndex + 1;
                    ReadEVA(EVA_Num);
                }
            }
            catch (Exception ex)
            {

                Logger.WriteToErrorLog(ex.Message.ToString(), 269, "cmbEVA_List_SelectedIndexChanged", @"C:\PRO\zalmero\src\repos\ventoolwin\VenToolWin\Forms\frmEVA_Editor.cs");
                Globals.GetErrorMessageBox(ex, "frmEVA_Editor", "cmbEVA_List_SelectedIndexChanged", "");
            }
        }

        /// <summary>
        /// Writes one line per row with its fields joined by '*', after the rows are put back in
        /// ROW_ID order. Afterwards the display order by Column1 to Column3 is restored and the
        /// grid rebound. Nothing happens when the table has no rows.
        /// </summary>
        private void cmdFSaveFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt_EVA != null)
                    if (dt_EVA.Rows.Count > 0)
                    {

                        dt_EVA.AcceptChanges();

                        DataView dv = new DataView(dt_EVA);
                        dv.Sort = "ROW_ID ASC";
                        dt_EVA = dv.ToTable();

                        dt_EVA.AcceptChanges();

                        string[] ContentString = new string[dt_EVA.Rows.Count];

                        int i = 0;

                        foreach (DataRow dr in dt_EVA.Rows)
                        {
                            foreach (DataColumn dc in dt_EVA.Columns)
                            {
                                // Column captions are compared in upper case, so "id", "Row_ID" or
                                // "ROW_ID" are all left out of the file.
                                if ((dc.Caption.ToUpper() != "ID".ToUpper()) && (dc.Caption.ToUpper() != "Row_ID".ToUpper()))
                                    ContentString[i] += (dr[dc].ToString() + '*');
                            }
                            // Also strips the separators of empty trailing fields; for example the
                            // fields "A", "B", "", "" give "A*B" instead of "A*B**".
                            ContentString[i] = ContentString[i].TrimEnd('*');

                            i++;
                        }

                        // The default name is the selected list name plus a timestamp whose "hh"
                        // is the 12-hour clock, so a save in the afternoon gets the same hour
                        // digits as one twelve hours earlier.
                        SaveFile(ContentString, "EVA files (*.txt)|*.txt", cmbEVA_List.Text + " " + DateTime.Now.ToString("yyyyMMddhhmm") + ".txt");

                        dv = new DataView(dt_EVA);
                        dv.Sort = "Column1,Column2,Column3 ASC";
                        dt_EVA = dv.ToTable();
                        dt_EVA.AcceptChanges();
                        dgvEVA_List.DataSource = dt_EVA;
                    }
            }
            catch (Exception ex)
            {

                Logger.WriteToErrorLog(ex.Message.ToString(), 332, "cmdFSaveFile_Click", @"C:\PRO\zalmero\src\repos\ventoolwin\VenToolWin\Forms\frmEVA_Editor.cs");
                Globals.GetErrorMessageBox(ex, "frmEVA_Editor", "cmdFSaveFile_Click", "");
            }
        }

        /// <summary>
        /// Shows a save dialog titled with the COM port name and writes the lines, overwriting any
        /// existing file. It then reads the file back and returns its lines. The result is null
        /// when the dialog is cancelled or writing or reading fails.
        /// </summary>
        private string[] SaveFile(string[] p_ContentString, string p_Filter, string p_FileName)
        {
            Globals.SetWaitCursor(true);
            SaveFileDialog sfd = new SaveFileDialog
            {
                Title = ComPort,
                RestoreDirectory = true
            };
            sfd.Filter = p_Filter;
            sfd.FilterIndex = 1;
            sfd.FileName = p_FileName;

            string[] lineArray = null;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                Globals.SetWaitCursor(true);

                try
                {
                    File.WriteAllLines(sfd.FileName, p_ContentString);
                    lineArray = File.ReadAllLines(sfd.FileName);

                }
                catch (Exception ex)
                {
                    Globals.SetWaitCursor(false);
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
            Globals.SetWaitCursor(false);
            return lineArray;

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Column 0 becomes "Zeilen Nr" and column n, for n from 1 to 18, becomes "Spalte n"; a
        /// grid with 5 columns gets "Zeilen Nr" and "Spalte 1" to "Spalte 4", and columns past
        /// index 18 keep their own names.
        /// </summary>
        private void SetHeaderText(DataGridView p_dg)
        {
            try
            {
                if (p_dg.Columns.Count > 0)
                {
                    p_dg.Columns[0].HeaderText = "Zeilen Nr";

                    if (p_dg.ColumnCount >= 2) p_dg.Columns[1].HeaderText = "Spalte 1";
                    if (p_dg.ColumnCount >= 3) p_dg.Columns[2].HeaderText = "Spalte 2";
                    if (p_dg.ColumnCount >= 4) p_dg.Columns[3].HeaderText = "Spalte 3";
                    if (p_dg.ColumnCount >= 5) p_dg.Columns[4].HeaderText = "Spalte 4";
                    if (p_dg.ColumnCount >= 6) p_dg.Columns[5].HeaderText = "Spalte 5";
                    if (p_dg.ColumnCount >= 7) p_dg.Columns[6].HeaderText = "Spalte 6";
                    if (p_dg.ColumnCount >= 8) p_dg.Columns[7].HeaderText = "Spalte 7";
                    if (p_dg.ColumnCount >= 9) p_dg.Columns[8].HeaderText = "Spalte 8";
                    if (p_dg.ColumnCount >= 10) p_dg.Columns[9].HeaderText = "Spalte 9";
                    if (p_dg.ColumnCount >= 11) p_dg.Columns[10].HeaderText = "Spalte 10";
                    if (p_dg.ColumnCount >= 12) p_dg.Columns[11].HeaderText = "Spalte 11";
                    if (p_dg.ColumnCount >= 13) p_dg.Columns[12].HeaderText = "Spalte 12";
                    if (p_dg.ColumnCount >= 14) p_dg.Columns[13].HeaderText = "Spalte 13";
                    if (p_dg.ColumnCount >= 15) p_dg.Columns[14].HeaderText = "Spalte 14";
                    if (p_dg.ColumnCount >= 16) p_dg.Columns[15].HeaderText = "Spalte 15";
                    if (p_dg.ColumnCount >= 17) p_dg.Columns[16].HeaderText = "Spalte 16";
                    if (p_dg.ColumnCount >= 18) p_dg.Columns[17].HeaderText = "Spalte 17";
                    if (p_dg.ColumnCount >= 19) p_dg.Columns[18].HeaderText = "Spalte 18";
                }


            }
            catch (Exception ex)
            {

                Logger.WriteToErrorLog(ex.Message.ToString(), 410, "SetHeaderText", @"C:\PRO\zalmero\src\repos\ventoolwin\VenToolWin\Forms\frmEVA_Editor.cs");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "SetHeaderText", "");
            }
        }

        /// <summary>
        /// Runs each time ReadEVA or the save button assigns a new table, so headers are set again
        /// for every new table before the translation helper processes the grid.
        /// </summary>
        private void dgvEVA_List_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

    }

    /// <summary>
    /// Item type bound to the combo box through its Name and Value properties; Description is set
    /// once in the constructor and is read-only.
    /// </summary>
    public class EVA_List
    {
        public EVA_List()
        {
            this.Description = "EVA_List";
        }

        public string Name { get; set; }
        public string Value { get; set; }
        public string Description { get; }
    }

}
