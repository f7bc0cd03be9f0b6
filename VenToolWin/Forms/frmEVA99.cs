/*
 * Lets the user view and edit the configuration list held in dt_EVA99 (network mode, IP, WLAN,
 * PPP, scanner and auth entries) through form controls, and moves that list between the device,
 * text files and the online service. Every read, whether serial (ReadEVA_99), online
 * (ReadEva99_DirectOnline), from a file or from the blank template, follows the same steps: it
 * parses lines into dt_EVA99, copies them to the snapshot dt_EVA99_Org, fills the controls with
 * InitializeControls, then calls AcceptChanges so that only later edits count as row changes. Each
 * control's change handler writes its value into the matching cell, and HandleChanges rebuilds
 * dt_CHG_EVA99, whose rows are the ones written out. Writes join each changed row's cells with
 * '*', send them over RS232 or WebReq, and then read the list again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using SerialDLL;
using MifareTool;

namespace VenToolWin.Forms
{
    public partial class frmEVA99 : Form
    {
        /// <summary>
        /// Working list bound to dg_EVA99. Both constructors store the caller's table object
        /// itself, not a copy, so edits made here change the caller's rows. Every later read passes
        /// this field by ref to DefineDataTableEVA99, which decides what it holds afterwards.
        /// </summary>
        DataTable dt_EVA99;
        /// <summary>
        /// Rows of dt_EVA99 changed since the last AcceptChanges, as returned by GetChanges; null
        /// when nothing has changed. The write and save paths send exactly these rows. They
        /// recompute the table only when this field is null, so it must be refreshed after every
        /// edit, which HandleChanges does.
        /// </summary>
        DataTable dt_CHG_EVA99;
        /// <summary>
        /// Request frame passed unchanged to rS232.ReadFromDevice to fetch list 99 over the serial
        /// port.
        /// </summary>
        public byte[] Command_EVA99 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x63, 0x00, 0x85, 0x03 };
        /// <summary>
        /// Only read, as the title of the save dialogs; nothing in this class assigns it.
        /// </summary>
        public string ComPort;
        /// <summary>
        /// Status of the last serial exchange, stored by On_RS232_ByteListReady. After each device
        /// call, the read and write paths compare it with State.Done and show it in a message box
        /// when it differs.
        /// </summary>
        State CommandResultStatus = State.unchecked_;
        /// <summary>
        /// Bytes of the last serial reply. The handler replaces the whole list reference, and
        /// ReadEVA_99 parses it after ReadFromDevice returns.
        /// </summary>
        public List<byte> ListByteDataReceived = new List<byte>();
        /// <summary>
        /// Serial connection handed in by the first constructor; the online constructor leaves it
        /// null, and the offline paths in WriteChanges, cmdWriteEVA_Click and
        /// btnSubmitChanges_Click check for that.
        /// </summary>
        RS232 rS232;
        /// <summary>
        /// Set to true by the reply handler each time a reply arrives.
        /// </summary>
        bool FinishedEventReceived = false;
        /// <summary>
        /// Initial value of each edited field, read from dt_EVA99_Org by InitializeControls. An
        /// entry stays null until a read has found its row, and while it is null the matching
        /// change handler writes nothing into the table.
        /// </summary>
        InitialValues iniVal = new InitialValues();
        /// <summary>
        /// Snapshot copied right after each read, before any edit. getIniVal_Org takes the initial
        /// values from it, and cmdDiscard_Click refills the controls from it.
        /// </summary>
        DataTable dt_EVA99_Org = new DataTable();
        /// <summary>
        /// Count of changed fields. It is passed by ref, together with lblChanges, to
        /// Globals.SetForeColor, set back to 0 by a discard, and checked on closing to decide
        /// whether to ask about unsaved edits.
        /// </summary>
        int intChangesAtStart = 0;
        /// <summary>
        /// WebReq used in online mode; the online constructor replaces this default instance with
        /// the caller's.
        /// </summary>
        WebReq WR = new WebReq();
        /// <summary>
        /// Helper that turns list lines into dt_EVA99 and sets grid headers. The constructors point
        /// its m_dg and m_dt_EVA99 at this form's grid and table.
        /// </summary>
        DataTableCS dtc = new DataTableCS();

        /// <summary>
        /// Device whose id drives the online reads and writes whenever no mass-update selection
        /// exists; the online constructor sets it.
        /// </summary>
        ClassVenCube objVenCube = new ClassVenCube();

        /// <summary>
        /// Translation records for the combo boxes. FillComboBoxes clears this list and hands it to
        /// the Globals translation helpers; the grid list below is handed to
        /// DoDataGridViewTranslations on every rebind.
        /// </summary>
        List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        #region comboboxitems

        /// <summary>
        /// Holds one initial string per edited field. The change handlers pass these to
        /// SetForeColor as the reference value, and HandleChanges uses them to decide whether a row
        /// may be back at its original state.
        /// </summary>
        public class InitialValues
        {
            public string MA5_NET_MODE_01 { get; set; }
            public string MA5_NET_IP_01 { get; set; }
            public string MA5_NET_IP_02 { get; set; }
            public string MA5_NET_IP_03 { get; set; }
            public string MA5_NET_IP_04 { get; set; }
            public string MA5_NET_IP_05 { get; set; }
            public string MA5_NET_WLAN_01 { get; set; }
            public string MA5_NET_WLAN_02 { get; set; }
            public string MA5_NET_WLAN_03 { get; set; }
            public string MA5_NET_PPP_01 { get; set; }
            public string MA5_NET_PPP_02 { get; set; }
            public string MA5_NET_PPP_03 { get; set; }
            public string MA5_VC_MOD_01 { get; set; }
            public string MA5_VC_MOD_02 { get; set; }
            public string MA5_NETCONF_01 { get; set; }
            public string MA5_MPOS_01 { get; set; }
            public string MA5_SCANNER_01 { get; set; }
            public string MA5_AUTH_01 { get; set; }
            public string MA5_AUTH_02 { get; set; }
        }

        /// <summary>
        /// Display/value pair, the same shape as every MA5_* class below. Four of them fill the
        /// combo boxes in FillComboBoxes, and the combo handlers cast SelectedItem back to the pair
        /// type and write its Value into the table, so Value must be the exact text stored in the
        /// list cell.
        /// </summary>
        public class MA5_AUTH_01
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_AUTH_02
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_NET_MODE_01
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_NET_IP_01
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_NET_IP_02
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_NET_IP_03
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_NET_IP_04
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_NET_IP_05
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_NET_WLAN_01
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_NET_WLAN_02
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_NET_WLAN_03
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_NET_PPP_01
        {
            public string Name { get; set; }
            public string Value { get; set; }

        }

        public class MA5_NET_PPP_02
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_NET_PPP_03
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_VC_MOD_01
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_NETCONF_01
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_MPOS_01
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class MA5_SCANNER_01
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        #endregion


        MA5_AUTH_01 objMA5_AUTH_01 = new MA5_AUTH_01();
        MA5_AUTH_02 objMA5_AUTH_02 = new MA5_AUTH_02();
        MA5_NET_MODE_01 objMA5_NET_MODE_01 = new MA5_NET_MODE_01();
        MA5_NET_IP_01 objMA5_NET_IP_01 = new MA5_NET_IP_01();
        MA5_NET_IP_02 objMA5_NET_IP_02 = new MA5_NET_IP_02();
        MA5_NET_IP_03 objMA5_NET_IP_03 = new MA5_NET_IP_03();
        MA5_NET_IP_04 objMA5_NET_IP_04 = new MA5_NET_IP_04();
        MA5_NET_IP_05 objMA5_NET_IP_05 = new MA5_NET_IP_05();
        MA5_NET_WLAN_01 objMA5_NET_WLAN_01 = new MA5_NET_WLAN_01();
        MA5_NET_WLAN_02 objMA5_NET_WLAN_02 = new MA5_NET_WLAN_02();
        MA5_NET_WLAN_03 objMA5_NET_WLAN_03 = new MA5_NET_WLAN_03();
        MA5_NET_PPP_01 objMA5_NET_PPP_01 = new MA5_NET_PPP_01();
        MA5_NET_PPP_02 objMA5_NET_PPP_02 = new MA5_NET_PPP_02();
        MA5_NET_PPP_03 objMA5_NET_PPP_03 = new MA5_NET_PPP_03();
        MA5_VC_MOD_01 objMA5_VC_MOD_01 = new MA5_VC_MOD_01();
        MA5_NETCONF_01 objMA5_NETCONF_01 = new MA5_NETCONF_01();
        MA5_MPOS_01 objMA5_MPOS_01 = new MA5_MPOS_01();
        MA5_SCANNER_01 objMA5_SCANNER_01 = new MA5_SCANNER_01();

        #region Constructor und Events

        /// <summary>
        /// Opens the form for a serial connection. It subscribes the form to the static RS232 reply
        /// and error events, keeps the caller's table as dt_EVA99, stores a copy as the snapshot
        /// and binds the grid. Exceptions are logged and shown. The version permissions run in the
        /// finally block whatever happened, unless editor mode is on.
        /// </summary>
        public frmEVA99(System.Data.DataTable p_dtEVA99, string p_ComPort, RS232 p_rS232)
        {
            this.InitializeComponent();

            Globals.AddPermissionEventHandlers(this, this.menuStrip1, this.Form_MouseDown, this.tsmiMenu_MouseDown);

            // The events are static, so each open instance receives each reply. The handlers only
            // copy the reply into this form's fields.
            RS232.OnClientByteListReady += new RS232.OnByteListReady(On_RS232_ByteListReady);
            RS232.OnClientError += new RS232.OnError(On_RS232_Error);
            // Closing the form removes its handlers again, so a closed form receives no more replies.
            this.FormClosed += (s, a) => { RS232.OnClientByteListReady -= On_RS232_ByteListReady; RS232.OnClientError -= On_RS232_Error; };
            try
            {
                // Close is called inside the constructor and execution continues, so the remaining
                // setup below still runs for a form without a licence.
                if (Globals.GetLicense() == "") this.Close();

                Globals.HandlePermissions(this, this.toolTip1, true);
                Globals.HandleTranslations(this, toolTip1);

                this.rS232 = p_rS232;
                this.dt_EVA99 = p_dtEVA99;
                // The copy becomes the snapshot that initial values are read from; the grid shows
                // the caller's table itself.
                this.dt_EVA99_Org = p_dtEVA99.Copy();
                dg_EVA99.DataSource = p_dtEVA99;
                // dtc works on the same grid and table objects as the form, so anything it changes
                // through these fields is visible here.
                dtc.m_dg = dg_EVA99;
                dtc.m_dt_EVA99 = dt_EVA99;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                MifareTool.Globals.GetErrorMessageBox(ex, "frmEVA99", "frmEVA99", "");
            }
            finally
            {
                if (!Globals.isEditorMode)
                {
                    Permissions.ExecutePermissionsForSoftwareVersion(this);
                }
            }
        }

        /// <summary>
        /// Opens the form for online mode with a device and a WebReq from the caller. No serial
        /// events are subscribed and rS232 stays null. Otherwise the setup matches the serial
        /// constructor, plus dtc.SetHeader for the grid columns.
        /// </summary>
        public frmEVA99(DataTable p_dtEVA99, ClassVenCube p_objVenCube, WebReq p_WR)
        {
            this.InitializeComponent();

            Globals.AddPermissionEventHandlers(this, this.menuStrip1, this.Form_MouseDown, this.tsmiMenu_MouseDown);

            this.objVenCube = p_objVenCube;
            this.WR = p_WR;

            // Here the licence check runs before the try block, ahead of the permission and
            // translation calls.
            if (Globals.GetLicense() == "") this.Close();
            try
            {
                Globals.HandlePermissions(this, this.toolTip1, true);
                Globals.HandleTranslations(this, toolTip1);

                dt_EVA99 = p_dtEVA99;
                this.dt_EVA99_Org = p_dtEVA99.Copy();
                dg_EVA99.DataSource = p_dtEVA99;
                dtc.m_dg = dg_EVA99;
                dtc.m_dt_EVA99 = dt_EVA99;

                // Header setup for the bound table is left to dtc. dg_EVA99_DataSourceChanged sets
                // headers again on every later rebind.
                dtc.SetHeader(p_dtEVA99);

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                MifareTool.Globals.GetErrorMessageBox(ex, "frmEVA55", "frmEVA55", "");
            }
            finally
            {
                if (!Globals.isEditorMode)
                {
                    Permissions.ExecutePermissionsForSoftwareVersion(this);
                }
            }

        }

        /// <summary>
        /// Right-click handler attached by AddPermissionEventHandlers. When Globals.License_Value
        /// equals "5", it opens frmCtrlPermission for the clicked control at the cursor position,
        /// unless the sender is a frmInput. Other buttons and other licence values do nothing.
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        {

                            if (Globals.License_Value == "5")
                            {
                                if (sender.GetType() != typeof(MifareTool.frmInput))
                                {
                                    frmCtrlPermission frmCtrlP = new frmCtrlPermission((Control)sender, this.toolTip1);
                                    frmCtrlP.Location = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y);
                                    // Modal, so the form waits until the permission dialog closes.
                                    frmCtrlP.ShowDialog();
                                }
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "Form_MouseDown", "");
            }

        }
        /// <summary>
        /// Menu-item counterpart of Form_MouseDown: the sender is cast to ToolStripMenuItem and
        /// passed together with the form, under the same licence and frmInput conditions.
        /// </summary>
        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        {
                            if (Globals.License_Value == "5")
                            {
                                if (sender.GetType() != typeof(MifareTool.frmInput))
                                {
                                    frmCtrlPermission frmCtrlP = new frmCtrlPermission(this, (ToolStripMenuItem)sender, this.toolTip1);
                                    frmCtrlP.Location = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y);
                                    frmCtrlP.ShowDialog();
                                }
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "tsmiMenu_MouseDown", "");
            }

        }

        /// <summary>
        /// Reply handler. It stores the received list by reference, the status and the finished
        /// flag; ReadEVA_99, WriteChanges and the file senders read these fields after their device
        /// call returns.
        /// </summary>
        private void On_RS232_ByteListReady(List<byte> pReceivedByteList, State pStatus)
        {

            ListByteDataReceived = pReceivedByteList;
            CommandResultStatus = pStatus;
            FinishedEventReceived = true;
        }

        /// <summary>
        /// Serial errors only produce a message box; the calling code then continues with whatever
        /// the reply fields still hold.
        /// </summary>
        private void On_RS232_Error(Exception ex)
        {
            MessageBox.Show(ex.Message.ToString());
        }


        /// <summary>
        /// Order matters here. Combo items must exist before InitializeControls sets SelectedValue,
        /// translations apply to the filled combos, and SetEditorMode decides which groups stay
        /// usable. In editor mode the blank template replaces the list, and exceptions from it are
        /// caught here.
        /// </summary>
        private void frmEVA99_Load(object sender, EventArgs e)
        {
            try
            {
                this.FillComboBoxes();
                Globals.FillComboBoxesWithTranslation(this);
                this.InitializeControls(dt_EVA99);
                this.SetEditorMode();

                if (Globals.isEditorMode)
                {
                    this.Load_Blank_EVA_Template();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "frmEVA99_Load", "");
            }
        }
        #endregion
        #region Methoden


        /// <summary>
        /// Fills the four combo boxes with fixed pairs. In each list the Values run "0", "1", ...
        /// in item order, so an item's index equals its Value: LAN is at index 2 with Value "2".
        /// The combo handlers pass SelectedIndex.ToString() to SetForeColor and rely on this match.
        /// </summary>
        private void FillComboBoxes()
        {
            // Cleared first so a repeated call does not keep records from the previous fill.
            ListComboBoxes_JSON_Actual_in_Form.Clear();

            try
            {
                #region cmbMA5_NET_MODE_01

                List<MA5_NET_MODE_01> myItems = new List<MA5_NET_MODE_01>
                {
                    new MA5_NET_MODE_01 { Name = "PPP", Value = "0" },
                    new MA5_NET_MODE_01 { Name = "WLAN", Value = "1" },
                    new MA5_NET_MODE_01 { Name = "LAN", Value = "2" },
                    new MA5_NET_MODE_01 { Name = "Router", Value = "3" }
                };

                Globals.SetCMB_Datasource(this.cmbMA5_NET_MODE_01, myItems, true);
                #endregion
                #region cmbMA5_NET_IP_01

                List<MA5_NET_IP_01> myItems2 = new List<MA5_NET_IP_01>
                {
                    new MA5_NET_IP_01 { Name = "Nein", Value = "0" },
                    new MA5_NET_IP_01 { Name = "Ja", Value = "1" }
                };

                Globals.SetCMB_Datasource(this.cmbMA5_NET_IP_01, myItems2, true);
                #endregion
                #region cmbMA5_NET_WLAN_01

                // Only one authentication choice is offered, so any cell value other than "0"
                // finds no item to select.
                List<MA5_NET_WLAN_01> myItems3 = new List<MA5_NET_WLAN_01>
                {
                    new MA5_NET_WLAN_01 { Name = "WPA2", Value = "0" }
                };

                Globals.SetCMB_Datasource(this.cmbMA5_NET_WLAN_01, myItems3, true);
                #endregion
                #region cmbMA5_MPOS_01

                List<MA5_MPOS_01> myItems4 = new List<MA5_MPOS_01>
                {
                    new MA5_MPOS_01 { Name = "Deaktiviert", Value = "0" },
                    new MA5_MPOS_01 { Name = "Aktiviert", Value = "1" }
                };

                Globals.SetCMB_Datasource(this.cmbMA5_MPOS_01, myItems4, true);
                #endregion

                // Translation runs after all four data sources are set, so it sees every combo
                // with its items.
                Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);

                Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "FillComboBoxes", "");
            }
        }

        /// <summary>
        /// Places a label 150 px to the left of ctl and 4 px below its top, then adds it to the
        /// form. For a control at (414, 57) the label goes to (264, 61), which would be negative
        /// for controls left of x = 150.
        /// </summary>
        private void CreateLabel(Label lbl, string lblText, Control ctl)
        {
            try
            {
                lbl.Text = lblText;
                lbl.AutoSize = true;
                lbl.TabStop = false;
                int x = ctl.Location.X - 150;
                int y = ctl.Location.Y + 4;
                lbl.Location = new System.Drawing.Point(x, y);
                this.Controls.Add(lbl);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "CreateLabel", "");
            }
        }

        /// <summary>
        /// Returns the cell at p_Index of the first snapshot row matching p_strSQL. At least one
        /// row must match: InitializeControls calls it only after the same filter found a row in
        /// the list it is loading, which holds while the snapshot was copied from that list.
        /// </summary>
        private string getIniVal_Org(int p_Index, string p_strSQL)
        {
            DataRow[] foundRows;
            foundRows = dt_EVA99_Org.Select(p_strSQL);
            DataRow dr = foundRows[0];
            string result = dr.ItemArray[p_Index].ToString();
            return result;
        }

        /// <summary>
        /// Loads every control from p_dt and records its initial value. For each key filter it
        /// takes the first matching row, puts the cell into the control, reads the same cell from
        /// the snapshot into iniVal, and lets SetForeColor mark the label when the two differ.
        /// Setting Text or SelectedValue raises the change handlers: on the first load iniVal is
        /// still null at that point, so they do nothing; on later loads they write the value back
        /// into dt_EVA99.
        /// </summary>
        private void InitializeControls(System.Data.DataTable p_dt)
        {
            try
            {
                string temp = "";
                // Network mode: combo value from cell 4 of the MA5/NET/MODE row.
                string strSQL = "Column1 = 'MA5' AND Column2 = 'NET'  AND Column3 = 'MODE'";
                DataRow[] foundRows;

                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[4].ToString();
                    this.cmbMA5_NET_MODE_01.SelectedValue = temp;
                    // The initial value comes from the snapshot, not from p_dt. When discard
                    // passes the snapshot itself, both are the same cell.
                    iniVal.MA5_NET_MODE_01 = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.MA5_NET_MODE_01, temp, lblMA5_NET_MODE_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    // Row missing: outside editor mode the control is disabled. Either way it is
                    // cleared, and its iniVal entry keeps whatever an earlier load put there.
                    if (!Globals.isEditorMode) this.cmbMA5_NET_MODE_01.Enabled = false;
                    this.cmbMA5_NET_MODE_01.SelectedIndex = -1;
                }

                temp = "";
                // DHCP choice: cell 4 of the MA5/NET/IP row. Cells 5 to 8 of the same row fill the
                // four address boxes further down.
                strSQL = "Column1 = 'MA5' AND Column2 = 'NET'  AND Column3 = 'IP'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[4].ToString();
                    this.cmbMA5_NET_IP_01.SelectedValue = temp;
                    iniVal.MA5_NET_IP_01 = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.MA5_NET_IP_01, temp, lblMA5_NET_IP_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.cmbMA5_NET_IP_01.Enabled = false;
                    this.cmbMA5_NET_IP_01.SelectedIndex = -1;
                }

                temp = "";
                // Authentication method: cell 4 of the MA5/NET/WLAN row, whose cells 5 and 6 hold
                // network name and password.
                strSQL = "Column1 = 'MA5' AND Column2 = 'NET'  AND Column3 = 'WLAN'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[4].ToString();
                    this.cmbMA5_NET_WLAN_01.SelectedValue = temp;
                    iniVal.MA5_NET_WLAN_01 = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.MA5_NET_WLAN_01, temp, lblMA5_NET_WLAN_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.cmbMA5_NET_WLAN_01.Enabled = false;
                    this.cmbMA5_NET_WLAN_01.SelectedIndex = -1;
                }

                temp = "";
                // Model row: cell 4 holds a code that is shown as a name ("0" Gamma, "1" Beta, "2"
                // Alpha); any other code leaves the box empty. SetForeColor gets the raw code, not
                // the name, because the snapshot also holds codes.
                strSQL = "Column1 = 'MA5' AND Column2 = 'VC'  AND Column3 = 'MOD'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[4].ToString();

                    string sValue = "";

                    if (temp == "0")
                    {
                        sValue = "Gamma";
                    }
                    else if (temp == "1")
                    {
                        sValue = "Beta";
                    }
                    else if (temp == "2")
                    {
                        sValue = "Alpha";
                    }
                    this.txtMA5_VC_MOD_01.Text = sValue;
                    iniVal.MA5_VC_MOD_01 = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.MA5_VC_MOD_01, temp, lblMA5_VC_MOD_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_VC_MOD_01.Enabled = false;
                    this.txtMA5_VC_MOD_01.Text = "";
                }

                temp = "";
                // Same row again, cell 5, for the Linux version. Both model boxes are read-only
                // and have no change handler, so their values are only displayed.
                strSQL = "Column1 = 'MA5' AND Column2 = 'VC'  AND Column3 = 'MOD'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[5].ToString();
                    this.txtMA5_VC_MOD_02.Text = temp;
                    iniVal.MA5_VC_MOD_02 = getIniVal_Org(5, strSQL);
                    Globals.SetForeColor(iniVal.MA5_VC_MOD_02, temp, lblMA5_VC_MOD_02, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_VC_MOD_02.Enabled = false;
                    this.txtMA5_VC_MOD_02.Text = "";
                }

                temp = "";
                // The MPOS row is keyed by two columns only, and its value is in cell 3.
                strSQL = "Column1 = 'MA5' AND Column2 = 'MPOS' ";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[3].ToString();
                    this.cmbMA5_MPOS_01.SelectedValue = temp;
                    iniVal.MA5_MPOS_01 = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.MA5_MPOS_01, temp, lblMA5_MPOS_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.cmbMA5_MPOS_01.Enabled = false;
                    this.cmbMA5_MPOS_01.SelectedIndex = -1;
                }

                // The four address boxes take cells 5 to 8 of the NET/IP row: IP, subnet mask,
                // gateway and nameserver, as the labels name them.
                strSQL = "Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'IP'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[5].ToString();
                    this.txtMA5_NET_IP_02.Text = temp;
                    iniVal.MA5_NET_IP_02 = getIniVal_Org(5, strSQL);
                    Globals.SetForeColor(iniVal.MA5_NET_IP_02, temp, lblMA5_NET_IP_02, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_NET_IP_02.Enabled = false;
                    this.txtMA5_NET_IP_02.Text = "";
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'IP'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[6].ToString();
                    this.txtMA5_NET_IP_03.Text = temp;
                    iniVal.MA5_NET_IP_03 = getIniVal_Org(6, strSQL);
                    Globals.SetForeColor(iniVal.MA5_NET_IP_03, temp, lblMA5_NET_IP_03, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_NET_IP_03.Enabled = false;
                    this.txtMA5_NET_IP_03.Text = "";
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'IP'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[7].ToString();
                    this.txtMA5_NET_IP_04.Text = temp;
                    iniVal.MA5_NET_IP_04 = getIniVal_Org(7, strSQL);
                    Globals.SetForeColor(iniVal.MA5_NET_IP_04, temp, lblMA5_NET_IP_04, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_NET_IP_04.Enabled = false;
                    this.txtMA5_NET_IP_04.Text = "";
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'IP'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[8].ToString();
                    this.txtMA5_NET_IP_05.Text = temp;
                    iniVal.MA5_NET_IP_05 = getIniVal_Org(8, strSQL);
                    Globals.SetForeColor(iniVal.MA5_NET_IP_05, temp, lblMA5_NET_IP_05, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_NET_IP_05.Enabled = false;
                    this.txtMA5_NET_IP_05.Text = "";
                }

                // WLAN network name is cell 5, password cell 6. Both boxes get quotes added by
                // SetQuotes once iniVal is set.
                strSQL = "Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'WLAN'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[5].ToString();
                    this.txtMA5_NET_WLAN_02.Text = temp;
                    iniVal.MA5_NET_WLAN_02 = getIniVal_Org(5, strSQL);
                    Globals.SetForeColor(iniVal.MA5_NET_WLAN_02, temp, lblMA5_NET_WLAN_02, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_NET_WLAN_02.Enabled = false;
                    this.txtMA5_NET_WLAN_02.Text = "";
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'WLAN'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[6].ToString();
                    this.txtMA5_NET_WLAN_03.Text = temp;
                    iniVal.MA5_NET_WLAN_03 = getIniVal_Org(6, strSQL);
                    Globals.SetForeColor(iniVal.MA5_NET_WLAN_03, temp, lblMA5_NET_WLAN_03, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_NET_WLAN_03.Enabled = false;
                    this.txtMA5_NET_WLAN_03.Text = "";
                }

                // PPP row cells 4 to 6 fill the provider, user name and password boxes.
                strSQL = "Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'PPP'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[4].ToString();
                    this.txtMA5_NET_PPP_01.Text = temp;
                    iniVal.MA5_NET_PPP_01 = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.MA5_NET_PPP_01, temp, lblMA5_NET_PPP_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_NET_PPP_01.Enabled = false;
                    this.txtMA5_NET_PPP_01.Text = "";
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'PPP'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[5].ToString();
                    this.txtMA5_NET_PPP_02.Text = temp;
                    iniVal.MA5_NET_PPP_02 = getIniVal_Org(5, strSQL);
                    Globals.SetForeColor(iniVal.MA5_NET_PPP_02, temp, lblMA5_NET_PPP_02, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_NET_PPP_02.Enabled = false;
                    this.txtMA5_NET_PPP_02.Text = "";
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'PPP'";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[6].ToString();
                    this.txtMA5_NET_PPP_03.Text = temp;
                    iniVal.MA5_NET_PPP_03 = getIniVal_Org(6, strSQL);
                    Globals.SetForeColor(iniVal.MA5_NET_PPP_03, temp, lblMA5_NET_PPP_03, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_NET_PPP_03.Enabled = false;
                    this.txtMA5_NET_PPP_03.Text = "";
                }

                // Scanner row, two keys, value in cell 4.
                strSQL = "Column1 = 'MA5' AND Column2 = 'SCANNER' ";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[4].ToString();
                    this.txtMA5_SCANNER_01.Text = temp;
                    iniVal.MA5_SCANNER_01 = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.MA5_SCANNER_01, temp, lblMA5_SCANNER_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_SCANNER_01.Enabled = false;
                    this.txtMA5_SCANNER_01.Text = "";
                }

                // AUTH row, two keys: token 1 in cell 3, token 2 in cell 4.
                strSQL = "Column1 = 'MA5' AND Column2 = 'AUTH' ";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[3].ToString();
                    this.txtMA5_AUTH_01.Text = temp;
                    iniVal.MA5_AUTH_01 = getIniVal_Org(3, strSQL);
                    Globals.SetForeColor(iniVal.MA5_AUTH_01, temp, lblMA5_AUTH_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_AUTH_01.Enabled = false;
                    this.txtMA5_AUTH_01.Text = "";
                }

                strSQL = "Column1 = 'MA5' AND Column2 = 'AUTH' ";
                foundRows = p_dt.Select(strSQL);

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    temp = dr.ItemArray[4].ToString();
                    this.txtMA5_AUTH_02.Text = temp;
                    iniVal.MA5_AUTH_02 = getIniVal_Org(4, strSQL);
                    Globals.SetForeColor(iniVal.MA5_AUTH_02, temp, lblMA5_AUTH_02, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    if (!Globals.isEditorMode) this.txtMA5_AUTH_02.Enabled = false;
                    this.txtMA5_AUTH_02.Text = "";
                }


            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                // An exception ends the method here, so controls after the failing field keep
                // their previous contents.
                System.Windows.Forms.MessageBox.Show("hier stimmt was nicht  " + ex.Message);
            }
        }
        private void HandleChanges(DataRow a, string initialVal, string value)
        {
            try
            {
                if (initialVal == value)
                {
                    CheckChanges(a);
                }

                // GetChanges returns null when no row is changed, so dt_CHG_EVA99 and the change
                // grid become empty.
                dt_CHG_EVA99 = dt_EVA99.GetChanges();
                dgCHG_EVA99.DataSource = dt_CHG_EVA99;

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "HandleChanges", "");
            }
        }

        /// <summary>
        /// Compares every cell's original and current versions as text, and calls RejectChanges
        /// only when all of them match. A single field set back is not enough if another cell of
        /// the same row is still edited.
        /// </summary>
        private void CheckChanges(DataRow a)
        {
            try
            {
                bool rowChanged = false;
                for (int i = 0; i < a.ItemArray.Length; i++)
                {
                    if (a[i, DataRowVersion.Original].ToString() != a[i, DataRowVersion.Current].ToString())
                    {
                        rowChanged = true;
                    }
                }
                if (!rowChanged) a.RejectChanges();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "CheckChanges", "");
            }
        }

        /// <summary>
        /// Writes p_value into cell p_index of the first row matching one, two or three key
        /// columns, then calls HandleChanges. Which optional arguments are null decides how many
        /// keys are used: ("MA5", "MPOS") builds a two-column filter. The keys are concatenated
        /// into the filter text, so callers pass fixed literals.
        /// </summary>
        private void setComboTextAndCheckBoxValue(string p_value, string p_iniVal, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            DataRow[] foundRows = null;
            try
            {
                // & on bools evaluates every operand but gives the same result as && here.
                if (p_Column1 != null & p_Column2 != null & p_Column3 != null)
                {
                    foundRows = dt_EVA99.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'");
                }
                else if (p_Column1 != null & p_Column2 != null & p_Column3 == null)
                {
                    foundRows = dt_EVA99.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'");
                }
                else if (p_Column1 != null & p_Column2 == null & p_Column3 == null)
                {
                    foundRows = dt_EVA99.Select("Column1 = '" + p_Column1 + "'");
                }
                else
                {
                    // Combinations outside the three cases, such as a null p_Column1, leave
                    // foundRows null, so nothing is written after the message.
                    System.Windows.Forms.MessageBox.Show("Hier stimmt was nicht. frmVenToolThin setValue");
                }

                if (foundRows != null)
                {
                    if (foundRows.Count() > 0)
                    {
                        DataRow dr = foundRows[0];
                        dr[p_index] = p_value;
                        HandleChanges(dr, p_iniVal, p_value);
                    }
                }
            }

            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "setValue", "");
            }
        }


        /// <summary>
        /// Writes the WLAN network name into cell 5. SetQuotes calls it through the delegate. It
        /// has no catch of its own, so exceptions reach the catch in SetQuotes.
        /// </summary>
        private void setMA5_NET_WLAN_02(string value)
        {
            DataRow[] foundRows;
            foundRows = dt_EVA99.Select("Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'WLAN'");

            if (foundRows.Count() > 0)
            {
                DataRow dr = foundRows[0];
                dr[5] = value;
                HandleChanges(dr, iniVal.MA5_NET_WLAN_02, value);
            }
        }
        /// <summary>
        /// Writes the WLAN password into cell 6 of the same row.
        /// </summary>
        private void setMA5_NET_WLAN_03(string value)
        {
            try
            {
                DataRow[] foundRows;

                foundRows = dt_EVA99.Select("Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'WLAN'");

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    dr[6] = value;
                    HandleChanges(dr, iniVal.MA5_NET_WLAN_03, value);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "setMA5_NET_WLAN_03", "");
            }
        }
        /// <summary>
        /// Writes the PPP provider into cell 4.
        /// </summary>
        private void setMA5_NET_PPP_01(string value)
        {
            try
            {
                DataRow[] foundRows;
                foundRows = dt_EVA99.Select("Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'PPP'");

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    dr[4] = value;
                    HandleChanges(dr, iniVal.MA5_NET_PPP_01, value);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "setMA5_NET_PPP_01", "");
            }
        }
        /// <summary>
        /// Writes the PPP user name into cell 5.
        /// </summary>
        private void setMA5_NET_PPP_02(string value)
        {
            try
            {
                DataRow[] foundRows;
                foundRows = dt_EVA99.Select("Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'PPP'");

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    dr[5] = value;
                    HandleChanges(dr, iniVal.MA5_NET_PPP_02, value);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "setMA5_NET_PPP_02", "");
            }
        }
        /// <summary>
        /// Writes the PPP password into cell 6.
        /// </summary>
        private void setMA5_NET_PPP_03(string value)
        {
            try
            {
                DataRow[] foundRows;
                foundRows = dt_EVA99.Select("Column1 = 'MA5' AND Column2 = 'NET' AND Column3 = 'PPP'");

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    dr[6] = value;
                    HandleChanges(dr, iniVal.MA5_NET_PPP_03, value);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "setMA5_NET_PPP_03", "");
            }
        }
        /// <summary>
        /// Writes cell 3 of the MA5/NETCONF row and passes iniVal.MA5_VC_MOD_01 to HandleChanges as
        /// the comparison value.
        /// </summary>
        private void setMA5_NETCONF_01(string value)
        {
            try
            {
                DataRow[] foundRows;
                foundRows = dt_EVA99.Select("Column1 = 'MA5' AND Column2 = 'NETCONF' ");

                if (foundRows.Count() > 0)
                {
                    DataRow dr = foundRows[0];
                    dr[3] = value;
                    HandleChanges(dr, iniVal.MA5_VC_MOD_01, value);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "setMA5_NETCONF_01", "");
            }
        }

        #endregion

        #region changed Methoden
        /// <summary>
        /// Combo handler pattern. It skips while iniVal is null (during the first fill) or while
        /// nothing is selected. Otherwise it writes the selected item's Value into the cell and
        /// passes the index string to SetForeColor, which stands for the value as the lists are
        /// laid out in FillComboBoxes.
        /// </summary>
        private void cmbMA5_NET_IP_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_NET_IP_01 != null)
                {
                    if (cmbMA5_NET_IP_01.SelectedItem != null)
                    {
                        setComboTextAndCheckBoxValue(((MA5_NET_IP_01)cmbMA5_NET_IP_01.SelectedItem).Value.ToString(), iniVal.MA5_NET_IP_01, 4, "MA5", "NET", "IP");
                        Globals.SetForeColor(iniVal.MA5_NET_IP_01, cmbMA5_NET_IP_01.SelectedIndex.ToString(), lblMA5_NET_IP_01, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "cmbMA5_NET_IP_01_SelectedIndexChanged", "");
            }
        }
        /// <summary>
        /// MPOS writes cell 3 of its two-key row.
        /// </summary>
        private void cmbMA5_MPOS_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_MPOS_01 != null)
                {
                    if (cmbMA5_MPOS_01.SelectedItem != null)
                    {
                        setComboTextAndCheckBoxValue(((MA5_MPOS_01)cmbMA5_MPOS_01.SelectedItem).Value.ToString(), iniVal.MA5_MPOS_01, 3, "MA5", "MPOS");
                        Globals.SetForeColor(iniVal.MA5_MPOS_01, cmbMA5_MPOS_01.SelectedIndex.ToString(), lblMA5_MPOS_01, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "cmbMA5_MPOS_01_SelectedIndexChanged", "");
            }
        }

        /// <summary>
        /// Network mode writes cell 4 of the MA5/NET/MODE row.
        /// </summary>
        private void cmbMA5_NET_MODE_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_NET_MODE_01 != null)
                {
                    if (cmbMA5_NET_MODE_01.SelectedItem != null)
                    {
                        setComboTextAndCheckBoxValue(((MA5_NET_MODE_01)cmbMA5_NET_MODE_01.SelectedItem).Value.ToString(), iniVal.MA5_NET_MODE_01, 4, "MA5", "NET", "MODE");
                        Globals.SetForeColor(iniVal.MA5_NET_MODE_01, cmbMA5_NET_MODE_01.SelectedIndex.ToString(), lblMA5_NET_MODE_01, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "cmbMA5_NET_MODE_01_SelectedIndexChanged", "");
            }
        }

        /// <summary>
        /// Authentication method writes cell 4 of the WLAN row.
        /// </summary>
        private void cmbMA5_NET_WLAN_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_NET_WLAN_01 != null)
                {
                    if (cmbMA5_NET_WLAN_01.SelectedItem != null)
                    {
                        setComboTextAndCheckBoxValue(((MA5_NET_WLAN_01)cmbMA5_NET_WLAN_01.SelectedItem).Value.ToString(), iniVal.MA5_NET_WLAN_01, 4, "MA5", "NET", "WLAN");
                        Globals.SetForeColor(iniVal.MA5_NET_WLAN_01, cmbMA5_NET_WLAN_01.SelectedIndex.ToString(), lblMA5_NET_WLAN_01, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "cmbMA5_NET_WLAN_01_SelectedIndexChanged", "");
            }
        }


        /// <summary>
        /// Each keystroke writes the full box text into cell 5 of the NET/IP row and refreshes the
        /// change grid. The text is stored as typed, with no address format check.
        /// </summary>
        private void txtMA5_NET_IP_02_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_NET_IP_02 != null)
                {
                    setComboTextAndCheckBoxValue(txtMA5_NET_IP_02.Text, iniVal.MA5_NET_IP_02, 5, "MA5", "NET", "IP");
                    Globals.SetForeColor(iniVal.MA5_NET_IP_02, txtMA5_NET_IP_02.Text, lblMA5_NET_IP_02, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "txtMA5_NET_IP_02_TextChanged", "");
            }
        }
        /// <summary>
        /// Subnet mask, cell 6.
        /// </summary>
        private void txtMA5_NET_IP_03_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_NET_IP_03 != null)
                {
                    setComboTextAndCheckBoxValue(txtMA5_NET_IP_03.Text, iniVal.MA5_NET_IP_03, 6, "MA5", "NET", "IP");
                    Globals.SetForeColor(iniVal.MA5_NET_IP_03, txtMA5_NET_IP_03.Text, lblMA5_NET_IP_03, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "txtMA5_NET_IP_03_TextChanged", "");
            }
        }
        /// <summary>
        /// Gateway, cell 7.
        /// </summary>
        private void txtMA5_NET_IP_04_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_NET_IP_04 != null)
                {
                    setComboTextAndCheckBoxValue(txtMA5_NET_IP_04.Text, iniVal.MA5_NET_IP_04, 7, "MA5", "NET", "IP");
                    Globals.SetForeColor(iniVal.MA5_NET_IP_04, txtMA5_NET_IP_04.Text, lblMA5_NET_IP_04, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "txtMA5_NET_IP_04_TextChanged", "");
            }
        }
        /// <summary>
        /// Nameserver, cell 8.
        /// </summary>
        private void txtMA5_NET_IP_05_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_NET_IP_05 != null)
                {
                    setComboTextAndCheckBoxValue(txtMA5_NET_IP_05.Text, iniVal.MA5_NET_IP_05, 8, "MA5", "NET", "IP");
                    Globals.SetForeColor(iniVal.MA5_NET_IP_05, txtMA5_NET_IP_05.Text, lblMA5_NET_IP_05, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "txtMA5_NET_IP_05_TextChanged", "");
            }
        }
        /// <summary>
        /// Network name: SetQuotes wraps the text in quotes, writes it back to the box and, through
        /// setMA5_NET_WLAN_02, into cell 5. Writing Text runs this handler again, and that second
        /// pass finds the text already quoted and produces the same string.
        /// </summary>
        private void txtMA5_NET_WLAN_02_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_NET_WLAN_02 != null)
                {
                    DelegateForSetControlValues Setxy = setMA5_NET_WLAN_02;
                    SetQuotes(txtMA5_NET_WLAN_02, Setxy);
                    Globals.SetForeColor(iniVal.MA5_NET_WLAN_02, txtMA5_NET_WLAN_02.Text, lblMA5_NET_WLAN_02, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "txtMA5_NET_WLAN_02_TextChanged", "");
            }
        }

        /// <summary>
        /// Reduces box text to exactly one pair of surrounding quotes. It strips a quote at the
        /// first position and one at the last, wraps the rest, writes the box and the table cell,
        /// and puts the caret before the closing quote. Example: typing x into an empty box gives
        /// "x" with the caret at 2, so the next key lands inside the quotes as "xy". An empty box
        /// is left untouched.
        /// </summary>
        private void SetQuotes(TextBox p_txt, DelegateForSetControlValues p_Setxy)
        {
            try
            {
                string text = p_txt.Text;
                if (text.Length > 0)
                {
                    // Count 1 makes IndexOf look only at position 0, so a quote in the middle is
                    // kept.
                    int ch = text.IndexOf("\"", 0, 1);
                    if (ch > -1)
                    {
                        text = text.Substring(ch + 1);
                    }

                    if (text.Length > 0)
                    {
                        // Starts at the last index with count 1, so only a final quote is found.
                        int ch2 = text.IndexOf("\"", text.Length - 1, 1);

                        if (ch2 > -1)
                        {
                            text = text.Substring(0, ch2);
                        }

                        text = "\"" + text + "\"";
                        p_txt.Text = text;
                        p_Setxy(p_txt.Text);
                        // Length − 1 places the caret just before the closing quote, so typing
                        // continues inside the quotes.
                        p_txt.SelectionStart = p_txt.Text.Length - 1;
                        p_txt.SelectionLength = 0;
                    }
                    else
                    {
                        // Reached when the box held nothing but a single quote: the inner text is
                        // empty, and the result is "" with the caret between the two quotes.
                        text = "\"" + text + "\"";
                        p_txt.Text = text;
                        p_Setxy(p_txt.Text);
                        p_txt.SelectionStart = p_txt.Text.Length - 1;
                        p_txt.SelectionLength = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "SetQuotes", "");
            }
        }

        /// <summary>
        /// Signature shared by the set* writers, so SetQuotes can update whichever cell belongs to
        /// the box it is given.
        /// </summary>
        delegate void DelegateForSetControlValues(string name);

        /// <summary>
        /// The handler detaches itself before SetQuotes writes Text and reattaches afterwards, so
        /// the write does not run it again. The catch makes sure the reattach line is always
        /// reached.
        /// </summary>
        private void txtMA5_NET_WLAN_03_TextChanged(object sender, EventArgs e)
        {
            txtMA5_NET_WLAN_03.TextChanged -= new System.EventHandler(txtMA5_NET_WLAN_03_TextChanged);
            try
            {
                if (iniVal.MA5_NET_WLAN_03 != null)
                {
                    DelegateForSetControlValues Setxy = setMA5_NET_WLAN_03;
                    SetQuotes(txtMA5_NET_WLAN_03, Setxy);
                    Globals.SetForeColor(iniVal.MA5_NET_WLAN_03, txtMA5_NET_WLAN_03.Text, lblMA5_NET_WLAN_03, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "txtMA5_NET_WLAN_03_TextChanged", "");
            }
            txtMA5_NET_WLAN_03.TextChanged += new System.EventHandler(txtMA5_NET_WLAN_03_TextChanged);
        }

        /// <summary>
        /// PPP provider, quoted and written to cell 4 through setMA5_NET_PPP_01.
        /// </summary>
        private void txtMA5_NET_PPP_01_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_NET_PPP_01 != null)
                {
                    DelegateForSetControlValues Setxy = setMA5_NET_PPP_01;
                    SetQuotes(txtMA5_NET_PPP_01, Setxy);
                    Globals.SetForeColor(iniVal.MA5_NET_PPP_01, txtMA5_NET_PPP_01.Text, lblMA5_NET_PPP_01, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "txtMA5_NET_PPP_01_TextChanged", "");
            }
        }
        /// <summary>
        /// PPP user name, quoted and written to cell 5.
        /// </summary>
        private void txtMA5_NET_PPP_02_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_NET_PPP_02 != null)
                {
                    DelegateForSetControlValues Setxy = setMA5_NET_PPP_02;
                    SetQuotes(txtMA5_NET_PPP_02, Setxy);
                    Globals.SetForeColor(iniVal.MA5_NET_PPP_02, txtMA5_NET_PPP_02.Text, lblMA5_NET_PPP_02, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "txtMA5_NET_PPP_02_TextChanged", "");
            }
        }
        /// <summary>
        /// PPP password, quoted and written to cell 6.
        /// </summary>
        private void txtMA5_NET_PPP_03_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_NET_PPP_03 != null)
                {
                    DelegateForSetControlValues Setxy = setMA5_NET_PPP_03;
                    SetQuotes(txtMA5_NET_PPP_03, Setxy);
                    Globals.SetForeColor(iniVal.MA5_NET_PPP_03, txtMA5_NET_PPP_03.Text, lblMA5_NET_PPP_03, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "txtMA5_NET_PPP_03_TextChanged", "");
            }
        }

        /// <summary>
        /// Scanner serial number goes into cell 4 as typed, without quotes.
        /// </summary>
        private void txtMA5_SCANNER_01_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_SCANNER_01 != null)
                {
                    setComboTextAndCheckBoxValue(txtMA5_SCANNER_01.Text, iniVal.MA5_SCANNER_01, 4, "MA5", "SCANNER");
                    Globals.SetForeColor(iniVal.MA5_SCANNER_01, txtMA5_SCANNER_01.Text, lblMA5_SCANNER_01, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "txtMA5_SCANNER_01_TextChanged", "");
            }
        }
        /// <summary>
        /// Token 1 goes into cell 3 of the AUTH row as typed.
        /// </summary>
        private void txtMA5_AUTH_01_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_AUTH_01 != null)
                {
                    setComboTextAndCheckBoxValue(txtMA5_AUTH_01.Text, iniVal.MA5_AUTH_01, 3, "MA5", "AUTH");
                    Globals.SetForeColor(iniVal.MA5_AUTH_01, txtMA5_AUTH_01.Text, lblMA5_AUTH_01, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "txtMA5_AUTH_01_TextChanged", "");
            }
        }
        /// <summary>
        /// Token 2 goes into cell 4 of the AUTH row as typed.
        /// </summary>
        private void txtMA5_AUTH_02_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_AUTH_02 != null)
                {
                    setComboTextAndCheckBoxValue(txtMA5_AUTH_02.Text, iniVal.MA5_AUTH_02, 4, "MA5", "AUTH");
                    Globals.SetForeColor(iniVal.MA5_AUTH_02, txtMA5_AUTH_02.Text, lblMA5_AUTH_02, lblChanges, ref intChangesAtStart);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "txtMA5_AUTH_02_TextChanged", "");
            }
        }
        #endregion
        #region Buttons

        /// <summary>
        /// Globals.isOnlineMode picks the source. The data either read method returns is not used
        /// here; both reload the form themselves.
        /// </summary>
        private void cmbReadEvaDirect_Click(object sender, EventArgs e)
        {

            if (Globals.isOnlineMode)
            {
                ReadEva99_DirectOnline();
            }
            else
            {
                this.ReadEVA_99();
            }
        }

        /// <summary>
        /// Online read. It refreshes validity, looks up the latest list-99 job of objVenCube,
        /// fetches that file, splits it into lines and reloads the form as a read. Returns the
        /// lines, or null when any call throws; cmbReadEVA_2_Click saves them to a file.
        /// </summary>
        private string[] ReadEva99_DirectOnline()
        {
            Globals.SetWaitCursor(true);
            string[] result = null;
            try
            {
                this.WR.Get_ValidUntil();

                // Each call fills a result object on WR, and the next call reads the job id from
                // WR.objLatestEVA99, so the order of these calls is fixed.
                this.WR.Get_LatestEVA99_JobID(objVenCube.id);

                this.WR.Get_EVA_XX_File(WR.objLatestEVA99.LatestEVA99_jobID, "99");

                string evafile = this.WR.objGetEva_99.EVA_99_File.ToString();
                string[] split = new string[] { "\r\n" };
                // Splits only on CRLF pairs, dropping empty lines; a bare LF stays inside its
                // line.
                result = this.WR.objGetEva_99.EVA_99_File.Split(split, StringSplitOptions.RemoveEmptyEntries);

                dtc.DefineDataTableEVA99(result, ref dt_EVA99);

                // The snapshot is taken before InitializeControls, so the initial values come from
                // the freshly read list.
                dt_EVA99_Org = dt_EVA99.Copy();

                this.InitializeControls(dt_EVA99);

                // AcceptChanges comes after InitializeControls, so cells the change handlers wrote
                // during the fill count as unchanged. GetChanges then returns null and the change
                // grid empties.
                this.dt_EVA99.AcceptChanges();
                // Setting null first makes DataSourceChanged fire even when the same table object
                // is bound again, so headers and translations are applied again.
                dg_EVA99.DataSource = null;
                dg_EVA99.DataSource = dt_EVA99;

                dt_CHG_EVA99 = null;
                dt_CHG_EVA99 = dt_EVA99.GetChanges();
                dgCHG_EVA99.DataSource = dt_CHG_EVA99;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "ReadEva99_DirectOnline", "");
            }
            finally
            {
                if (!Globals.isEditorMode)
                {
                    Permissions.ExecutePermissionsForSoftwareVersion(this);
                }
            }
            // Runs after the try/catch/finally, so the cursor is restored after a failure too.
            Globals.SetWaitCursor(false);
            return result;
        }

        /// <summary>
        /// Liest das EVA 99 aus dem VenCube aus.
        /// </summary>
        /// <returns></returns>
        private List<byte> ReadEVA_99()
        {
            // Serial read. It sends the request frame, takes the reply the event handler stored,
            // cuts it to the relevant bytes, splits them into lines and reloads the form as a
            // read. It returns those relevant bytes for SaveFile, and an empty list when the port
            // is closed or the reply has 6 bytes or fewer.
            List<byte> dataReceived = new List<byte>();
            try
            {
                Globals.SetWaitCursor(true);
                if (rS232.port.IsOpen)
                {
                    // Once this call returns, the code below reads ListByteDataReceived and
                    // CommandResultStatus as On_RS232_ByteListReady left them.
                    rS232.ReadFromDevice(Command_EVA99, 999999);

                    if (this.CommandResultStatus != State.Done) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                    List<byte> dataRelevant = new List<byte>();

                    string asciiEva99 = System.Text.Encoding.UTF8.GetString(this.ListByteDataReceived.ToArray(), 0, this.ListByteDataReceived.ToArray().Length);

                    // A reply of 6 bytes or fewer is not parsed; the list is then built from an
                    // empty line array.
                    if (this.ListByteDataReceived.Count() > 6)
                    {
                        dataRelevant = rS232.FitArrayToRelevantInformation(this.ListByteDataReceived);
                        dataReceived.AddRange(dataRelevant);
                    }

                    string ascii = System.Text.Encoding.UTF8.GetString(dataReceived.ToArray(), 0, dataReceived.ToArray().Length);
                    string[] split = null;
                    // Splits on CR and LF separately and drops empties, so CRLF and bare LF
                    // endings give the same lines.
                    split = ascii.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    dtc.DefineDataTableEVA99(split, ref dt_EVA99);

                    dt_EVA99_Org = dt_EVA99.Copy();

                    this.InitializeControls(dt_EVA99);

                    this.dt_EVA99.AcceptChanges();
                    dg_EVA99.DataSource = null;
                    dg_EVA99.DataSource = dt_EVA99;

                    dt_CHG_EVA99 = null;
                    dt_CHG_EVA99 = dt_EVA99.GetChanges();
                    dgCHG_EVA99.DataSource = dt_CHG_EVA99;
                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }

                // Cursor reset inside the try; an exception jumps past it to the catch.
                Globals.SetWaitCursor(false);
            }
            catch (Exception ex)
            {

                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "ReadEVA_99", "");
            }
            finally
            {
                if (!Globals.isEditorMode)
                {
                    Permissions.ExecutePermissionsForSoftwareVersion(this);
                }
            }

            return dataReceived;
        }



        /// <summary>
        /// Writes the bytes unchanged to a file chosen in a save dialog; cancelling writes nothing.
        /// The suggested name uses the pattern yyyyMMddhhmm, where hh is the 12-hour clock, so
        /// 14:05 appears as 0205.
        /// </summary>
        private void SaveFile(List<byte> raw)
        {
            System.Windows.Forms.SaveFileDialog dlg1 = new System.Windows.Forms.SaveFileDialog();
            dlg1.Title = ComPort;
            dlg1.RestoreDirectory = true;
            dlg1.Filter = "EVA files (*.txt)|*.txt";
            dlg1.FilterIndex = 1;
            dlg1.FileName = "EVA_99_" + DateTime.Now.ToString("yyyyMMddhhmm") + ".txt";

            if (dlg1.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllBytes(dlg1.FileName, raw.ToArray());
            }
        }

        /// <summary>
        /// Returns a cell's text ready for a list line. Backslashes are doubled first, then quotes
        /// are escaped; in the other order the backslash added before each quote would be doubled
        /// too. Text of length 2 or more that starts and ends with a quote keeps its outer quotes,
        /// and offline its inner quotes are escaped. Example offline: "a"b" becomes "a\"b", and 5"
        /// unquoted becomes 5\".
        /// </summary>
        private string AddEscapeCharactersForSpecialCharacters(DataRow row, DataColumn col)
        {
            string cellcontent = "";
            try
            {
                cellcontent = row[col].ToString();
                cellcontent = cellcontent.Replace("\\", "\\\\");

                string temp = "";

                if (cellcontent.Length >= 2)
                {
                    if (cellcontent.Substring(0, 1) == "\"" && cellcontent.Substring(cellcontent.Length - 1, 1) == "\"")
                    {
                        // Online, a quoted cell stays as it is after the backslash doubling,
                        // including any inner quotes.
                        if (Globals.isOnlineMode)
                        {

                        }
                        else
                        {
                            temp = cellcontent.Substring(1, cellcontent.Length - 2);
                            temp = temp.Replace("\"", "\\\"");
                            cellcontent = "\"" + temp + "\"";
                        }

                    }
                    else
                    {
                        temp = cellcontent;
                        temp = temp.Replace("\"", "\\\"");
                        cellcontent = temp;
                    }
                }
                else
                {
                    temp = cellcontent;
                    temp = temp.Replace("\"", "\\\"");
                    cellcontent = temp;
                }





            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "AddEscapeCharactersForSpecialCharacters", "");
            }
            return cellcontent;
        }
        /// <summary>
        /// Offline write. It joins the cells of each changed row, except ROW_ID, with '*' into one
        /// line, sends the text through GetWriteToVC_Command and WriteToDevice, then reads the list
        /// again. When GetChanges returns null, the method ends without any message; the "Keine
        /// Änderungen" box appears only for a change table with no rows.
        /// </summary>
        public void WriteChanges()
        {
            try
            {
                if (rS232 != null && rS232.port != null && rS232.port.IsOpen)
                {
                    if (dt_CHG_EVA99 == null)
                    {
                        dt_CHG_EVA99 = dt_EVA99.GetChanges();
                    }

                    if (dt_CHG_EVA99 != null)
                    {
                        if (dt_CHG_EVA99.Rows.Count > 0)
                        {
                            try
                            {
                                string[] split = new string[dt_CHG_EVA99.Rows.Count];

                                int ii = 0;
                                // ii stays 0, so every row is appended to split[0]: each pass adds
                                // the row's cells with a '*' after each, cuts the last '*' and
                                // adds a newline. The other array elements stay null and add
                                // nothing when concatenated, so vc_data still holds one line per
                                // changed row.
                                foreach (DataRow row in dt_CHG_EVA99.Rows)
                                {
                                    foreach (DataColumn col in dt_CHG_EVA99.Columns)
                                    {
                                        string line = this.AddEscapeCharactersForSpecialCharacters(row, col);

                                        if (col.Caption.ToUpper() != "ROW_ID")
                                        {
                                            split[ii] += line + "*";
                                        }
                                    }
                                    // Removes exactly one trailing '*', so empty cells at the end
                                    // keep their separators. Example: cells MA5, AUTH, t1 and an
                                    // empty cell give MA5*AUTH*t1** and then MA5*AUTH*t1*.
                                    split[ii] = split[ii].Substring(0, split[ii].Length - 1);
                                    split[ii] += Environment.NewLine;
                                }

                                Encoding enc = System.Text.Encoding.UTF8;

                                string vc_data = "";

                                foreach (string vc in split)
                                {
                                    vc_data += vc;
                                }

                                // The whole change text goes out as one write-list job.
                                List<byte> myRequestToVC = rS232.GetWriteToVC_Command(JobType.Write_EVA, vc_data);

                                rS232.WriteToDevice(myRequestToVC.ToArray(), 1);

                                if (this.CommandResultStatus != State.Done) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                                // Reading back after the write makes the form show what the device
                                // now returns and resets the snapshot and the change list.
                                this.ReadEVA_99();

                            }
                            catch (Exception ex)
                            {
                                // Any failure while building or sending is reported with this
                                // text.
                                MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Keine Änderungen zum senden vorhanden.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "WriteChanges", "");
            }
        }

        /// <summary>
        /// Online write for one device. It warns when a list-99 job is already pending, with No as
        /// the default button, then sends the changed rows in the same '*'-joined format as
        /// WriteChanges. If Send_EVA_XX_File returns true, it creates a read job so the service
        /// reads the list back. Declining skips the send with no further message, and the form's
        /// tables are not reloaded here.
        /// </summary>
        private void WriteChangesOnline(ClassVenCube p_vc)
        {
            Globals.SetWaitCursor(true);

            bool dosend = true;

            try
            {

                this.WR.GetPendingEvaXXJobs(p_vc.id, "99", "");

                if (this.WR.List_PendingEvaXXJobs.Count > 0)
                {
                    string mbtext = "There is already a pending request for reading out an EVA File in Zenvoza Platform." + Environment.NewLine;
                    mbtext = mbtext + "Vencube: " + p_vc.id + "   " + p_vc.serial_number + Environment.NewLine;
                    mbtext += "Do you want to proceed?";

                    DialogResult dia = MessageBox.Show(mbtext, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dia == DialogResult.No)
                    {
                        dosend = false;
                    }
                }

                // The change table is recomputed only if it is null.
                if (this.dt_CHG_EVA99 == null)
                {
                    this.dt_CHG_EVA99 = this.dt_EVA99.GetChanges();
                }

                if (this.dt_CHG_EVA99 != null && this.dt_CHG_EVA99.Rows.Count > 0)
                {
                    if (dosend)
                    {
                        this.WR.Get_ValidUntil();

                        string[] split = new string[this.dt_CHG_EVA99.Rows.Count];

                        int ii = 0;
                        foreach (DataRow row in this.dt_CHG_EVA99.Rows)
                        {
                            foreach (DataColumn col in this.dt_CHG_EVA99.Columns)
                            {
                                string line = this.AddEscapeCharactersForSpecialCharacters(row, col);

                                if (col.Caption.ToUpper() != "ROW_ID")
                                {
                                    split[ii] += line + "*";
                                }
                            }
                            // Same row assembly as WriteChanges: every row lands in split[0], and
                            // one trailing '*' is cut per row.
                            split[ii] = split[ii].Substring(0, split[ii].Length - 1);
                            split[ii] += Environment.NewLine;
                        }

                        Encoding enc = System.Text.Encoding.UTF8;

                        string vc_data = "";

                        foreach (string vc in split)
                        {
                            vc_data += vc;
                        }
                        if (this.WR.Send_EVA_XX_File(p_vc.id, vc_data))
                        {
                            this.WR.CreateJobID_For_Read_EVA_XX(p_vc.id, "99");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Keine Änderungen zum senden vorhanden.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "WriteChangesOnline", "");
            }
            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// Online send of ready-made list text for one device: the same pending-job question, then
        /// p_evacontent is sent unchanged and a read job is created on success. Declining the
        /// question shows the "Keine Änderungen" info box.
        /// </summary>
        private void WriteFileContentOnline(ClassVenCube p_vc, string p_evacontent)
        {
            Globals.SetWaitCursor(true);

            bool dosend = true;

            try
            {

                this.WR.GetPendingEvaXXJobs(p_vc.id, "99", "");

                if (this.WR.List_PendingEvaXXJobs.Count > 0)
                {
                    string mbtext = "There is already a pending request for reading out an EVA File in Zenvoza Platform." + Environment.NewLine;
                    mbtext = mbtext + "Vencube: " + p_vc.id + "   " + p_vc.serial_number + Environment.NewLine;
                    mbtext += "Do you want to proceed?";

                    DialogResult dia = MessageBox.Show(mbtext, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dia == DialogResult.No)
                    {
                        dosend = false;
                    }
                }
                if (dosend)
                {
                    this.WR.Get_ValidUntil();

                    if (this.WR.Send_EVA_XX_File(p_vc.id, p_evacontent))
                    {
                        this.WR.CreateJobID_For_Read_EVA_XX(p_vc.id, "99");
                    }
                }
                else
                {
                    MessageBox.Show("Keine Änderungen zum senden vorhanden.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }

            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "WriteFileContentOnline", "");
            }
            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// Builds the same one-line-per-row text from dt_CHG_EVA99, but without escaping.
        /// dt_CHG_EVA99 must not be null. As in WriteChanges, ii stays 0 and all rows collect in
        /// split[0].
        /// </summary>
        private string GetDataTableContent()
        {
            string complete = "";

            string[] split = new string[dt_CHG_EVA99.Rows.Count];

            int ii = 0;
            foreach (DataRow row in dt_CHG_EVA99.Rows)
            {
                foreach (DataColumn col in dt_CHG_EVA99.Columns)
                {
                    if (col.Caption.ToUpper() != "ROW_ID")
                    {
                        split[ii] += row[col].ToString() + "*";
                    }
                }
                split[ii] = split[ii].Substring(0, split[ii].Length - 1);
                split[ii] += Environment.NewLine;
            }

            Encoding enc = System.Text.Encoding.UTF8;


            foreach (string vc in split)
            {
                complete += vc;
            }
            return complete;
        }

        /// <summary>
        /// Online, the current device or each device in the mass-update selection receives the same
        /// change text built from this form's table; offline, the change text is written to the
        /// serial device.
        /// </summary>
        private void cmbWriteChanges_Click(object sender, EventArgs e)
        {
            try
            {
                if (Globals.isOnlineMode)
                {
                    if (Globals.ListSelectedVencubesForMassUpdate.Count == 0)
                    {
                        Globals.SetWaitCursor(true);
                        this.WriteChangesOnline(this.objVenCube);
                        Globals.SetWaitCursor(false);
                    }
                    else
                    {
                        // Devices are handled one after another. Declining the pending-job
                        // question for one device does not stop the next, because each call
                        // decides on its own.
                        foreach (ClassVenCube vc in Globals.ListSelectedVencubesForMassUpdate)
                        {
                            Globals.SetWaitCursor(true);
                            this.WriteChangesOnline(vc);
                            Globals.SetWaitCursor(false);
                        }
                    }
                }
                else
                {
                    Globals.SetWaitCursor(true);
                    this.WriteChanges();
                    Globals.SetWaitCursor(false);
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "cmbWriteChanges_Click", "");
            }
        }

        /// <summary>
        /// Loads a list from a text file: each line goes to DefineDataTableEVA99, followed by the
        /// same reload steps as a device read. Cancelling the dialog does nothing, and read errors
        /// are shown in a message box.
        /// </summary>
        private void btnReadFile_Click(object sender, EventArgs e)
        {
            try
            {
                string[] fileContent;
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "txt files (*.txt)|*.txt";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        fileContent = File.ReadAllLines(openFileDialog1.FileName);
                        this.dtc.DefineDataTableEVA99(fileContent, ref dt_EVA99);
                        // The loaded list becomes the snapshot, as after a read from the VenCube.
                        dt_EVA99_Org = dt_EVA99.Copy();
                        this.InitializeControls(dt_EVA99);

                        this.dt_EVA99.AcceptChanges();
                        dg_EVA99.DataSource = null;
                        dg_EVA99.DataSource = dt_EVA99;

                        dt_CHG_EVA99 = null;
                        dt_CHG_EVA99 = dt_EVA99.GetChanges();
                        dgCHG_EVA99.DataSource = dt_CHG_EVA99;

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                }




            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "btnReadFile_Click", "");
            }
        }

        /// <summary>
        /// Loads the blank template from Templates_Blank_EVA_List next to the executable. It has no
        /// catch of its own, so a missing file is caught by frmEVA99_Load.
        /// </summary>
        private void Load_Blank_EVA_Template()
        {
            string filename = Application.StartupPath + "\\Templates_Blank_EVA_List\\EVA99 Blank_Template.txt";

            string[] fileContent;
            fileContent = File.ReadAllLines(filename);
            this.dtc.DefineDataTableEVA99(fileContent, ref dt_EVA99);
            dt_EVA99_Org = dt_EVA99.Copy();
            this.InitializeControls(dt_EVA99);

            this.dt_EVA99.AcceptChanges();
            dg_EVA99.DataSource = null;
            dg_EVA99.DataSource = dt_EVA99;

            dt_CHG_EVA99 = null;
            dt_CHG_EVA99 = dt_EVA99.GetChanges();
            dgCHG_EVA99.DataSource = dt_CHG_EVA99;
        }

        /// <summary>
        /// Writes the whole list to a file, sorted, with each row's escaped cells joined by '*'.
        /// Nothing happens when the table is null or empty, or when the dialog is cancelled.
        /// </summary>
        private void btnCreateConfigFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt_EVA99 != null)
                    if (dt_EVA99.Rows.Count > 0)
                    {
                        DataView dv = new DataView(dt_EVA99);
                        // Rows go into the file ordered by the three key columns. The sorted copy is
                        // written; dt_EVA99 stays as it is.
                        dv.Sort = "Column1,Column2,Column3 ASC";
                        DataTable dt_Sorted = dv.ToTable();

                        System.Windows.Forms.SaveFileDialog dlg1 = new System.Windows.Forms.SaveFileDialog();
                        dlg1.Title = ComPort;
                        dlg1.RestoreDirectory = true;
                        dlg1.Filter = "EVA files (*.txt)|*.txt";
                        dlg1.FilterIndex = 1;
                        dlg1.FileName = "EVA99 " + DateTime.Now.ToString("yyyyMMddhhmm") + ".txt";

                        if (dlg1.ShowDialog() == DialogResult.OK)
                        {
                            string[] split = new string[dt_Sorted.Rows.Count];

                            int ii = 0;
                            foreach (DataRow row in dt_Sorted.Rows)
                            {
                                foreach (DataColumn col in dt_Sorted.Columns)
                                {
                                    if (col.Caption.ToUpper() != "ROW_ID")
                                    {
                                        split[ii] += AddEscapeCharactersForSpecialCharacters(row, col) + "*";
                                    }
                                }
                                // Unlike the change files, TrimEnd removes every trailing '*', so
                                // empty cells at the end disappear. Example: MA5, AUTH, t1 and two
                                // empty cells give MA5*AUTH*t1*** and then MA5*AUTH*t1.
                                split[ii] = split[ii].TrimEnd('*');
                                split[ii] += Environment.NewLine;
                                // Here ii advances, so each row gets its own array element.
                                ii++;
                            }

                            Encoding enc = System.Text.Encoding.UTF8;

                            string vc_data = "";

                            foreach (string vc in split)
                            {
                                vc_data += vc;
                            }

                            File.WriteAllText(dlg1.FileName, vc_data);
                        }
                    }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "btnCreateConfigFile_Click", "");
            }
        }

        /// <summary>
        /// Writes the change rows to a file in the same line format as WriteChanges: escaped cells,
        /// one '*' cut per row. No file is offered when there are no changes.
        /// </summary>
        private void cmbSaveChanges_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt_CHG_EVA99 == null)
                {
                    this.dt_CHG_EVA99 = this.dt_EVA99.GetChanges();
                }

                if (dt_CHG_EVA99 != null)
                    if (dt_CHG_EVA99.Rows.Count > 0)
                    {
                        System.Windows.Forms.SaveFileDialog dlg1 = new System.Windows.Forms.SaveFileDialog();
                        dlg1.Title = ComPort;
                        dlg1.RestoreDirectory = true;
                        dlg1.Filter = "Changes files (*.txt)|*.txt";
                        dlg1.FilterIndex = 1;
                        dlg1.FileName = "ChangesEVA99 " + DateTime.Now.ToString("yyyyMMddhhmm") + ".txt";

                        if (dlg1.ShowDialog() == DialogResult.OK)
                        {
                            string[] split = new string[dt_CHG_EVA99.Rows.Count];

                            int ii = 0;
                            foreach (DataRow row in dt_CHG_EVA99.Rows)
                            {
                                foreach (DataColumn col in dt_CHG_EVA99.Columns)
                                {
                                    if (col.Caption.ToUpper() != "ROW_ID")
                                    {
                                        split[ii] += this.AddEscapeCharactersForSpecialCharacters(row, col) + "*";
                                    }
                                }
                                split[ii] = split[ii].Substring(0, split[ii].Length - 1);
                                split[ii] += System.Environment.NewLine;
                            }

                            Encoding enc = System.Text.Encoding.UTF8;

                            string vc_data = "";

                            foreach (string vc in split)
                            {
                                vc_data += vc;
                            }

                            File.WriteAllText(dlg1.FileName, vc_data);
                        }
                    }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "cmbSaveChanges_Click", "");
            }
        }

        /// <summary>
        /// Reads the list and saves it. Online, the lines are joined with newlines and written as
        /// UTF-8; offline, the relevant reply bytes are written as received. Both reads also reload
        /// the form. A failed online read returns null, and string.Join then throws, which the
        /// catch here logs.
        /// </summary>
        private void cmbReadEVA_2_Click(object sender, EventArgs e)
        {
            try
            {
                if (Globals.isOnlineMode)
                {
                    string[] result = this.ReadEva99_DirectOnline();
                    string vcContent = string.Join(Environment.NewLine, result);
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(vcContent);
                    List<byte> list = new List<byte>(bytes);
                    SaveFile(list);
                }
                else
                {
                    SaveFile(this.ReadEVA_99());
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "cmbReadEVA_2_Click", "");
            }
        }

        /// <summary>
        /// Sends a file as it is. Online, the text is decoded as UTF-8 and sent to the current
        /// device or to each mass-update device. Offline, the raw bytes are wrapped by
        /// GetWriteToVC_Command and sent while the port is open, followed by a message and a fresh
        /// read. The form's table changes only through that read.
        /// </summary>
        private void cmdWriteEVA_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "txt files (*.txt)|*.txt";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        byte[] raw = File.ReadAllBytes(openFileDialog1.FileName);

                        if (Globals.isOnlineMode)
                        {
                            string fileContent = System.Text.Encoding.UTF8.GetString(raw, 0, raw.Length);


                            if (Globals.ListSelectedVencubesForMassUpdate.Count == 0)
                            {
                                this.WriteFileContentOnline(this.objVenCube, fileContent);
                            }
                            else
                            {
                                foreach (ClassVenCube vc in Globals.ListSelectedVencubesForMassUpdate)
                                {
                                    this.WriteFileContentOnline(vc, fileContent);
                                }
                            }
                        }
                        else
                        {
                            if (rS232 != null)
                            {
                                if (rS232.port != null)
                                {
                                    if (rS232.port.IsOpen)
                                    {
                                        List<byte> myRequestToVC = this.rS232.GetWriteToVC_Command(JobType.Write_EVA, raw);

                                        this.rS232.WriteToDevice(myRequestToVC.ToArray(), 1);

                                        if (this.CommandResultStatus != State.Done) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                                        MessageBox.Show("Übertragung erfolgreich.");

                                        // The read afterwards replaces the table with what the
                                        // device now holds.
                                        this.ReadEVA_99();
                                    }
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
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }


            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "cmdWriteEVA_Click", "");
            }
        }

        /// <summary>
        /// Takes a changes file and sends it with the same steps as cmdWriteEVA_Click: unchanged
        /// text online, wrapped raw bytes over the serial port, then a fresh read.
        /// </summary>
        private void btnSubmitChanges_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "txt files (*.txt)|*.txt";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        byte[] raw = File.ReadAllBytes(openFileDialog1.FileName);
                        if (Globals.isOnlineMode)
                        {
                            string fileContent = System.Text.Encoding.UTF8.GetString(raw, 0, raw.Length);


                            if (Globals.ListSelectedVencubesForMassUpdate.Count == 0)
                            {
                                this.WriteFileContentOnline(this.objVenCube, fileContent);
                            }
                            else
                            {
                                foreach (ClassVenCube vc in Globals.ListSelectedVencubesForMassUpdate)
                                {
                                    this.WriteFileContentOnline(vc, fileContent);
                                }
                            }
                        }
                        else
                            if (rS232 != null)
                            {
                                if (rS232.port != null)
                                {
                                    if (rS232.port.IsOpen)
                                    {
                                        List<byte> myRequestToVC = this.rS232.GetWriteToVC_Command(JobType.Write_EVA, raw);

                                        this.rS232.WriteToDevice(myRequestToVC.ToArray(), 1);

                                        if (this.CommandResultStatus != State.Done) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                                        MessageBox.Show("Übertragung erfolgreich.");

                                        this.ReadEVA_99();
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
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }



            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "btnSubmitChanges_Click", "");
            }
        }

        #endregion
        #region Hilfsmethoden
        /// <summary>
        /// Outside editor mode, each device group is enabled only when its permission is granted.
        /// In editor mode both are disabled, so only the PC file group, which this method does not
        /// touch, stays usable.
        /// </summary>
        private void SetEditorMode()
        {
            try
            {
                if (!Globals.isEditorMode)
                {
                    if (Permissions.GetPermissionForSpecificControl(this, "groupBox7")) this.groupBox7.Enabled = true;
                    if (Permissions.GetPermissionForSpecificControl(this, "groupBox8")) this.groupBox8.Enabled = true;
                }
                else
                {
                    this.groupBox7.Enabled = false;
                    this.groupBox8.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "SetEditorMode", "");
            }
        }


        /// <summary>
        /// Names column 0 "Zeilen Nr" and columns 1 to 9 "Spalte n". Once any columns exist, at
        /// least ten are required; with fewer, the indexing throws and the catch logs it.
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
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "SetHeaderText", "");
            }
        }

        /// <summary>
        /// Runs on every rebind, including the null step, where the grid has no columns and
        /// SetHeaderText skips.
        /// </summary>
        private void dg_EVA99_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

        private void dgCHG_EVA99_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

        #endregion

        /// <summary>
        /// Discard: InitializeControls with the snapshot sets each control back to its original
        /// value. The change handlers write those values into dt_EVA99, and because each equals its
        /// iniVal, HandleChanges drops every row that is fully back to original. The counter and
        /// the label are then set to 0.
        /// </summary>
        private void cmdDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                this.InitializeControls(dt_EVA99_Org);
                this.intChangesAtStart = 0;
                string sChanges = "Änderungen: ";
                lblChanges.Text = sChanges + intChangesAtStart.ToString();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA99", "cmdClose_Click", "");
            }
        }

        /// <summary>
        /// Closing prompt. It is skipped while a Button is the active control. Otherwise, when
        /// changes are counted, Yes writes them through the same path as the send button, No
        /// discards them, and Cancel keeps the form open; the form closes after Yes and No.
        /// </summary>
        private void frmEVA99_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if ((this as Form).ActiveControl is Button)
                { }
                else
                {
                    if (intChangesAtStart > 0)
                    {
                        DialogResult dia = MessageBox.Show("Möchten Sie die Daten übernehmen?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dia == DialogResult.Yes)
                        {
                            // The handler runs synchronously, so the write and its read-back
                            // finish before the form closes.
                            cmbWriteChanges_Click(this, null);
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
                Globals.GetErrorMessageBox(ex, "frmEVA99", "frmAutomat_FormClosing", "");
            }
        }
    }
}
