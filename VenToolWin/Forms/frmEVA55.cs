/*
 * Edits a price table held in dt_EVA55 through a bound grid, plus two price-list selections kept
 * in one MA5/PLCD row of the dt_EVA50 table, and sends them to a VenCube either over a serial port
 * or online. One constructor sets up the serial mode with an RS232 object, the other the online
 * mode with a VenCube and WR. Grid edits pass through HandleChanges, which compares rows with the
 * dt_EVA55_Org snapshot and shows what is still changed in the second grid. The write paths join
 * each row's fields with '*', turn each row into three PC1 lines, send them and then read the
 * tables back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Formatting = Newtonsoft.Json.Formatting;
using Newtonsoft.Json.Linq;

namespace VenToolWin.Forms
{
    public partial class frmEVA55 : Form
    {
        /// <summary>
        /// Item type bound to cmbMA5_PLCD_01. The selection handler reads Value from the chosen
        /// item, and setMA5_PLCD_01 writes it into item 3 of the MA5/PLCD row of dt_EVA50.
        /// FillComboBoxes creates four of them, with Value "0" to "3".
        /// </summary>
        public class MA5_PLCD_01
        {
            public string Name { get; set; }
            public string Value { get; set; }
            public string EVA_50_Description { get; } = "Benutzte Preisliste Cash";
            public string EVA_50_Key { get; } = "MA5*PLCD*01";
        }

        /// <summary>
        /// Counterpart of MA5_PLCD_01 for cmbMA5_PLCD_02. Its Value goes into item 4 of the same
        /// MA5/PLCD row, so both combo boxes edit one shared DataRow.
        /// </summary>
        public class MA5_PLCD_02
        {
            public string Name { get; set; }
            public string Value { get; set; }
            public string EVA_50_Description { get; } = "Benutzte Preisliste Card";
            public string EVA_50_Key { get; } = "MA5*PLCD*02";
        }

        /// <summary>
        /// Set only by the online constructor and left null in serial mode. ExistsPendingJob, the
        /// online reads and WriteEVA_XX_Online dereference it, so those paths need the online
        /// constructor.
        /// </summary>
        WebReq WR;
        /// <summary>
        /// The VenCube this form shows and reads back. Writes go to it only when no VenCubes are
        /// selected for a mass update.
        /// </summary>
        ClassVenCube objVenCube;
        /// <summary>
        /// Holds the MA5/PLCD values that InitializeControls read from dt_EVA50. The two combo
        /// handlers do nothing while the matching property is still null. HandleChanges compares a
        /// new selection with it to decide whether the row may be back in its read state.
        /// </summary>
        public class InitialValues
        {
            public string MA5_PLCD_01 { get; set; }
            public string MA5_PLCD_02 { get; set; }
        }

        //Variables
        DataTable dt_EVA55_Org;
        /// <summary>
        /// The table bound to dg_EVA55. Both constructors store the caller's own DataTable object
        /// here, so edits land in it. Later reads and the file loader may replace it through the
        /// ref parameters of the dtc methods.
        /// </summary>
        DataTable dt_EVA55;
        /// <summary>
        /// Parsed EVA50 lines, filled by ReadEvaDirect or ReadEva50_DirectOnline. In serial editor
        /// mode no read happens, so it stays null and InitializeControls then does nothing.
        /// </summary>
        DataTable dt_EVA50;
        /// <summary>
        /// Result of dt_EVA55.GetChanges(), shown in dgCHG_EVA55, and null when nothing is changed.
        /// WriteChanges and WriteChangesOnline send only these rows, and they compute it themselves
        /// when it is null.
        /// </summary>
        DataTable dt_CHG_EVA55;
        /// <summary>
        /// Changed EVA50 rows. HandleChanges(DataRow, ...) sets it on every combo change, and the
        /// write paths set it when it is still null; nothing in this form sets it back to null
        /// after sending.
        /// </summary>
        DataTable dt_CHG_EVA50;
        /// <summary>
        /// Serial port wrapper given by the first constructor and null in online mode. The serial
        /// entry points check both it and its port for null before talking to the device.
        /// </summary>
        SerialDLL.RS232 rS232;
        /// <summary>
        /// This form reads it only as the title of the save dialog in cmdCreateConfigFile_Click.
        /// </summary>
        public string ComPort;
        /// <summary>
        /// Fixed request frames handed to rS232.ReadFromDevice. ReadEvaDirect uses this first one
        /// to read the EVA50 table; ReadEVA_55 uses the next one to read the EVA55 table.
        /// </summary>
        public byte[] Command_EVA50 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x32, 0x00, 0x54, 0x03 };
        public byte[] Command_EVA55 = new byte[] { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x37, 0x00, 0x59, 0x03 };
        private InitialValues iniVal = new InitialValues();
        /// <summary>
        /// Status of the latest serial reply, written only by On_RS232_ByteListReady. It starts as
        /// the cast of -1 and is not reset before a command, so each check after a device call
        /// reads whatever the latest event stored.
        /// </summary>
        private SerialDLL.State CommandResultStatus = (SerialDLL.State)(-1);
        /// <summary>
        /// Bytes of the latest reply; the event handler replaces the whole list. The read methods
        /// parse it only when it holds more than 6 bytes.
        /// </summary>
        public List<byte> ListByteDataReceived = new List<byte>();
        private bool FinishedEventReceived = false;
        /// <summary>
        /// Shared parser. The constructors give it dt_EVA50, the grid and dt_EVA55, and its
        /// DefineDataTable methods turn all file and device text into tables. They take the tables
        /// by ref, so they may replace the objects held in these fields.
        /// </summary>
        private DataTableCS dtc = new DataTableCS();
        /// <summary>
        /// These two lists are handed to the shared translation helpers, for the combo boxes and
        /// for the grid headers.
        /// </summary>
        private List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        private List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();
        /// <summary>
        /// Used only for the EVA_50_Description texts that InitializeControls puts on the labels
        /// above the two price-list combo boxes.
        /// </summary>
        private MA5_PLCD_01 objMA5_PLCD_01 = new MA5_PLCD_01();
        private MA5_PLCD_02 objMA5_PLCD_02 = new MA5_PLCD_02();

        /// <summary>
        /// Serial-mode constructor. It subscribes to the RS232 reply events, snapshots the caller's
        /// table and, unless in editor mode, reads EVA50 from the device. It then binds the grid
        /// and hides the pending-job label and reload button, which only the online path uses.
        /// </summary>
        public frmEVA55(DataTable p_dtEVA55, SerialDLL.RS232 p_rS232, string p_ComPort)
        {
            InitializeComponent();

            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);
            // The events are static, so they are not tied to p_rS232. The handlers only copy the
            // reply into fields that the read and write methods check after each device call.
            SerialDLL.RS232.OnClientByteListReady += new SerialDLL.RS232.OnByteListReady(On_RS232_ByteListReady);
            SerialDLL.RS232.OnClientError += new SerialDLL.RS232.OnError(On_RS232_Error);
            // Closing the form removes its handlers again, so a closed form receives no more replies.
            this.FormClosed += (s, a) => { SerialDLL.RS232.OnClientByteListReady -= On_RS232_ByteListReady; SerialDLL.RS232.OnClientError -= On_RS232_Error; };
            // Close does not end the constructor: the setup below still runs with an empty
            // license.
            if (Globals.GetLicense() == "") this.Close();

            try
            {
                Globals.HandlePermissions(this, toolTip1, true);
                Globals.HandleTranslations(this, toolTip1);
                rS232 = p_rS232;
                // Copy gives an independent snapshot. HandleChanges compares edited rows with it
                // to tell real edits from values that were typed back to what was read.
                dt_EVA55_Org = p_dtEVA55.Copy();
                dt_EVA55 = p_dtEVA55;
                
                if (!Globals.isEditorMode)
                {
                    // This runs before the dtc fields are set, so dtc.m_dt_EVA below receives the
                    // table this read produced; in editor mode dt_EVA50 stays null.
                    ReadEvaDirect();
                }

                // Binding raises DataSourceChanged, which sets the positional header texts and the
                // translations.
                dg_EVA55.DataSource = p_dtEVA55;
                dg_EVA55.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dtc.m_dt_EVA = dt_EVA50;
                dtc.m_dg = dg_EVA55;
                dtc.m_dt_EVA55 = dt_EVA55;
                lblPendingJobs.Visible = false;
                cmdReload.Visible = false;
               
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 95, ".ctor");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "frmEVA55");
            }
            // This runs after the try block, so version permissions are applied even when the
            // setup above failed.
            if (!Globals.isEditorMode)
            {
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
        }

        /// <summary>
        /// Online-mode constructor. It subscribes no serial events, and EVA50 comes from the file
        /// of the VenCube's latest EVA50 job instead of a port. It shows the pending-job label and
        /// the reload button, which the serial constructor hides.
        /// </summary>
        public frmEVA55(DataTable p_dtEVA55, ClassVenCube p_objVenCube, WebReq p_WR)
        {
            InitializeComponent();
            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);
            objVenCube = p_objVenCube;
            WR = p_WR;
            if (Globals.GetLicense() == "") this.Close();

            try
            {
                Globals.HandlePermissions(this, toolTip1, true);
                dt_EVA55_Org = p_dtEVA55.Copy();
                dt_EVA55 = p_dtEVA55;
                // The method catches its own errors, so on failure dt_EVA50 may stay null and the
                // setup below still runs.
                ReadEva50_DirectOnline();
                dg_EVA55.DataSource = p_dtEVA55;
                dg_EVA55.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dtc.m_dt_EVA = dt_EVA50;
                dtc.m_dg = dg_EVA55;
                dtc.m_dt_EVA55 = dt_EVA55;
                dtc.SetHeader(p_dtEVA55);

                lblPendingJobs.Visible = true;
                // The return value is ignored here; the call is made for the label text it sets.
                ExistsPendingJob();
                cmdReload.Visible = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 151, ".ctor");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "frmEVA55");
            }
            if (!Globals.isEditorMode)
            {
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
        }

        /// <summary>
        /// A right click opens the permission dialog for the clicked control at the mouse position,
        /// but only when Globals.License_Value is "5"; left and middle clicks do nothing. This is
        /// one of the two handlers given to Globals.AddPermissionEventHandlers.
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
                                frmCtrlPermission frm = new frmCtrlPermission((Control)sender, this.toolTip1);
                                frm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                                frm.ShowDialog();
                            }
                            break;
                        }
                    case MouseButtons.Left:
                        {
                            break;
                        }
                    case MouseButtons.Middle:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 181, "Form_MouseDown");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "Form_MouseDown");
            }
        }

        /// <summary>
        /// Menu-item version of Form_MouseDown with the same right-click and license check. Here
        /// the sender must be a ToolStripMenuItem, and the dialog gets both the form and the item.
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
                                frmCtrlPermission frm = new frmCtrlPermission(this, (ToolStripMenuItem)sender, this.toolTip1);
                                frm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                                frm.ShowDialog();
                            }
                            break;
                        }
                    case MouseButtons.Left:
                        {
                            break;
                        }
                    case MouseButtons.Middle:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 211, "tsmiMenu_MouseDown");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "tsmiMenu_MouseDown");
            }
        }

        /// <summary>
        /// Asks for pending jobs of this VenCube with the arguments "55" and "50" and shows the
        /// count in lblPendingJobs: crimson text for one or more jobs, normal text for none. It
        /// returns true when jobs exist and false when there are none. It also returns true when
        /// the query throws, because bReturn starts as true.
        /// </summary>
        private bool ExistsPendingJob()
        {
            bool bReturn = true;
            try
            {
                WR.GetPendingEvaXXJobs(objVenCube.id, "55", "50");
                if (WR.List_PendingEvaXXJobs.Count > 0)
                {
                    lblPendingJobs.ForeColor = Color.Crimson;
                    if (WR.List_PendingEvaXXJobs.Count == 1)
                    {
                        lblPendingJobs.Text = "Für diesen VenCube existiert bereits ein Job in der Warteschlange.";
                    }
                    else
                    {
                        // Example: three pending jobs give a text ending in "bereits 3 in der
                        // Warteschlange.".
                        lblPendingJobs.Text = "Für diesen VenCube existieren bereits " + WR.List_PendingEvaXXJobs.Count.ToString() + " in der Warteschlange.";
                    }

                    bReturn = true;
                }
                else
                {
                    lblPendingJobs.ForeColor = SystemColors.ControlText;
                    lblPendingJobs.Text = "Für diesen VenCube existieren keine Jobs in der Warteschlange.";
                    bReturn = false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 244, "ExistsPendingJob");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "ExistsPendingJob");
            }
            // This also runs after the catch, so the list is emptied even after an error; callers
            // get only the bool and the label text.
            WR.List_PendingEvaXXJobs.Clear();
            return bReturn;
        }

        /// <summary>
        /// Stores the reply list itself, its status and a flag, and does nothing else. Nothing in
        /// the UI changes until a read or write method inspects these fields.
        /// </summary>
        private void On_RS232_ByteListReady(List<byte> pReceivedByteList, SerialDLL.State pStatus)
        {
            this.ListByteDataReceived = pReceivedByteList;
            this.CommandResultStatus = pStatus;
            this.FinishedEventReceived = true;
        }
        /// <summary>
        /// Device errors are only shown to the user; the status field is left as it is.
        /// </summary>
        private void On_RS232_Error(Exception ex)
        {
            MessageBox.Show(ex.Message.ToString());
        }      

        /// <summary>
        /// Binds the same four choices to both price-list combo boxes: "Standard" with Value "0"
        /// and three price lists with "1" to "3". It then applies and writes their translations. It
        /// runs from the Load handler before InitializeControls, so the items exist when that
        /// method selects a value, and any selection event raised while binding is ignored because
        /// iniVal is still null.
        /// </summary>
        private void FillComboBoxes()
        {
            List<MA5_PLCD_01> lstMA5_PLCD_01 = new List<MA5_PLCD_01>()
            {
                new MA5_PLCD_01() { Name="Standard", Value="0",  },
                new MA5_PLCD_01() { Name="Preisliste 1", Value="1", },
                new MA5_PLCD_01() { Name="Preisliste 2", Value="2", },
                new MA5_PLCD_01() { Name="Preisliste 3", Value="3", }
            };
            Globals.SetCMB_Datasource(cmbMA5_PLCD_01, lstMA5_PLCD_01);
            List<MA5_PLCD_02> lstMA5_PLCD_02 = new List<MA5_PLCD_02>()
            {
                new MA5_PLCD_02() { Name="Standard", Value="0",  },
                new MA5_PLCD_02() { Name="Preisliste 1", Value="1", },
                new MA5_PLCD_02() { Name="Preisliste 2", Value="2", },
                new MA5_PLCD_02() { Name="Preisliste 3", Value="3", }
            };
            Globals.SetCMB_Datasource(cmbMA5_PLCD_02, lstMA5_PLCD_02);

            Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);
            Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);
        }
        /// <summary>
        /// Writes the chosen value into item 3 of the first MA5/PLCD row of dt_EVA50, then lets
        /// HandleChanges decide whether that row still counts as changed; without such a row
        /// nothing is written. Example: the read value is "0" and the user picks "Preisliste 2", so
        /// item 3 becomes "2" and dt_CHG_EVA50 holds the row. Picking "Standard" again matches
        /// iniVal and makes CheckChanges test the whole row.
        /// </summary>
        private void setMA5_PLCD_01(string value)
        {
            try
            {
                DataRow[] dr_EVA = dt_EVA50.Select("Column1 = 'MA5' AND Column2 = 'PLCD'");
                if (dr_EVA.Count() > 0)
                {
                    DataRow dr = dr_EVA[0];
                    dr[3] = value.ToString();
                    HandleChanges(dr, iniVal.MA5_PLCD_01, value);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 325, "setMA5_PLCD_01");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "setMA5_PLCD_01");
            }
        }

        /// <summary>
        /// Same as setMA5_PLCD_01, but for item 4. Both combo boxes edit the same row, so returning
        /// one of them to its read value clears the row only when the other one also matches its
        /// read value.
        /// </summary>
        private void setMA5_PLCD_02(string value)
        {
            try
            {
                DataRow[] dr_EVA = dt_EVA50.Select("Column1 = 'MA5' AND Column2 = 'PLCD'");
                if (dr_EVA.Count() > 0)
                {
                    DataRow dr = dr_EVA[0];
                    dr[4] = value.ToString();
                    HandleChanges(dr, iniVal.MA5_PLCD_02, value);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 344, "setMA5_PLCD_02");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "setMA5_PLCD_02");
            }
        }

        /// <summary>
        /// Only a value equal to the one read triggers CheckChanges, because only then can the row
        /// be back in its read state. In every case dt_CHG_EVA50 is rebuilt from dt_EVA50, and it
        /// is null when the table has no changes.
        /// </summary>
        private void HandleChanges(DataRow pRow, string initialVal, string value)
        {
            try
            {
                if (initialVal == value)
                {
                    CheckChanges(pRow);
                }
                dt_CHG_EVA50 = dt_EVA50.GetChanges();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 362, "HandleChanges");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "HandleChanges");
            }
        }

        /// <summary>
        /// Compares the Original and Current version of every item as strings, and rejects the
        /// row's changes when none differ, which removes the row from GetChanges. A row with no
        /// Original version, such as an added one, makes the indexer throw and ends in the catch.
        /// </summary>
        private void CheckChanges(DataRow pRow)
        {
            try
            {
                bool wasEdited = false;
                for (int i = 0; i < pRow.ItemArray.Length; i++)
                {
                    if (pRow[i, DataRowVersion.Original].ToString() != pRow[i, DataRowVersion.Current].ToString())
                    {
                        wasEdited = true;
                    }
                }
                // Example: item 3 went from "0" to "2" and back to "0" while item 4 was untouched.
                // All pairs match, so RejectChanges sets the row back to Unchanged.
                if (!wasEdited) pRow.RejectChanges();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 386, "CheckChanges");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "CheckChanges");
            }
        }

        /// <summary>
        /// In both grids, hides Row_ID, Column1, Column3, Column7, Column8 and Column9 by name,
        /// plus every column from index 10 on. Each grid is handled only when it has rows. A
        /// missing column name throws into the catch, which also leaves the second grid untouched.
        /// </summary>
        private void ConfigureDatagrids()
        {
            try
            {
                if (dt_EVA55 != null && dt_EVA55.Rows.Count > 0)
                {
                    dg_EVA55.Columns["Row_ID"].Visible = false;
                    dg_EVA55.Columns["Column1"].Visible = false;
                    dg_EVA55.Columns["Column3"].Visible = false;
                    dg_EVA55.Columns["Column7"].Visible = false;
                    dg_EVA55.Columns["Column8"].Visible = false;
                    dg_EVA55.Columns["Column9"].Visible = false;
                    dg_EVA55.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                    for (int i = 0; i < dg_EVA55.Columns.Count; i++)
                    {
                        if (i > 9) dg_EVA55.Columns[i].Visible = false;
                    }
                }
                // The change grid is checked by its own row count, so this depends on dgCHG_EVA55
                // being bound to dt_CHG_EVA55 before the call.
                if (dt_CHG_EVA55 != null && dgCHG_EVA55.Rows.Count > 0)
                {
                    dgCHG_EVA55.Columns["Row_ID"].Visible = false;
                    dgCHG_EVA55.Columns["Column1"].Visible = false;
                    dgCHG_EVA55.Columns["Column3"].Visible = false;
                    dgCHG_EVA55.Columns["Column7"].Visible = false;
                    dgCHG_EVA55.Columns["Column8"].Visible = false;
                    dgCHG_EVA55.Columns["Column9"].Visible = false;
                    dgCHG_EVA55.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    for (int i = 0; i < dgCHG_EVA55.Columns.Count; i++)
                    {
                        if (i > 9) dgCHG_EVA55.Columns[i].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 443, "ConfigureDatagrids");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "ConfigureDatagrids");
            }
        }

        /// <summary>
        /// Sets header texts by position for the first ten columns. A grid with at least one but
        /// fewer than ten columns throws at the first missing index, and the catch leaves the
        /// remaining headers unset. Indexes 4 to 6 get "Preis 1" to "Preis 3", which are the
        /// columns that cmbCopy_SelectedIndexChanged copies between.
        /// </summary>
        private void SetHeaderText(DataGridView p_dg)
        {
            try
            {
                if (p_dg.Columns.Count > 0)
                {
                    p_dg.Columns[0].HeaderText = "Zeilen Nr";
                    p_dg.Columns[1].HeaderText = "Spalte 1";
                    p_dg.Columns[2].HeaderText = "Anwahl";
                    p_dg.Columns[3].HeaderText = "Spalte 3";
                    p_dg.Columns[4].HeaderText = "Preis 1";
                    p_dg.Columns[5].HeaderText = "Preis 2";
                    p_dg.Columns[6].HeaderText = "Preis 3";
                    p_dg.Columns[7].HeaderText = "Spalte 7";
                    p_dg.Columns[8].HeaderText = "Spalte 8";
                    p_dg.Columns[9].HeaderText = "Spalte 9";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 478, "SetHeaderText");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "SetHeaderText");
            }
        }

        /// <summary>
        /// The order matters: the combo boxes must have their items before InitializeControls
        /// selects values in them, and SetEditorMode runs last.
        /// </summary>
        private void frmEVA55_Load(object sender, EventArgs e)
        {
            ConfigureDatagrids();
            FillComboBoxes();
            Globals.FillComboBoxesWithTranslation(this);
            InitializeControls();
            SetEditorMode();
        }


        /// <summary>
        /// Rebuilds the change table after an edit. For each changed row it looks up the same
        /// Row_ID in dt_EVA55 and in the dt_EVA55_Org snapshot, and resets the row to Unchanged
        /// when every field matches the snapshot as a string. The remaining changes are then shown
        /// in dgCHG_EVA55. When GetChanges finds nothing at all, the change grid keeps its previous
        /// source.
        /// </summary>
        private void HandleChanges()
        {
            try
            {
                if (dt_EVA55 != null)
                {
                    dt_CHG_EVA55 = dt_EVA55.GetChanges();

                    if (dt_CHG_EVA55 != null)
                    {
                        foreach (DataRow drCHG in dt_CHG_EVA55.Rows)
                        {
                            foreach (DataRow dr in dt_EVA55.Rows)
                            {
                                if (dr["Row_ID"].ToString() == drCHG["Row_ID"].ToString())
                                {
                                    // Altes Dataset holen von DataTable vor Änderungen
                                    DataRow[] select = dt_EVA55_Org.Select("Row_ID = " + drCHG["Row_ID"]?.ToString());

                                    // Alle Felder vergleichen und prüfen, ob wirklich Änderungen vorhanden sind
                                    object[] fieldsNew = drCHG.ItemArray;
                                    // select[0] requires the Row_ID to exist in the snapshot; a
                                    // Row_ID missing there throws, and the catch skips the rest of
                                    // the refresh.
                                    object[] fieldsOld = select[0].ItemArray;
                                    bool equal = true;
                                    // The comparison is against the snapshot, not the row's own
                                    // Original version. It is done on string forms, so 150 and
                                    // "150" count as equal.
                                    for (int i = 0; i < fieldsNew.Length; i++)
                                    {
                                        if (fieldsNew[i].ToString() != fieldsOld[i].ToString())
                                        {
                                            equal = false;
                                        }
                                    }

                                    if (equal)
                                    {
                                        // RejectChanges, then copying each Original value back and
                                        // calling AcceptChanges, leaves the row Unchanged with its
                                        // read values, so GetChanges below no longer returns it.
                                        dr.RejectChanges();
                                        foreach (DataColumn dataColumn in dt_EVA55.Columns)
                                        {
                                            dr[dataColumn] = dr[dataColumn, DataRowVersion.Original];
                                        }
                                        dr.AcceptChanges();
                                    }
                                    // Row_IDs are taken as unique: the first match ends the inner
                                    // loop.
                                    break;
                                }
                            }
                        }
                        dt_CHG_EVA55 = dt_EVA55.GetChanges();
                        dgCHG_EVA55.DataSource = dt_CHG_EVA55;

                        ConfigureDatagrids();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 563, "HandleChanges");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "HandleChanges");
            }
        }

        /// <summary>
        /// Each finished cell edit refreshes the change table and the change grid.
        /// </summary>
        private void dg_EVA55_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            HandleChanges();
        }

        /// <summary>
        /// Sends the changed EVA50 rows. Every column except those captioned ID or Row_ID, in any
        /// letter case, is joined with '*'; the last '*' is cut off and a line break added, so
        /// values MA5, PLCD, 2, 1 give "MA5*PLCD*2*1". dt_CHG_EVA50 must not be null, and callers
        /// check that first. Online the text goes to WriteEVA_XX_Online as an EVA50 file; on the
        /// serial port it is written and the table is read back.
        /// </summary>
        private void Handle_Changes_EVA_50(ClassVenCube p_vc = null)
        {
            try
            {
                // 2. File senden
                if (dt_CHG_EVA50.Rows.Count > 0)
                {
                    string[] strArrRows = new string[dt_CHG_EVA50.Rows.Count];
                    int rindex = 0;
                    foreach (DataRow row in dt_CHG_EVA50.Rows)
                    {
                        foreach (DataColumn col in dt_CHG_EVA50.Columns)
                        {
                            if (col.Caption.ToUpper() != "ID".ToUpper() && col.Caption.ToUpper() != "Row_ID".ToUpper())
                                strArrRows[rindex] += row[col].ToString() + "*";
                        }
                        // Substring removes the final '*'. A row whose columns are all excluded
                        // leaves the entry null, and the call throws into the catch.
                        strArrRows[rindex] = strArrRows[rindex].Substring(0, strArrRows[rindex].Length - 1);
                        strArrRows[rindex] += Environment.NewLine;
                    }

                    var encoding1 = System.Text.Encoding.UTF8;
                    string strContent = "";
                    foreach (string s in strArrRows)
                    {
                        strContent += s;
                    }

                    // On the serial port the table is read back after writing, so the controls reflect
                    // the newly read state. Online it is read back once after all VenCubes (ReadBackOnline).
                    if (Globals.isOnlineMode)
                    {
                        //Write to VenCube
                        WriteEVA_XX_Online(strContent, "50", p_vc);
                    }
                    else
                    {
                        List<byte> WriteCommand = rS232.GetWriteToVC_Command(SerialDLL.JobType.Write_EVA, strContent);
                        rS232.WriteToDevice(WriteCommand.ToArray(), 1);
                        // The check reads the field that the reply event set. On a mismatch the
                        // user only sees a message, and the read-back still runs.
                        if (CommandResultStatus != SerialDLL.State.Completed) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                        // Reading back replaces dt_EVA50, and InitializeControls then sets the
                        // combo boxes and iniVal from the device's state.
                        ReadEvaDirect();
                        InitializeControls();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 638, "Handle_Changes_EVA_50");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "Handle_Changes_EVA_50");
            }
        }

        /// <summary>
        /// Fetches, through WR, the EVA50 file of this VenCube's latest EVA50 job and parses it
        /// into dt_EVA50. Lines are split on "\r\n" with empty entries kept, unlike the serial
        /// read, so a trailing line break reaches DefineDataTable as an empty last line.
        /// </summary>
        private void ReadEva50_DirectOnline()
        {
            Globals.SetWaitCursor(true);
            try
            {
                WR.Get_ValidUntil();
                WR.Get_LatestEVA50_JobID(objVenCube.id);
                WR.Get_EVA_XX_File(WR.objLatestEVA50.LatestEVA50_jobID, "50");
                string EVA50File = WR.objGetEva_50.EVA_50_File.ToString();
                string[] sep = { "\r\n" };
                string[] lines = WR.objGetEva_50.EVA_50_File.Split(sep, StringSplitOptions.None);
                dtc.DefineDataTable(lines, ref dt_EVA50);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 665, "ReadEva50_DirectOnline");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "ReadEva50_DirectOnline");
            }
            // This runs after the catch, so the wait cursor is reset on failure too.
            Globals.SetWaitCursor(false);
        }
        /// <summary>
        /// Serial read of EVA50. It sends Command_EVA50, checks the stored status, and trims the
        /// stored reply with FitArrayToRelevantInformation only when it has more than 6 bytes. The
        /// bytes are decoded as UTF-8 and split into non-empty lines for DefineDataTable; a reply
        /// of 6 bytes or fewer yields an empty line array.
        /// </summary>
        private void ReadEvaDirect()
        {
            try
            {
                Globals.SetWaitCursor(true);

                if (rS232 != null && rS232.port != null)
                {
                    List<byte> ReceivedBytes = new List<byte>();
                    rS232.ReadFromDevice(Command_EVA50,999999);
                    if (CommandResultStatus != SerialDLL.State.Completed) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                    List<byte> lstReceivedBytes = new List<byte>();
                    if(ListByteDataReceived.Count() > 6)
                   {
                       lstReceivedBytes = rS232.FitArrayToRelevantInformation(ListByteDataReceived);
                       ReceivedBytes.AddRange(lstReceivedBytes);
                    }

                    string[] separators = null;
                    string strByteToString = Encoding.UTF8.GetString(lstReceivedBytes.ToArray(), 0, lstReceivedBytes.ToArray().Length);
                    separators = null;
                    // Example: "A*B\r\nC*D\r\n" becomes the two lines "A*B" and "C*D"; the empty
                    // piece between CR and LF is dropped by RemoveEmptyEntries.
                    separators = strByteToString.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);                                                                                  
                    dtc.DefineDataTable(separators, ref dt_EVA50);
                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Globals.SetWaitCursor(false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 706, "ReadEvaDirect");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "ReadEvaDirect");
            }
        }

        /// <summary>
        /// Serial write of the whole price table. Every row of dt_EVA55, changed or not, becomes
        /// three PC1 lines; the lines are joined with line breaks, sent in one write command, and
        /// EVA55 is read back. Pending EVA50 changes are sent afterwards through
        /// Handle_Changes_EVA_50, even when dt_EVA55 has no rows.
        /// </summary>
        private void WriteConfig()
        {
            try
            {
                if (rS232 != null && rS232.port != null)
                {
                    Globals.SetWaitCursor(true);

                    if (dt_EVA55 != null && dt_EVA55.Rows.Count > 0)
                    {
                        if (dt_EVA55.Rows.Count > 0)
                        {
                            try
                            {
                                string[] strArrRows = new string[dt_EVA55.Rows.Count];
                                List<string> PC1 = new List<string>();
                                int rindex = 0;
                                // Example: two rows yield six PC1 lines in row order, three per
                                // row.
                                foreach (DataRow row in dt_EVA55.Rows)
                                {
                                    foreach (DataColumn col in dt_EVA55.Columns)
                                    {
                                        if (col.Caption.ToUpper() != "ID".ToUpper() && col.Caption.ToUpper() != "Row_ID".ToUpper())
                                            strArrRows[rindex] += row[col].ToString() + "*";
                                    }
                                    strArrRows[rindex] = strArrRows[rindex].Substring(0, strArrRows[rindex].Length - 1);
                                    strArrRows[rindex] += Environment.NewLine;
                                    PC1 = Convert_PA55_to_PC1_String(strArrRows[rindex], PC1);
                                    rindex++;
                                }

                                var encoding1 = System.Text.Encoding.UTF8;
                                string content = "";
                                foreach (string s in PC1)
                                {
                                    content += s + Environment.NewLine;
                                }

                                List<byte> WriteCommand = rS232.GetWriteToVC_Command(SerialDLL.JobType.Write_EVA, content);
                                rS232.WriteToDevice(WriteCommand.ToArray(), 1);
                                if (CommandResultStatus != SerialDLL.State.Completed) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                                // Reading back replaces dt_EVA55 and its snapshot and recomputes
                                // the change table from the device's data.
                                ReadEVA_55();

                            }
                            catch (Exception er)
                            {
                                MessageBox.Show("Error: Could not read file from disk. Original error: " + er.Message);
                            }
                            finally
                            {
                                Globals.SetWaitCursor(false);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Keine Änderungen zum senden vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                    // 2. write EVA 50
                    if (dt_CHG_EVA50 == null)
                    {
                        // Computed here only if no combo change has set it yet.
                        dt_CHG_EVA50 = dt_EVA50.GetChanges();
                    }

                    if (dt_CHG_EVA50 != null && dt_CHG_EVA50.Rows.Count > 0)
                    {
                        Handle_Changes_EVA_50();
                    }
                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1743, "WriteConfig");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "cmdWriteEVA_Click");
            }
        }

        /// <summary>
        /// Online read of EVA55. The file of the latest EVA55 job is fetched only when
        /// Get_LatestEVA55_JobID returns true. The rows of dt_EVA55 are cleared and the non-empty
        /// lines parsed into dt_EVA55 and its snapshot. The grid is rebound, and the change grid is
        /// bound to what GetChanges returns, or cleared when it returns null.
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
                    string EVA55File = WR.objGetEva_55.EVA_55_File.ToString();
                    string[] separators = WR.objGetEva_55.EVA_55_File.Split(new char[] { '\r','\n' }, StringSplitOptions.RemoveEmptyEntries);

                    // Clear empties the current table object itself, which may still be the table
                    // the caller passed in.
                    dt_EVA55.Clear();
                    
                    dtc.DefineDataTableEVA55(separators, ref dt_EVA55, ref dt_EVA55_Org);

                    dg_EVA55.DataSource = dt_EVA55;

                    dt_CHG_EVA55 = null;
                    dt_CHG_EVA55 = dt_EVA55.GetChanges();
                    if (dt_CHG_EVA55 != null)
                    {
                        dgCHG_EVA55.DataSource = dt_CHG_EVA55;
                    }       
                    else
                    {
                        dgCHG_EVA55.DataSource = null;
                    }

                    ConfigureDatagrids();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 744, "ReadEva55_DirectOnline");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "ReadEva55_DirectOnline");
            }
            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// Serial read of EVA55, built like ReadEvaDirect but with Command_EVA55 and
        /// DefineDataTableEVA55, which fills dt_EVA55 and dt_EVA55_Org. The grids are then rebound
        /// and ConfigureDatagrids runs. Unlike the online read, it does not clear dt_EVA55 first.
        /// </summary>
        private void ReadEVA_55()
        {
            try
            {
                Globals.SetWaitCursor(true);

                if (rS232 != null && rS232.port != null)
                {
                    List<byte> ReceivedBytes = new List<byte>();
                    rS232.ReadFromDevice(Command_EVA55, 999999);
                    if (CommandResultStatus != SerialDLL.State.Completed) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                    List<byte> lstReceivedBytes = new List<byte>();
                    if (ListByteDataReceived.Count() > 6)
                    {
                        lstReceivedBytes = rS232.FitArrayToRelevantInformation(ListByteDataReceived);
                        ReceivedBytes.AddRange(lstReceivedBytes);
                    }

                    string[] separators = null;
                    string strByteToString = Encoding.UTF8.GetString(lstReceivedBytes.ToArray(), 0, lstReceivedBytes.ToArray().Length);
                    separators = null;
                    separators = strByteToString.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    dtc.DefineDataTableEVA55(separators, ref dt_EVA55, ref dt_EVA55_Org);

                    // Setting null first makes the grid rebind, and raise DataSourceChanged for
                    // the header texts, even when dt_EVA55 is still the same object.
                    dg_EVA55.DataSource = null;
                    dg_EVA55.DataSource = dt_EVA55;

                    dt_CHG_EVA55 = null;
                    dt_CHG_EVA55 = dt_EVA55.GetChanges();
                    if (dt_CHG_EVA55 != null)
                    {
                        dgCHG_EVA55.DataSource = dt_CHG_EVA55;
                    }
                    else
                    {
                        dgCHG_EVA55.DataSource = null;
                    }
                    ConfigureDatagrids();

                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Globals.SetWaitCursor(false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 847, "ReadEVA_55");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "ReadEVA_55");
            }
        }

        /// <summary>
        /// Turns one '*'-separated row into three PC1 lines, appends them to PC1 and returns that
        /// list. It uses fields 1, 3, 4 and 5, counted from 0. Example: "PA55*1*0*12*150*" gives
        /// "PC1*1*1*12*", "PC1*2*1*150*" and "PC1*3*1**". A row with fewer than six fields throws,
        /// is logged and adds nothing.
        /// </summary>
        private List<string> Convert_PA55_to_PC1_String(string strPA55, List<string> PC1)
        {
            string[] strLineContent = null;
            try
            {
                strLineContent = strPA55.Split(new char[] { '*' });
                string sIndex = strLineContent[1];
                string sAnwahl = strLineContent[3];
                string sPreis1 = strLineContent[4];
                string sPreis2 = strLineContent[5];
                string strPC1_1 = "";
                string strPC1_2 = "";
                string strPC1_3 = "";
                strPC1_1 = "PC1*1*" + sIndex + "*" + sAnwahl + "*";
                strPC1_2 = "PC1*2*" + sIndex + "*" + sPreis1 + "*";
                strPC1_3 = "PC1*3*" + sIndex + "*" + sPreis2 + "*";

                PC1.Add(strPC1_1);
                PC1.Add(strPC1_2);
                PC1.Add(strPC1_3);
                return PC1;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1063, "Convert_PA55_to_PC1_String");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "Convert_PA55_to_PC1_String");
                return PC1;
            }
        }

        /// <summary>
        /// Every cell of dg_EVA55, in any column, must hold a whole number from 0 to 9999, or
        /// Cancel keeps focus in the cell. Examples: "150" passes, while "-1", "10000", "1.5" and
        /// an empty cell are rejected and the row shows the error text.
        /// </summary>
        private void dg_EVA55_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Rows flagged as new are not validated.
                if (dg_EVA55.Rows[e.RowIndex].IsNewRow) { return; }

                int price;
                if (!int.TryParse(e.FormattedValue.ToString(), out price) || price < 0 || price > 9999)
                {
                    e.Cancel = true;
                    dg_EVA55.Rows[e.RowIndex].ErrorText = "Der Wert muss eine positive ganze Zahl und kleiner 10000 sein.";
                }
                else
                {
                    dg_EVA55.Rows[e.RowIndex].ErrorText = null;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1083, "dg_EVA55_CellValidating");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "dg_EVA55_CellValidating");
            }
        }

        /// <summary>
        /// Exports dt_EVA55 as PC1 lines to a chosen file, then reloads the table from that file.
        /// Outside editor mode it refuses while dt_EVA55 has changes; in editor mode the changes
        /// are accepted first, so they become the exported state. Rows are written in Row_ID order,
        /// and the reloaded table is accepted, so the change grid ends up empty.
        /// </summary>
        private void cmdCreateConfigFile_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> PC1 = new List<string>();

                if (dt_EVA55 != null)
                {
                    // In editor mode the edited table is accepted as it is, so the change check
                    // below lets the export go ahead.
                    if (Globals.isEditorMode)
                    {
                        dt_EVA55.AcceptChanges();
                        dg_EVA55.DataSource = null;
                        dg_EVA55.DataSource = dt_EVA55;
                        dt_CHG_EVA55 = null;
                        dt_CHG_EVA55 = dt_EVA55.GetChanges();
                        dgCHG_EVA55.DataSource = dt_CHG_EVA55;
                    }
                }

                // A null dt_EVA55 is not guarded here and ends in the catch.
                if (dt_EVA55.GetChanges() == null)
                {
                    if (dt_EVA55.Rows.Count > 0)
                    {
                        DataView dv = new DataView(dt_EVA55);
                        dv.Sort = " Row_ID ASC";
                        // ToTable builds a new, sorted table that is written to the file;
                        // dt_EVA55 and the grid's binding stay as they are until the reload below.
                        DataTable dt_Sorted = dv.ToTable();

                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Title = this.ComPort;
                        saveFileDialog.RestoreDirectory = true;
                        saveFileDialog.Filter = "EVA files (*.txt)|*.txt";
                        saveFileDialog.FilterIndex = 1;
                        // The name is "EVA55 " plus year, month, day, the hour in 12-hour form
                        // (hh) and the minutes, so a save at 14:05 ends in "0205.txt".
                        saveFileDialog.FileName = "EVA55 " + DateTime.Now.ToString("yyyyMMddhhmm") + ".txt";

                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            string[] strArrRows = new string[dt_Sorted.Rows.Count];
                            int rindex = 0;
                            foreach (DataRow row in dt_Sorted.Rows)
                            {
                                foreach (DataColumn col in dt_Sorted.Columns)
                                {
                                    if (col.Caption.ToUpper() != "ID".ToUpper() && col.Caption.ToUpper() != "Row_ID".ToUpper())
                                        strArrRows[rindex] += row[col].ToString() + "*";
                                }
                                // Only the last '*' is removed, as in the other write paths, so
                                // empty fields at the end of a row stay: "PA55*1*0*12*150**"
                                // becomes "PA55*1*0*12*150*", and the empty second price is still
                                // field 5 for Convert_PA55_to_PC1_String.
                                strArrRows[rindex] = strArrRows[rindex].Substring(0, strArrRows[rindex].Length - 1);

                                // Unlike the send paths, no line break is added to the row before
                                // conversion; line breaks come in only when the PC1 lines are
                                // joined.
                                PC1 = Convert_PA55_to_PC1_String(strArrRows[rindex], PC1);
                                rindex++;
                            }

                            var encoding1 = System.Text.Encoding.UTF8;
                            string content = "";
                            foreach (string s in PC1)
                            {
                                content += s + Environment.NewLine;
                            }

                            // The file is read back and parsed with the grid overload of
                            // DefineDataTableEVA55, so the grid shows the content as written to
                            // the file, not the table in memory.
                            File.WriteAllText(saveFileDialog.FileName, content);
                            var fileContent2 = File.ReadAllLines(saveFileDialog.FileName);

                            dtc.DefineDataTableEVA55(fileContent2, ref dt_EVA55, ref dt_EVA55_Org, ref dg_EVA55);

                            dt_EVA55.AcceptChanges();
                            dg_EVA55.DataSource = null;
                            dg_EVA55.DataSource = dt_EVA55;
                            dt_CHG_EVA55 = null;
                            dt_CHG_EVA55 = dt_EVA55.GetChanges();
                            dgCHG_EVA55.DataSource = dt_CHG_EVA55;

                            ConfigureDatagrids();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Es sind Änderungen vorhanden. Bitte zuerst speichern.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1179, "cmdCreateConfigFile_Click");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "cmdCreateConfigFile_Click");
            }
        }

        /// <summary>
        /// Loads a text file of EVA55 lines into dt_EVA55 and its snapshot. Errors are only shown,
        /// not logged.
        /// </summary>
        private void cmdReadFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "txt files (*.txt)|*.txt";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string[] fileContent = System.IO.File.ReadAllLines(openFileDialog.FileName);

                    dtc.DefineDataTableEVA55(fileContent, ref dt_EVA55, ref dt_EVA55_Org, ref dg_EVA55);

                    // AcceptChanges makes the loaded content the new baseline, so GetChanges below
                    // returns null and the change grid is cleared.
                    dt_EVA55.AcceptChanges();
                    dg_EVA55.DataSource = null;
                    dg_EVA55.DataSource = dt_EVA55;
                    dt_CHG_EVA55 = null;
                    dt_CHG_EVA55 = dt_EVA55.GetChanges();
                    dgCHG_EVA55.DataSource = dt_CHG_EVA55;

                    ConfigureDatagrids();
                }
                catch (Exception ex)
                {
                    Globals.GetErrorMessageBox(ex, "frmEVA55", "cmdReadFile_Click");
                }
            }
        }

        /// <summary>
        /// Reads a whole file that the user picks with the given filter. It returns null when the
        /// dialog is cancelled or the read fails.
        /// </summary>
        private byte[] ReadFile(string p_Filter)
        {
            byte[] buffer = null;
            Globals.SetWaitCursor(true);
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Filter = p_Filter;
            OpenFileDialog1.FilterIndex = 1;
            OpenFileDialog1.RestoreDirectory = true;
            Globals.SetWaitCursor(false);
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Globals.SetWaitCursor(true);
                try
                {
                    buffer = File.ReadAllBytes(OpenFileDialog1.FileName);
                }
                catch (Exception ex)
                {
                    Globals.SetWaitCursor(false);
                    System.Windows.Forms.MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
            return buffer;
        }



        /// <summary>
        /// Sends text as an EVA file to a VenCube and creates a job to read that EVA file back.
        /// When jobs for the VenCube and p_evanum are already pending, the user is asked first,
        /// with No as the default. NotSend stays true unless the answer is No, and only while it is
        /// true are the file sent and the job created.
        /// </summary>
        private void WriteEVA_XX_Online(string strContent, string p_evanum, ClassVenCube p_vc = null)
        {
            // In a mass update the file goes to the VenCube passed in, otherwise to the current one.
            ClassVenCube vc = p_vc ?? objVenCube;
            Globals.SetWaitCursor(true);
            bool NotSend = true;
            try
            {
                // The third argument is empty here, while ExistsPendingJob passes "50".
                WR.GetPendingEvaXXJobs(vc.id, p_evanum, "");
                if (WR.List_PendingEvaXXJobs.Count > 0)
                {
                    string msg = "There is already a pending request for reading out an EVA" + p_evanum + " File in Zenvoza Platform." + Environment.NewLine;
                    msg += "Do you want to proceed?";

                    var dialogResult = MessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    //Abbruch
                    if (dialogResult == DialogResult.No)
                    {
                        NotSend = false;
                    }
                }
                if(NotSend)
                { 
                    // Get_ValidUntil is called before sending, as in the online reads.
                    WR.Get_ValidUntil();
                    WR.Send_EVA_XX_File(vc.id, strContent);
                    WR.CreateJobID_For_Read_EVA_XX(vc.id, p_evanum);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1281, "WriteEVA_XX_Online");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "WriteEVA_XX_Online");
            }
            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// Deletes the price list with the fixed command text: online through WriteEVA_XX_Online as
        /// an EVA55 file, on the serial port as a write command. Both paths need dt_EVA55 to have
        /// rows, and both read EVA55 back afterwards.
        /// </summary>
        private void cmdDeletePricelist_Click(object sender, EventArgs e)
        {
            if (Globals.isOnlineMode)
            {
                try
                {
                    Globals.SetWaitCursor(true);

                    if (dt_EVA55 != null && dt_EVA55.Rows.Count > 0)
                    {
                      
                        string strCommand = "MA5*XDEL******1";

                        WriteEVA_XX_Online(strCommand, "55");
                        ReadEva55_DirectOnline();
 
                    }
                    else
                    {
                        MessageBox.Show("Es ist keine Preisliste zum löschen vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteToErrorLog(ex.Message.ToString(), 1308, "cmdDeletePricelist_Click");
                    Globals.GetErrorMessageBox(ex, "frmEVA55", "cmdDeletePricelist_Click");
                }
                Globals.SetWaitCursor(false);
            }
            else
            {
                try
                {
                    if (rS232 != null && rS232.port != null)
                    {
                        if (dt_EVA55 != null && dt_EVA55.Rows.Count > 0)
                        {
                            Globals.SetWaitCursor(true);
                            string strCommand = "MA5*XDEL******1";

                            List<byte> WriteCommand = rS232.GetWriteToVC_Command(SerialDLL.JobType.Write_EVA, strCommand);
                            rS232.WriteToDevice(WriteCommand.ToArray(), 1);
                            if (CommandResultStatus != SerialDLL.State.Completed) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                            // Waits 500 ms on the UI thread between the write and the read-back.
                            System.Threading.Thread.Sleep(500);
                            ReadEVA_55();
                        }
                        else
                        {
                            MessageBox.Show("Es ist keine Preisliste zum löschen vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteToErrorLog(ex.Message.ToString(), 1342, "cmdDeletePricelist_Click");
                    Globals.GetErrorMessageBox(ex, "frmEVA55", "cmdDeletePricelist_Click");
                }
                Globals.SetWaitCursor(false);
            }
        }

        /// <summary>
        /// Online, the changes go to the form's VenCube when no VenCubes are selected for a mass
        /// update, otherwise to each selected one, and the form's own VenCube is then read back
        /// once. In a mass update the form's VenCube gets nothing unless it is in the list.
        /// Example: three selected VenCubes give three sends of the same change rows and one
        /// read-back.
        /// </summary>
        private void cmdWriteChanges_Click(object sender, EventArgs e)
        {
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
                   ReadBackOnline();
               }
               else
               {
                   WriteChanges();
               }
        }

        /// <summary>
        /// Sends only the changed EVA55 rows, as PC1 lines, to p_vc, then any EVA50 changes, then
        /// refreshes the pending-job label. dt_CHG_EVA55 is not cleared after sending, so in a mass
        /// update every VenCube gets the same rows.
        /// </summary>
        private void WriteChangesOnline(ClassVenCube p_vc)
        {
            try
            {
                Globals.SetWaitCursor(true);

                // Computed here only when no edit has set it yet.
                if (dt_CHG_EVA55 == null)
                {
                    dt_CHG_EVA55 = dt_EVA55.GetChanges();
                    ConfigureDatagrids();
                }

                if (dt_CHG_EVA55 != null && dt_CHG_EVA55.Rows.Count > 0)
                {
                    if (dt_CHG_EVA55.Rows.Count > 0)
                    {
                            string[] strArrRows = new string[dt_CHG_EVA55.Rows.Count];
                            List<string> PC1 = new List<string>();
                            int rindex = 0;
                            foreach (DataRow row in dt_CHG_EVA55.Rows)
                            {
                                foreach (DataColumn col in dt_CHG_EVA55.Columns)
                                {
                                    if (col.Caption.ToUpper() != "ID".ToUpper() && col.Caption.ToUpper() != "Row_ID".ToUpper())
                                        strArrRows[rindex] += row[col].ToString() + "*";
                                }
                                strArrRows[rindex] = strArrRows[rindex].Substring(0, strArrRows[rindex].Length - 1);
                                strArrRows[rindex] += Environment.NewLine;
                                PC1 = Convert_PA55_to_PC1_String(strArrRows[rindex], PC1);
                                rindex++;
                            }
                            var encoding1 = System.Text.Encoding.UTF8;
                            string content = "";
                            foreach (string s in PC1)
                            {
                                content += s + Environment.NewLine;
                            }
                            // WriteEVA_XX_Online sends nothing if the user declines because of
                            // pending jobs; this method goes on to the EVA50 part either way.
                            WriteEVA_XX_Online(content, "55", p_vc);
                    }
                }
                else
                {
                    if (dt_CHG_EVA50 != null && dt_CHG_EVA50.Rows.Count == 0)
                    {
                        MessageBox.Show("Keine Änderungen zum senden vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                if (dt_CHG_EVA50 == null)
                {
                    dt_CHG_EVA50 = dt_EVA50.GetChanges();
                }

                if (dt_CHG_EVA50 != null && dt_CHG_EVA50.Rows.Count > 0)
                {
                    Handle_Changes_EVA_50(p_vc);
                }

                ExistsPendingJob();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1453, "WriteChangesOnline");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "WriteChangesOnline");
            }
            Globals.SetWaitCursor(false);
        }
        /// <summary>
        /// Serial counterpart of WriteChangesOnline. It sends the changed EVA55 rows as PC1 lines
        /// in one write command, reads EVA55 back, and then sends any EVA50 changes.
        /// </summary>
        public void WriteChanges()
        {
            try
            {
                if (rS232 != null && rS232.port != null)
                {
                    Globals.SetWaitCursor(true);

                    if (dt_CHG_EVA55 == null)
                    {
                        dt_CHG_EVA55 = dt_EVA55.GetChanges();
                        ConfigureDatagrids();
                    }

                    if (dt_CHG_EVA55 != null && dt_CHG_EVA55.Rows.Count > 0)
                    {
                        if (dt_CHG_EVA55.Rows.Count > 0)
                        {
                            try
                            {
                                string[] strArrRows = new string[dt_CHG_EVA55.Rows.Count];
                                List<string> PC1 = new List<string>();
                                int rindex = 0;
                                foreach (DataRow row in dt_CHG_EVA55.Rows)
                                {
                                    foreach (DataColumn col in dt_CHG_EVA55.Columns)
                                    {
                                        if (col.Caption.ToUpper() != "ID".ToUpper() && col.Caption.ToUpper() != "Row_ID".ToUpper())
                                            strArrRows[rindex] += row[col].ToString() + "*";
                                    }
                                    strArrRows[rindex] = strArrRows[rindex].Substring(0, strArrRows[rindex].Length - 1);
                                    strArrRows[rindex] += Environment.NewLine;
                                    PC1 = Convert_PA55_to_PC1_String(strArrRows[rindex], PC1);
                                    rindex++;
                                }
                                var encoding1 = System.Text.Encoding.UTF8;
                                string content = "";
                                foreach (string s in PC1)
                                {
                                    content += s + Environment.NewLine;
                                }
                            List<byte> WriteCommand = rS232.GetWriteToVC_Command(SerialDLL.JobType.Write_EVA, content);
                            rS232.WriteToDevice(WriteCommand.ToArray(), 1);
                            if (CommandResultStatus != SerialDLL.State.Completed) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());
                            // ReadEVA_55 replaces dt_EVA55 and recomputes dt_CHG_EVA55 from what
                            // the device returns.
                            ReadEVA_55();
                            }
                            catch (Exception ex)
                            {
                                Logger.WriteToErrorLog(ex.Message.ToString(), 1525, "WriteChanges");
                                Globals.GetErrorMessageBox(ex, "frmEVA55", "cmdWriteChanges_Click");
                            }
                            finally
                            {
                                Globals.SetWaitCursor(false);
                            }
                        }
                    }
                    else
                    {
                        if (dt_CHG_EVA50 != null && dt_CHG_EVA50.Rows.Count == 0)
                        {
                            MessageBox.Show("Keine Änderungen zum senden vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                    // The wait cursor is set again because the inner finally already reset it.
                    Globals.SetWaitCursor(true);

                    if (dt_CHG_EVA50 == null)
                    {
                        dt_CHG_EVA50 = dt_EVA50.GetChanges();
                    }

                    if (dt_CHG_EVA50 != null && dt_CHG_EVA50.Rows.Count > 0)
                    {
                        Handle_Changes_EVA_50();
                      
                    }
                    Globals.SetWaitCursor(false);
                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1560, "WriteChanges");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "WriteChanges");
            }
            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// Online counterpart of WriteConfig for one VenCube. It sends every row of dt_EVA55 as PC1
        /// lines, refreshes the pending-job label, then sends any EVA50 changes to the same
        /// VenCube. It does not read back; the caller does that once through ReadBackOnline.
        /// </summary>
        private void WriteConfigOnline(ClassVenCube p_vc)
        {

            try
            {
                Globals.SetWaitCursor(true);
                if (dt_EVA55 != null && dt_EVA55.Rows.Count > 0)
                {
                    if (dt_EVA55.Rows.Count > 0)
                    {
                        try
                        {
                            string[] strArrRows = new string[dt_EVA55.Rows.Count];
                            List<string> PC1 = new List<string>();
                            int rindex = 0;
                            foreach (DataRow row in dt_EVA55.Rows)
                            {
                                foreach (DataColumn col in dt_EVA55.Columns)
                                {
                                    if (col.Caption.ToUpper() != "ID".ToUpper() && col.Caption.ToUpper() != "Row_ID".ToUpper())
                                        strArrRows[rindex] += row[col].ToString() + "*";
                                }
                                strArrRows[rindex] = strArrRows[rindex].Substring(0, strArrRows[rindex].Length - 1);
                                strArrRows[rindex] += Environment.NewLine;
                                PC1 = Convert_PA55_to_PC1_String(strArrRows[rindex], PC1);
                                rindex++;
                            }
                            var encoding1 = System.Text.Encoding.UTF8;
                            string content = "";
                            foreach (string s in PC1)
                            {
                                content += s + Environment.NewLine;
                            }

                            WriteEVA_XX_Online(content, "55", p_vc);
                            ExistsPendingJob();

                        }
                        catch (Exception er)
                        {
                            MessageBox.Show("Error: Could not read file from disk. Original error: " + er.Message);
                        }
                        finally
                        {
                            Globals.SetWaitCursor(false);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Keine Änderungen zum senden vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // 2. write EVA 50
                if (dt_CHG_EVA50 == null)
                {
                    dt_CHG_EVA50 = dt_EVA50.GetChanges();
                }

                if (dt_CHG_EVA50 != null && dt_CHG_EVA50.Rows.Count > 0)
                {
                    Handle_Changes_EVA_50(p_vc);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1642, "WriteConfigOnline");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "cmdWriteEVA_Click");
            }
            finally
            {
                Globals.SetWaitCursor(false);
            }

        }

        /// <summary>
        /// Reads the form's own VenCube back once, after the changes went to every VenCube, so the
        /// grids and controls show the newly read state.
        /// </summary>
        private void ReadBackOnline()
        {
            // EVA55 is read before EVA50. InitializeControls runs last because it takes the combo
            // values and iniVal from the newly read dt_EVA50.
            ReadEva55_DirectOnline();
            ReadEva50_DirectOnline();
            InitializeControls();
        }

        /// <summary>
        /// Same dispatch as cmdWriteChanges_Click, but it sends the whole table instead of only the
        /// changed rows.
        /// </summary>
        private void cmdWriteEVA_Click(object sender, EventArgs e)
        {
            if (Globals.isOnlineMode)
            {
                if (Globals.ListSelectedVencubesForMassUpdate.Count == 0)
                {
                    WriteConfigOnline(objVenCube);
                }
                else
                {
                    foreach (ClassVenCube vc in Globals.ListSelectedVencubesForMassUpdate)
                    {
                        WriteConfigOnline(vc);
                    }
                }
                ReadBackOnline();
            }
            else
            {
                WriteConfig();
            }
        }

        /// <summary>
        /// Asks frmEVA55InitialDlg for a number, which ends up in iAnz[0] (starting at -1), and on
        /// OK lets dtc build dt_EVA55 from it. The new rows are accepted and copied into
        /// dt_EVA55_Org, so they are the baseline that later edits are compared with.
        /// </summary>
        private void cmdInitialize_Click(object sender, EventArgs e)
        {
            int[] iAnz = new int[1] { -1 };
            frmEVA55InitialDlg dlg = new frmEVA55InitialDlg(ref iAnz);
            var dlgResult = dlg.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                dtc.DefineDataTableEVA55_Initial(ref dt_EVA55, iAnz[0]);
                dt_EVA55.AcceptChanges();
                dg_EVA55.DataSource = null;
                dg_EVA55.DataSource = dt_EVA55;
                // Without this new snapshot, HandleChanges would compare the generated rows with
                // the previous table's data.
                dt_EVA55_Org = dt_EVA55.Copy();
                ConfigureDatagrids();
            }
        }

        /// <summary>
        /// Copies the current cell's value, as a string, into every selected cell and commits the
        /// edit. A current cell whose value is null throws at ToString and ends in the catch.
        /// </summary>
        private void cmdCopySelection_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_EVA55.CurrentCell != null)
                {
                    string sValueTocopy = dg_EVA55.CurrentCell.Value.ToString();
                    foreach (DataGridViewCell item in dg_EVA55.SelectedCells)
                    {
                        item.Value = sValueTocopy;
                    }
                    dg_EVA55.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1803, "cmdCopySelection_Click");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "cmdInitialize_Click");
            }
        }

        /// <summary>
        /// Runs only when dt_EVA50 exists. It refills cmbCopy with nine copy options, whose order
        /// must match the cases in cmbCopy_SelectedIndexChanged. It sets both price-list combo
        /// boxes and iniVal from items 3 and 4 of the first MA5/PLCD row; without such a row the
        /// combo box is disabled and left without a selection.
        /// </summary>
        private void InitializeControls()
        {
            try
            {
                if (dt_EVA50 != null)
                {
                    string[] iCombo2 = new[] { "Preis 1 auf Preis 2 ", "Preis 1 auf Preis 3 ", "Preis 1 auf Preis 2 u. Preis 3 ", "Preis 2 auf Preis 3 ", "Preis 2 auf Preis 1 ", "Preis 2 auf Preis 1 u. Preis 3 ", "Preis 3 auf Preis 1 ", "Preis 3 auf Preis 2 ", "Preis 3 auf Preis 1 u. Preis 2 " };
                    cmbCopy.Items.Clear();
                    cmbCopy.Items.AddRange(iCombo2);
                    string strPrice = "";
                    DataRow[] drPLCD = dt_EVA50.Select("Column1 = 'MA5' AND Column2 = 'PLCD' ");
                    if (drPLCD.Count() > 0)
                    {
                        DataRow dr = drPLCD[0];
                        strPrice = dr.ItemArray[3].ToString();
                        // The selection is set before iniVal, so on the first call the
                        // SelectedIndexChanged handler still sees null and does not write back
                        // into dt_EVA50.
                        cmbMA5_PLCD_01.SelectedValue = strPrice;
                        iniVal.MA5_PLCD_01 = strPrice;
                    }
                    else
                    {
                        cmbMA5_PLCD_01.Enabled = false;
                        cmbMA5_PLCD_01.SelectedIndex = -1;
                    }

                    // Each call of this method adds two new labels to groupBox4 through
                    // CreateLabel.
                    Label lblMaP01 = new System.Windows.Forms.Label();
                    CreateLabel(lblMaP01, objMA5_PLCD_01.EVA_50_Description.ToString(), cmbMA5_PLCD_01, groupBox4);

                    DataRow[] drPLCD02 = dt_EVA50.Select("Column1 = 'MA5' AND Column2 = 'PLCD' ");
                    if (drPLCD02.Count() > 0)
                    {
                        DataRow dr = drPLCD02[0];
                        strPrice = dr.ItemArray[4].ToString();
                        cmbMA5_PLCD_02.SelectedValue = strPrice;
                        iniVal.MA5_PLCD_02 = strPrice;
                    }
                    else
                    {
                        cmbMA5_PLCD_02.Enabled = false;
                        cmbMA5_PLCD_02.SelectedIndex = -1;
                    }

                    Label lblMa502 = new System.Windows.Forms.Label();
                    CreateLabel(lblMa502, objMA5_PLCD_02.EVA_50_Description.ToString(), cmbMA5_PLCD_02, groupBox4);

                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1859, "InitializeControls");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "InitializeControls");
            }
        }
        /// <summary>
        /// Places the label 3 pixels left of and 15 pixels above the control, inside the group box
        /// when one is given, otherwise on the form. Example: cmbMA5_PLCD_01 at (11, 34) gets its
        /// label at (8, 19).
        /// </summary>
        private void CreateLabel(Label lbl, string lblText, Control ctl, GroupBox grb = null)
        {
            try
            {
                lbl.Text = lblText;
                lbl.AutoSize = true;
                lbl.TabStop = false;
                int left = ctl.Location.X - 3;
                int top = ctl.Location.Y - 15;
                lbl.Location = new System.Drawing.Point(left, top);
                if (grb == null)
                    Controls.Add(lbl);
                else
                    grb.Controls.Add(lbl);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 1881, "CreateLabel");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "CreateLabel");
            }
        }

        /// <summary>
        /// Copies one price column into others for every row of dt_EVA55, following the option
        /// order set in InitializeControls. Columns 4, 5 and 6 carry "Preis 1" to "Preis 3", so
        /// case 0 sets column 5 from 4 and case 8 sets 4 and 5 from 6. The change grid is then
        /// rebuilt from GetChanges; unlike HandleChanges, this does not compare rows with
        /// dt_EVA55_Org.
        /// </summary>
        private void cmbCopy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (cmbCopy.SelectedIndex)
                {
                    case 0:
                        if (dt_EVA55.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt_EVA55.Rows)
                            {
                                // Example: a row with 120, 150 and 0 in columns 4 to 6 ends with
                                // 120, 120 and 0.
                                dr[5] = dr[4];
                            }
                        }
                        break;
                    case 1:
                        if (dt_EVA55.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt_EVA55.Rows)
                            {
                                dr[6] = dr[4];
                            }
                        }
                        break;
                    case 2:
                        if (dt_EVA55.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt_EVA55.Rows)
                            {
                                dr[5] = dr[4];
                                dr[6] = dr[4];
                            }
                        }
                        break;
                    case 3:
                        if (dt_EVA55.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt_EVA55.Rows)
                            {
                                dr[6] = dr[5];
                            }
                        }
                        break;
                    case 4:
                        if (dt_EVA55.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt_EVA55.Rows)
                            {
                                dr[4] = dr[5];
                            }
                        }
                        break;
                    case 5:
                        if (dt_EVA55.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt_EVA55.Rows)
                            {
                                dr[6] = dr[5];
                                dr[4] = dr[5];
                            }
                        }
                        break;
                    case 6:
                        if (dt_EVA55.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt_EVA55.Rows)
                            {
                                dr[4] = dr[6];
                            }
                        }
                        break;
                    case 7:
                        if (dt_EVA55.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt_EVA55.Rows)
                            {
                                dr[5] = dr[6];
                            }
                        }
                        break;
                    case 8:
                        if (dt_EVA55.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt_EVA55.Rows)
                            {
                                dr[4] = dr[6];
                                dr[5] = dr[6];
                            }
                        }
                        break;
                }
                if (dt_EVA55.Rows.Count > 0)
                {
                    dt_CHG_EVA55 = null;
                    dt_CHG_EVA55 = dt_EVA55.GetChanges();
                    if (dt_CHG_EVA55 != null)
                    {
                        dgCHG_EVA55.DataSource = dt_CHG_EVA55;
                    }
                    else
                    {
                        dgCHG_EVA55.DataSource = null;
                    }

                    ConfigureDatagrids();
                    // Resetting to -1 lets the same option be chosen again. It raises this handler
                    // once more; that nested call finds no matching case and only rebuilds the
                    // change grid.
                    cmbCopy.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 2026, "cmbCopy_SelectedIndexChanged");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "cmbCopy_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Ignored until InitializeControls has stored the read value, so binding and the first
        /// selection do not mark the EVA50 row as changed.
        /// </summary>
        private void cmbMA5_PLCD_01_SelectedIndexChanged(object sender, EventArgs e)
        {           
            if (iniVal.MA5_PLCD_01 != null)
            {
                setMA5_PLCD_01(((MA5_PLCD_01)cmbMA5_PLCD_01.SelectedItem).Value.ToString());
            }        
        }

        /// <summary>
        /// Same gate for the second price list.
        /// </summary>
        private void cmbMA5_PLCD_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_PLCD_02 != null)
            {
                setMA5_PLCD_02(((MA5_PLCD_02)cmbMA5_PLCD_02.SelectedItem).Value.ToString());
            }
  
        }

        private void CmdDesign_Click(object sender, EventArgs e)
        {
            // ShowDialog(this) is modal, so the change refresh below runs only after the designer
            // is closed.
            frmDesign frmDesign = new frmDesign(dt_EVA55)
            {
                StartPosition = FormStartPosition.CenterParent
            };
            frmDesign.ShowDialog(this);
            // The designer changes dt_EVA55 directly; the change table is refreshed as after a grid edit.
            HandleChanges();
        }

        /// <summary>
        /// Reads the VenCube back only when ExistsPendingJob reports no pending jobs. That method
        /// returns true on an error, so a failed query also skips the reload; the label is updated
        /// either way.
        /// </summary>
        private void cmdReload_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ExistsPendingJob())
                {
                    ReadBackOnline();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 2174, "cmdReload_Click");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "cmdReload_Click");
            }
        }

        /// <summary>
        /// Outside editor mode, groupBox1 and the delete button are enabled only when the
        /// permission for that control name is granted; otherwise their Enabled state is left as it
        /// is. In editor mode both are disabled, so neither the send buttons nor the delete command
        /// can be used.
        /// </summary>
        private void SetEditorMode()
        {
            try
            {
                if (!Globals.isEditorMode)
                {
                    if(Permissions.GetPermissionForSpecificControl(this, "groupBox1")) groupBox1.Enabled = true;                    
                    if(Permissions.GetPermissionForSpecificControl(this, "cmdDeletePricelist")) cmdDeletePricelist.Enabled = true;                    
                }
                else
                {
                    groupBox1.Enabled = false;
                    cmdDeletePricelist.Enabled = false;                    
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 2199, "SetEditorMode");
                Globals.GetErrorMessageBox(ex, "frmEVA55", "SetEditorMode");
            }
        }

        /// <summary>
        /// Header texts are set by position first and then passed to the translation helper, so the
        /// helper works on the positional names.
        /// </summary>
        private void dg_EVA55_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

        /// <summary>
        /// The change grid gets the same positional headers, so its columns read like those of
        /// dg_EVA55.
        /// </summary>
        private void dgCHG_EVA55_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }
    }
}
