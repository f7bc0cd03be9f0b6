/*
 * Shows the PA1 rows of an EVA50 table in an editable grid, tracks which rows the operator
 * changed, and sends them as PC1 lines either over a serial port (RS232) or as queued jobs through
 * WebReq. The constructor used decides the transport: the serial one takes an RS232 object, the
 * online one a ClassVenCube and a WebReq. Most read paths refill dt_EVA50, filter its PA1 rows
 * into a new dtEVA50_Selected, point dtc at the new table and grid, and rebind dg_EVA50, while
 * dgCHG_EVA50 shows dtEVA50_Selected.GetChanges(). Serial replies arrive through static RS232
 * events that store the received bytes and status in fields, which the serial methods check right
 * after each device call. The file buttons convert between PA1 rows and PC1 lines in both
 * directions.
 */
using System.Net;         // Für den Web Request
using System;             // Für Exception
using System.Windows.Forms;    // Für Controls
using System.Drawing;      // Schrift Ausrichtung RIGHT
using System.Collections.Generic;    // Für Listen Add  
using SerialDLL;                            // RS232 - Dll
using System.IO.Ports;
using System.Globalization;       // für die CultureInfo "en-US"
using Microsoft.Win32;
using System.Data;      // Für "DataTable"
using System.IO;  // Für File
using System.Drawing.Text; // Fonts
using System.Linq;
using System.Text; // für StringBuilder
using System.Text.RegularExpressions;   // für die sortierung eines Strings
using System.Threading;  // für Thread.Sleep(1000);
using System.Security.Policy;  // für http Requests
using Npgsql;        // für den Datenbankcontroller

namespace VenToolWin.Forms
{
    public partial class frmJugendschutzAnwahl : Form
    {

        WebReq WR;                          // von der Klasse gibt es nur eine Instanz, welche von der Klasse selbst erstellt und gemanaged wird

        ClassVenCube objVenCube;            // Aufnehmen von einem VenCube-Objekt

        // DataTables welche benötigt werden.
        DataTable dt_EVA50_Org;
        /// <summary>
        /// Replaced by a new instance on most rereads. dtc.m_dt_EVA_Selected and
        /// dg_EVA50.DataSource hold references to it, so each replacement is followed by pointing
        /// both at the new table; otherwise dtc and the grid would keep the old one.
        /// </summary>
        DataTable dtEVA50_Selected;       //Haupt DT
        /// <summary>
        /// Passed by ref to dtc.DefineDataTable in ReadEvaDirect and ReadEva50_DirectOnline, so
        /// those calls can fill or replace it. The PA1 filter reads it after those calls.
        /// </summary>
        DataTable dt_EVA50;                      // gelesene Einträge mittels EVA_XX_Read
        /// <summary>
        /// Null means the change set has not been computed. The write methods call GetChanges when
        /// they see null, and most reread paths set it to null after rebuilding the table, so the
        /// next write computes it again.
        /// </summary>
        DataTable dt_CHG_EVA50;                // geänderte Einträge  mittels GetChanges 

        /// <summary>
        /// Assigned only by the serial constructor and null in the online one. This is why the
        /// serial paths test rS232 and rS232.port before any device call.
        /// </summary>
        RS232 rS232;
        /// <summary>
        /// Used in this form only as the title of the save dialog in cmdCreateConfigFile_Click.
        /// </summary>
        public string ComPort;

        // Commands zum auslesen der EVA.50 bzw. EVA.55
        public byte[] Command_EVA50 = { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x32, 0x00, 0x54, 0x03 };
        /// <summary>
        /// Command_EVA50 above is sent by ReadEvaDirect and this one by ReadEVA_55, each through
        /// rS232.ReadFromDevice; the reply is then taken from ListByteDataReceived.
        /// </summary>
        public byte[] Command_EVA55 = { 0x02, 0x02, 0x00, 0x00, 0x00, 0x20, 0x37, 0x00, 0x59, 0x03 };

        /// <summary>
        /// Holds two string properties named after the MA5_PLCD keys; iniVal below is its one
        /// instance, created through the empty constructor.
        /// </summary>
        public class InitialValues
        {
            public string MA5_PLCD_01 { get; set; }
            public string MA5_PLCD_02 { get; set; }

            public InitialValues()
            {

            }
        }

        // Erstellen einer benutzerdefinierten Class
        public class MA5_PLCD_01
        {
            public string Name { get; set; }
            public string Value { get; set; }
            /// <summary>
            /// Description and key are get-only with initializers, so every instance carries the
            /// same fixed text; only Name and Value can be set.
            /// </summary>
            public string EVA_50_Description { get; } = "Benutzte Preisliste Cash";
            public string EVA_50_Key { get; } = "MA5*PLCD*01";
        }

        // Erstellen einer benutzerdefinierten Class
        public class MA5_PLCD_02
        {
            public string Name { get; set; }
            public string Value { get; set; }

            /// <summary>
            /// Same layout as MA5_PLCD_01, with its own fixed description and key.
            /// </summary>
            public string EVA_50_Description { get; } = "Benutzte Preisliste Card";
            public string EVA_50_Key { get; } = "MA5*PLCD*02";
        }

        InitialValues iniVal = new InitialValues();

        /// <summary>
        /// Starts as the cast of -1 and is overwritten by On_RS232_ByteListReady with each reply
        /// status. The serial methods compare it with SerialDLL.State.ACK right after each device
        /// call and show the value in a message box if it differs.
        /// </summary>
        SerialDLL.State CommandResultStatus = (SerialDLL.State)(-1);    // hat eigentlich nichts zu tun mit State aus der SerialDLL ...... 
        /// <summary>
        /// Replaced, not appended to: On_RS232_ByteListReady assigns the list reference it
        /// receives. ReadEvaDirect and ReadEVA_55 trim it only when it holds more than 6 bytes.
        /// </summary>
        public List<byte> ListByteDataReceived = new List<byte>();      // Datenstream   

        /// <summary>
        /// Set to true by On_RS232_ByteListReady when a reply arrives.
        /// </summary>
        private bool FinishedEventReceived = false;

        /// <summary>
        /// Builds the EVA tables. The form keeps dtc.m_dt_EVA_Selected and dtc.m_dg pointing at the
        /// current dtEVA50_Selected and dg_EVA50 after most rebuilds.
        /// </summary>
        DataTableCS dtc = new DataTableCS();

        List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        /// <summary>
        /// Passed to Globals.DoDataGridViewTranslations by both DataSourceChanged handlers. It
        /// starts empty and is handed over as is.
        /// </summary>
        List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        MA5_PLCD_01 objMA5_PLCD_01 = new MA5_PLCD_01();
        MA5_PLCD_02 objMA5_PLCD_02 = new MA5_PLCD_02();

        /* */
        public frmJugendschutzAnwahl(ref FormCallerParameter p_FCP, DataTable p_dtEVA50, RS232 p_rS232, string p_ComPort)
        {
            // InitializeComponent must run first, because the calls below use controls it creates,
            // such as menuStrip1, toolTip1 and dg_EVA50.
            InitializeComponent();
            Globals.AddPermissionEventHandlers(this, menuStrip1, new MouseEventHandler(Form_MouseDown), new MouseEventHandler(tsmiMenu_MouseDown));

            // The events are reached through the class name, so they are static and not tied to
            // the rS232 instance passed in. Any reply raised through them reaches this form while
            // it is open.
            RS232.OnClientByteListReady += new RS232.OnByteListReady(On_RS232_ByteListReady);
            RS232.OnClientError += new RS232.OnError(On_RS232_Error);
            // Closing the form removes its handlers again, so a closed form receives no more replies.
            this.FormClosed += (s, a) => { RS232.OnClientByteListReady -= On_RS232_ByteListReady; RS232.OnClientError -= On_RS232_Error; };

            if (Globals.GetLicense() == "") this.Close();            // Wenn keine Permission gesetzt sind umgehend schließen. Siehe auch load und form 1.

            try
            {
                Globals.HandlePermissions(this, toolTip1, true);
                Globals.HandleTranslations(this, toolTip1);

                rS232 = p_rS232;
                // The copy keeps the values as they were passed in. HandleChanges looks up rows in
                // it by Row_ID to tell whether an edit returned a row to its starting values.
                // dt_EVA50 instead keeps the caller's own table, so the reread below can refill
                // it.
                dt_EVA50_Org = p_dtEVA50.Copy();
                dt_EVA50 = p_dtEVA50;

                // In editor mode no device is read, so the grid shows the PA1 rows of the table
                // that was passed in.
                if (Globals.isEditorMode == false)                   // EVA50 auslesen
                {
                    ReadEvaDirect();
                }

                //Filtern der gelesenen Daten / Zeilen nach PA1
                DataRow[] PA_1 = dt_EVA50.Select("Column1 = 'PA1'");

                // The new empty table is handed to dtc before DefineDataTableEVA50_Selected fills
                // it from the PA1 rows, so dtc and the form start out sharing that instance.
                dtEVA50_Selected = new DataTable();
                dtc.m_dt_EVA_Selected = dtEVA50_Selected;

                dtc.DefineDataTableEVA50_Selected(PA_1, ref dtEVA50_Selected);

                // With no PA1 rows the grid gets no data source. ConfigureDatagrids then skips it
                // because the table has no rows.
                if (dtEVA50_Selected.Rows.Count > 0)
                {
                    dg_EVA50.DataSource = dtEVA50_Selected;
                }

                dg_EVA50.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                dtc.m_dg = dg_EVA50;

                // On the serial port there is no job queue, so the pending-jobs label and the
                // reload button are hidden.
                lblPendingJobs.Visible = false;
                cmdReload.Visible = false;
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                // Errors are logged and then shown. The form stays open with whatever was bound
                // before the failure.
                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "frmJugendschutzAnwahl", "");
            }
            // This runs after the try block, so the software-version permissions are applied even
            // if the setup above failed.
            if (Globals.isEditorMode == false)
            {
                Permissions.ExecutePermissionsForSoftwareVersion(this);       // kein Direktlink verf. 
            }

        }

        /* */
        public frmJugendschutzAnwahl(DataTable p_dtEVA50, ClassVenCube p_objVenCube, WebReq p_WR)
        {
            // This online constructor takes no RS232 object and subscribes to no serial events.
            // All reads go through WR for objVenCube, whose id selects the files and jobs.
            InitializeComponent();
            Globals.AddPermissionEventHandlers(this, menuStrip1, new MouseEventHandler(Form_MouseDown), new MouseEventHandler(tsmiMenu_MouseDown));

            this.objVenCube = p_objVenCube;
            WR = p_WR;

            if (Globals.GetLicense() == "") this.Close();            // Wenn keine Permission gesetzt sind umgehend schließen. Siehe auch load und form 1.

            try
            {
                Globals.HandlePermissions(this, toolTip1, true);

                // dt_EVA50_Org copies the passed table as the comparison base for HandleChanges.
                // The passed table itself stays in dtEVA50_Selected only until the PA1 rebuild
                // below replaces it.
                dt_EVA50_Org = p_dtEVA50.Copy();
                dtEVA50_Selected = p_dtEVA50;

                // Fills dt_EVA50 from the file of the latest EVA50 job. dt_EVA50 starts out null
                // in this constructor. If the read does not assign it, the Select below throws and
                // this catch reports it after the read's own message.
                ReadEva50_DirectOnline();

                //Filtern der gelesenen Daten / Zeilen nach PA1
                DataRow[] PA_1 = dt_EVA50.Select("Column1 = 'PA1'");

                dtEVA50_Selected = new DataTable();
                dtc.m_dt_EVA_Selected = dtEVA50_Selected;

                dtc.DefineDataTableEVA50_Selected(PA_1, ref dtEVA50_Selected);

                if (dtEVA50_Selected.Rows.Count > 0)
                {
                    dg_EVA50.DataSource = dtEVA50_Selected;
                }

                dg_EVA50.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                dtc.m_dg = dg_EVA50;

                // Online, the label shows the queue state for objVenCube and the reload button is
                // offered. ExistsPendingJob sets the label's text and colour.
                lblPendingJobs.Visible = true;
                ExistsPendingJob();
                cmdReload.Visible = true;
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "frmJugendschutzAnwahl", "");
            }
            if (Globals.isEditorMode == false)
            {
                Permissions.ExecutePermissionsForSoftwareVersion(this);       // kein Direktlink verf. 
            }
        }

        /* holt bei Klick auf die rechte Maustaste den letzten Berechtigungsstatus */
        void Form_MouseDown(object sender, MouseEventArgs e)
        {

            //e.Location enthält die Koordinaten des Maus klicks.
            try
            {
                // Only the right button is handled; other buttons pass through the switch with no
                // effect. When License_Value is "5", frmCtrlPermission opens modally at the cursor
                // for the clicked control.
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
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "Form_MouseDown", "");
            }
        }

        /* */
        void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Works like Form_MouseDown, but the sender is a menu item, so frmCtrlPermission
                // receives both the form and the item. The cast to ToolStripMenuItem throws for
                // any other sender, and the catch handles it.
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
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "tsmiMenu_MouseDown", "");
            }
        }

        /* Prüft auf Pending Jobs, visualisiert entsprechend */
        bool ExistsPendingJob()
        {
            // result starts as true, so if the query throws, the method reports a pending job and
            // cmdReload_Click does not reload. Example: two jobs give the text "existieren bereits
            // 2 Jobs", one job gives the singular sentence, and none resets the colour to
            // ControlText and returns false.
            bool result = true;
            try
            {
                // Both file numbers are passed, so jobs for "55" and "50" are counted together for
                // the form's own objVenCube.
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
                        lblPendingJobs.Text = $"Für diesen VenCube existieren bereits {WR.List_PendingEvaXXJobs.Count.ToString()} Jobs in der Warteschlange.";
                    }
                    result = true;
                }
                else
                {
                    lblPendingJobs.ForeColor = SystemColors.ControlText;
                    lblPendingJobs.Text = $"Für diesen VenCube existieren keine Jobs in der Warteschlange.";
                    result = false;
                }
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "ExistsPendingJob", "");
            }

            // Clearing after the count leaves the shared list on WR empty for the next query,
            // whether or not the query succeeded.
            WR.List_PendingEvaXXJobs.Clear();
            return result;
        }

        // Nachrichten vom Gerät bekommen  
        // sobald eine Nachricht kommt, wird das Flag auf true gesetzt
        private void On_RS232_ByteListReady(List<byte> pReceivedByteList, SerialDLL.State pStatus)
        {
            // Stores the list reference and the status in fields, where the serial methods read
            // them after their device call. Nothing earlier is kept, so only the latest reply is
            // visible.
            ListByteDataReceived = pReceivedByteList;
            CommandResultStatus = pStatus;

            FinishedEventReceived = true;
        }

        // es kann aus RS - Event auf ein Fehler kommen, dieser wird signalisiert (natürlich bitte behandeln!)
        private void On_RS232_Error(Exception ex)
        {
            // An exception reported by RS232 is only shown in a message box; no field of this form
            // changes.
            MessageBox.Show(ex.Message.ToString());
        }
   
        /* */
        private void ConfigureDatagrids()
        {
            try
            {
                // Of Row_ID and Column1 to Column9, only Column2 and Column4 stay visible.
                // SetHeaderText titles the columns at index 2 and 4 "Anwahl" and "Jugendschutz".
                // Each lookup tests for null first, so a missing column is skipped instead of
                // throwing.
                if (dtEVA50_Selected != null && dtEVA50_Selected.Rows.Count > 0)
                {
                    if (dg_EVA50.Columns["Row_ID"] != null) dg_EVA50.Columns["Row_ID"].Visible = false;
                    if (dg_EVA50.Columns["Column1"] != null) dg_EVA50.Columns["Column1"].Visible = false;
                    if (dg_EVA50.Columns["Column2"] != null) dg_EVA50.Columns["Column2"].Visible = true;
                    if (dg_EVA50.Columns["Column3"] != null) dg_EVA50.Columns["Column3"].Visible = false;
                    if (dg_EVA50.Columns["Column4"] != null) dg_EVA50.Columns["Column4"].Visible = true;
                    if (dg_EVA50.Columns["Column5"] != null) dg_EVA50.Columns["Column5"].Visible = false;
                    if (dg_EVA50.Columns["Column6"] != null) dg_EVA50.Columns["Column6"].Visible = false;
                    if (dg_EVA50.Columns["Column7"] != null) dg_EVA50.Columns["Column7"].Visible = false;
                    if (dg_EVA50.Columns["Column8"] != null) dg_EVA50.Columns["Column8"].Visible = false;
                    if (dg_EVA50.Columns["Column9"] != null) dg_EVA50.Columns["Column9"].Visible = false;

                    dg_EVA50.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                    // This second pass goes by index: every column after index 9 is hidden.
                    // Example: with 12 columns, indexes 10 and 11 are hidden.
                    for (int i = 0; i < dg_EVA50.Columns.Count; i++)
                    {
                        if (i > 9) dg_EVA50.Columns[i].Visible = false;
                    }
                }
                // This test uses the row count of the bound grid, not of the table, so the block
                // runs only once dgCHG_EVA50 shows rows.
                if (dt_CHG_EVA50 != null && dgCHG_EVA50.Rows.Count > 0)
                {
                    if (dgCHG_EVA50.Columns["Row_ID"] != null) dgCHG_EVA50.Columns["Row_ID"].Visible = false;
                    if (dgCHG_EVA50.Columns["Column1"] != null) dgCHG_EVA50.Columns["Column1"].Visible = false;
                    if (dgCHG_EVA50.Columns["Column2"] != null) dgCHG_EVA50.Columns["Column2"].Visible = true;
                    if (dgCHG_EVA50.Columns["Column3"] != null) dgCHG_EVA50.Columns["Column3"].Visible = false;
                    if (dgCHG_EVA50.Columns["Column4"] != null) dgCHG_EVA50.Columns["Column4"].Visible = true;
                    if (dgCHG_EVA50.Columns["Column5"] != null) dgCHG_EVA50.Columns["Column5"].Visible = false;
                    if (dgCHG_EVA50.Columns["Column6"] != null) dgCHG_EVA50.Columns["Column6"].Visible = false;
                    if (dgCHG_EVA50.Columns["Column7"] != null) dgCHG_EVA50.Columns["Column7"].Visible = false;
                    if (dgCHG_EVA50.Columns["Column8"] != null) dgCHG_EVA50.Columns["Column8"].Visible = false;
                    if (dgCHG_EVA50.Columns["Column9"] != null) dgCHG_EVA50.Columns["Column9"].Visible = false;

                    dgCHG_EVA50.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                    for (int i = 0; i < dgCHG_EVA50.Columns.Count; i++)
                    {
                        if (i > 9) dgCHG_EVA50.Columns[i].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "ConfigureDatagrids", "");
            }
        }

        /* Holt den Text für den Header für den Grid */
        private void SetHeaderText(DataGridView p_dg)
        {
            try
            {
                // Titles are set by position, not by column name, and each is guarded by the
                // column count. Example: a grid with 5 columns gets the titles for index 0 to 4.
                // The DataSourceChanged handlers call this, so every rebind applies the titles
                // again before translation.
                if (p_dg.Columns.Count > 0)
                {
                    if (0 < p_dg.Columns.Count) p_dg.Columns[0].HeaderText = "Zeilen Nr";
                    if (1 < p_dg.Columns.Count) p_dg.Columns[1].HeaderText = "Spalte 1";
                    if (2 < p_dg.Columns.Count) p_dg.Columns[2].HeaderText = "Anwahl";
                    if (3 < p_dg.Columns.Count) p_dg.Columns[3].HeaderText = "Spalte 3";
                    if (4 < p_dg.Columns.Count) p_dg.Columns[4].HeaderText = "Jugendschutz";
                    if (5 < p_dg.Columns.Count) p_dg.Columns[5].HeaderText = "Preis 2";
                    if (6 < p_dg.Columns.Count) p_dg.Columns[6].HeaderText = "Preis 3";
                    if (7 < p_dg.Columns.Count) p_dg.Columns[7].HeaderText = "Spalte 7";
                    if (8 < p_dg.Columns.Count) p_dg.Columns[8].HeaderText = "Spalte 8";
                    if (9 < p_dg.Columns.Count) p_dg.Columns[9].HeaderText = "Spalte 9";
                }
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "SetHeaderText", "");
            }
        }

        // die Form/Maske ist beim ersten Mal geladen
        private void frmJugendschutzAnwahl_Load(object sender, EventArgs e)
        {
            // The grid was bound in the constructor; once the form loads, its columns are hidden
            // or shown by ConfigureDatagrids.
            ConfigureDatagrids();
            Globals.FillComboBoxesWithTranslation(this);

            // das soll zuletzt ausgeführt werden, damit es in der ErrorHandling anzeige richtig eingetragen wird !!
            SetEditorMode();            // setzen Buttons usw.
        }

        /* */
        private void HandleChanges()
        {
            try
            {
                // GetChanges() liefert nur die geänderten Zeilen
                if (dtEVA50_Selected != null)
                {
                    // GetChanges returns a copy holding only the changed rows, or null when there
                    // are none; in the null case nothing else in this method runs.
                    dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();

                    if (dt_CHG_EVA50 != null)
                    {
                        foreach (DataRow changed_EVA_Row in dt_CHG_EVA50.Rows)
                        {
                            // For each changed row, the matching live row is found by comparing
                            // Row_ID as strings.
                            foreach (DataRow row_EVA in dtEVA50_Selected.Rows)
                            {
                                // Wenn die geänderten Zeilen, den Werten der Orginalen dt entsprechen, muss rejectchanges ausgeführt werden.
                                // Die PrimaryKey prüfung für den DataTable kann nicht genutzt werden, da hier die PrimaryKeys keine Relevanz haben für die Prüfung auf Unique-Einträge.  
                                // Erkennung ist über spalte Row_ID.
                                if (row_EVA["Row_ID"].ToString() == changed_EVA_Row["Row_ID"].ToString())
                                {
                                    // The starting values come from dt_EVA50_Org, found by the
                                    // same Row_ID; only the first match is used.
                                    DataRow[] dr_Org = dt_EVA50_Org.Select("Row_ID = " + changed_EVA_Row["Row_ID"]?.ToString());

                                    object[] i_a_Changed = changed_EVA_Row.ItemArray;
                                    object[] i_a_Org = dr_Org[0].ItemArray;

                                    bool mach_RejectChanges = true;

                                    int count = 0;

                                    // Only positions that both arrays have are compared. Example:
                                    // an edited row with 10 items against an original with 12
                                    // compares items 0 to 9.
                                    if (i_a_Org.Length > i_a_Changed.Length)
                                    {
                                        count = i_a_Changed.Length;
                                    }
                                    else
                                    {
                                        count = i_a_Org.Length;
                                    }

                                    // Values are compared as strings, and one differing position
                                    // keeps the edit. Example: Column4 changed from "0" to "1" and
                                    // back to "0" compares equal everywhere, so the row is reset
                                    // below and drops out of the change list.
                                    for (int i = 0; i < count; i++)
                                    {
                                        if (i_a_Changed[i].ToString() != i_a_Org[i].ToString())
                                        {
                                            mach_RejectChanges = false;
                                        }
                                    }
                                    if (mach_RejectChanges == true)
                                    {
                                        // RejectChanges restores the Original version. Copying
                                        // each column from that version and then calling
                                        // AcceptChanges leaves the row Unchanged, so the next
                                        // GetChanges no longer returns it.
                                        row_EVA.RejectChanges();

                                        foreach (DataColumn c in dtEVA50_Selected.Columns)
                                        {
                                            row_EVA[c] = row_EVA[c, DataRowVersion.Original];
                                        }

                                        row_EVA.AcceptChanges();
                                    }
                                    // A Row_ID names one row, so the search stops at the first
                                    // match.
                                    break;
                                }
                            }
                        }
                        // Computed again after the resets. If every edit was undone, GetChanges
                        // gives null and the change grid is bound to nothing.
                        dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();
                        dgCHG_EVA50.DataSource = dt_CHG_EVA50;

                        ConfigureDatagrids();
                    }

                }

            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "HandleChanges", "");
            }
        }

        // Durchführen der Änderung in den DataColumns
        private void dg_EVA55_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Each finished cell edit re-evaluates the whole change set, not only the edited row.
            HandleChanges();
        }

        /* */
        private void Handle_Changes_EVA_50(ClassVenCube p_vc = null)
        {
            try
            {
                // Each caller shown here checks that dt_CHG_EVA50 has rows before calling this
                // method.
                if (dt_CHG_EVA50.Rows.Count > 0)
                {
                    string[] str1 = new string[dt_CHG_EVA50.Rows.Count];
                    int idx = 0;
                    // Each changed row becomes text made of every column except ID and Row_ID,
                    // joined by "*", with the last "*" removed and a line break added. Example:
                    // Column1 PA1, Column2 003, Column3 0, Column4 1 gives "PA1*003*0*1" followed
                    // by Environment.NewLine. Captions are compared in upper case, so "row_id" or
                    // "Id" are left out as well.
                    foreach (DataRow dr in dt_CHG_EVA50.Rows)
                    {
                        foreach (DataColumn dc in dt_CHG_EVA50.Columns)   // holen die geänderte Werte und append die
                        {
                            // id und Row_ID dürfen nicht in die Datei mit rein

                            if (dc.Caption.ToUpper() != "ID".ToUpper()
                                && dc.Caption.ToUpper() != "Row_ID".ToUpper()
                                )
                            {
                                str1[idx] += dr[dc].ToString() + "*";
                            }
                        }
                        // das letzte * löschen
                        str1[idx] = str1[idx].Substring(0, (str1[idx].Length - 1));
                        str1[idx] += Environment.NewLine;
                    }

                    Encoding iso = Encoding.UTF8;
                    String strContent = "";

                    foreach (string strcon in str1)
                    {
                        strContent += strcon;
                    }

                    // Online, the EVA50 text is queued for p_vc and reread once after all VenCubes. On the
                    // serial port, it is written and read back.
                    if (Globals.isOnlineMode == true)
                    {
                        WriteEVA_XX_Online(strContent, "50", p_vc);
                    }
                    else
                    {
                        // Serial path: the text is wrapped as a Write_EVA command and written. A
                        // status other than ACK only shows a message, and the read-back runs
                        // either way.
                        List<byte> language_change_Command = rS232.GetWriteToVC_Command(JobType.Write_EVA, strContent);
                        rS232.WriteToDevice(language_change_Command.ToArray(), 1);
                        if (CommandResultStatus != SerialDLL.State.ACK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                        ReadEvaDirect();
                    }

                }

            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "Handle_Changes_EVA_50", "");
            }
        }

        /* liest die EVA 50 Datei online an hand der Immobiliennummer */
        private void ReadEva50_DirectOnline()
        {
            Globals.SetWaitCursor(true);
            try
            {
                // These calls build on each other: the latest EVA50 job ID for objVenCube is
                // stored on WR.objLatestEVA50, and that ID is then used to fetch the job's file
                // into WR.objGetEva_50.
                WR.Get_ValidUntil();
                WR.Get_LatestEVA50_JobID(objVenCube.id);
                WR.Get_EVA_XX_File(WR.objLatestEVA50.LatestEVA50_jobID, "50");

                string sEVA50 = WR.objGetEva_50.EVA_50_File.ToString();

                string[] separatingStrings = { "\r\n" };   // \r = ASCII 13 Carriage Return (CR) ‘\r’ \n = ASCII 10 Line Feed (LF)

                // Splits on CR LF pairs and keeps empty entries, so a bare LF does not split a
                // line. Example: "PA1*001\r\nPA1*002\r\n" gives three entries, the last one empty.
                string[] words = WR.objGetEva_50.EVA_50_File.Split(separatingStrings, System.StringSplitOptions.None);

                // The same DefineDataTable call the serial read uses. The ref lets it fill or
                // replace dt_EVA50.
                dtc.DefineDataTable(words, ref dt_EVA50, false, null);
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "ReadEva50_DirectOnline", "");
            }
            // Placed outside the try, so the wait cursor is also reset after errors.
            Globals.SetWaitCursor(false);
        }

        /* liest direkt die EVA 50 vom USB - Device aus */
        private void ReadEvaDirect()
        {
            try
            {
                Globals.SetWaitCursor(true);

                // hole die Daten vom USB anstoß
                if (rS232 != null && rS232.port != null)
                {
                    List<byte> list_data = new List<byte>();

                    // After this call, CommandResultStatus and ListByteDataReceived hold what
                    // On_RS232_ByteListReady last stored.
                    rS232.ReadFromDevice(Command_EVA50, 999999);

                    if (CommandResultStatus != SerialDLL.State.ACK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                    List<byte> test_receive = new List<byte>();
                    // A reply of 6 bytes or fewer is not trimmed. test_receive then stays empty,
                    // decodes to an empty string, and the split yields no lines, so
                    // DefineDataTable receives an empty array.
                    if (ListByteDataReceived.Count() > 6)
                    {
                        test_receive = rS232.FitArrayToRelevantInformation(ListByteDataReceived);
                        list_data.AddRange(test_receive);
                    }

                    string[] str1 = null;

                    // The bytes are decoded as UTF-8 and split on CR or LF with empty entries
                    // dropped. Example: "PA1*001\r\nPA1*002\r\n" gives exactly two lines.
                    var ss = Encoding.UTF8.GetString(test_receive.ToArray(), 0, test_receive.ToArray().Length);
                    str1 = null;
                    str1 = ss.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    dtc.DefineDataTable(str1, ref dt_EVA50, false, null);

                }
                else
                {
                    MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Globals.SetWaitCursor(false);
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "ReadEvaDirect", "");
            }
        }

        /* */
        private void ReadEva55_DirectOnline()
        {
            Globals.SetWaitCursor(true);
            try
            {
                WR.Get_ValidUntil();

                // Nothing is read when no latest EVA55 job ID is found; the grids then stay as
                // they are.
                if (WR.Get_LatestEVA55_JobID(objVenCube.id) == true)
                {
                    WR.Get_EVA_XX_File(WR.objLatestEVA55.LatestEVA55_jobID, "55");

                    string sEVA55 = WR.objGetEva_55.EVA_55_File.ToString();

                    string[] words = WR.objGetEva_55.EVA_55_File.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    // The table is cleared in place before DefineDataTableEVA55 fills it, so
                    // dg_EVA50 and dtc, which reference this instance, see the new rows.
                    // dt_EVA50_Org is passed by ref as well.
                    dtEVA50_Selected.Clear();

                    dtc.DefineDataTableEVA55(words, ref dtEVA50_Selected, ref dt_EVA50_Org);

                    dg_EVA50.DataSource = dtEVA50_Selected;

                    dt_CHG_EVA50 = null;

                    // Rows that DefineDataTableEVA55 left changed appear in the change grid. If
                    // there are none, that grid is unbound.
                    dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();

                    if (dt_CHG_EVA50 != null)
                    {
                        dgCHG_EVA50.DataSource = dt_CHG_EVA50;
                    }
                    else
                    {
                        dgCHG_EVA50.DataSource = null;
                    }

                    ConfigureDatagrids();
                }
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "ReadEva55_DirectOnline", "");
            }
            Globals.SetWaitCursor(false);
        }

        // Lesen der Datei von der VC 
        /* */
        private void ReadEVA_55()
        {
            try
            {
                Globals.SetWaitCursor(true);

                // hole die Daten vom USB anstoß
                if (rS232 != null && rS232.port != null)
                {
                    List<byte> list_data = new List<byte>();

                    // Same flow as ReadEvaDirect, but with Command_EVA55. The reply fills
                    // dtEVA50_Selected through DefineDataTableEVA55 instead of rebuilding
                    // dt_EVA50.
                    rS232.ReadFromDevice(Command_EVA55, 999999);

                    if (CommandResultStatus != SerialDLL.State.ACK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                    List<byte> test_receive = new List<byte>();
                    if (ListByteDataReceived.Count() > 6)
                    {
                        test_receive = rS232.FitArrayToRelevantInformation(ListByteDataReceived);

                        list_data.AddRange(test_receive);
                    }

                    string[] str1 = null;

                    var ss = Encoding.UTF8.GetString(test_receive.ToArray(), 0, test_receive.ToArray().Length);
                    str1 = null;
                    str1 = ss.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    dtc.DefineDataTableEVA55(str1, ref dtEVA50_Selected, ref dt_EVA50_Org);

                    // Setting null first forces a real rebind: assigning the same instance again
                    // would not raise DataSourceChanged, so headers and translations would not be
                    // applied again.
                    dg_EVA50.DataSource = null;
                    dg_EVA50.DataSource = dtEVA50_Selected;

                    dt_CHG_EVA50 = null;

                    dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();

                    if (dt_CHG_EVA50 != null)
                    {
                        dgCHG_EVA50.DataSource = dt_CHG_EVA50;
                    }
                    else
                    {
                        dgCHG_EVA50.DataSource = null;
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
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "ReadEVA_55", "");
            }
        }

        // Datei muss mit den <CR><LF> enden 
        // PC1*3*003*0001*XE Anwahl löschen
        // PC1*3*003*0000*  über Software dann anwählen.
        // PC1- PCi-Nummer einer Telefonkarte (001-500) 
        // PC1*Nr
        // PC1*Nr*Name           Beispiel: PC1*1*003*03 Card001
        // PC1*Nr*Name*Value  Beispiel: PC1*1*003*03 Card001 0000
        private List<string> Convert_PA55_to_PC1_String(string strPA55, List<string> PC1)
        {
            // The incoming line is one row in Column1 to ColumnN order: index 1 is the number and
            // index 3 the flag. Example: "PA1*003*P*True*0*8888" gives "PC1*1*003*0*1*". Index 5
            // is read as well, so a line with fewer than six fields throws, the catch reports it,
            // and PC1 comes back unchanged.
            string[] strSplit = null;
            try
            {
                strSplit = strPA55.Split(new[] { '*' });
                //PA1*Nr*Name*Zusatz(1/0)*Nummer*Jugendschutz*Preis2*Preis3*Preis4(240min)*

                string strNameId = strSplit[1];
                string strZusatz = strSplit[3];

                string strPreis1 = strSplit[4];
                string strPreis2 = strSplit[5];

                string str1 = "";
                string str2 = "";
                string str3 = "";

                // boolsche werte ändern
                if (strZusatz.ToUpper() == "True".ToUpper())
                {
                    strZusatz = "1";
                }
                else if (strZusatz.ToUpper() == "False".ToUpper())
                {
                    strZusatz = "0";
                }

                str1 = "PC1*1*" + strNameId + "*0*" + strZusatz + "*";
                str2 = "PC1*2*" + strNameId + "*" + strPreis1 + "*";
                str3 = "PC1*3*" + strNameId + "*" + strPreis2 + "*";

                // PC1 is the caller's list: it is appended to and also returned, so repeated calls
                // in a loop build one list.
                PC1.Add(str1);
                return PC1;
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "Convert_PA55_to_PC1_String", "");
                return PC1;
            }
        }

        // erstellen eine neue Config-Datei
        // basierend auf den eingelesenen Anwahl-Datenbankfile
        // die Preise sind mit den Wert 9999 versehen
        private List<string> Convert_PA55_to_PC1_String_For_New_Config(string strPA55, List<string> PC1)
        {
            string[] strSplit = null;
            try
            {
                // Only the number at index 1 is taken from the row, and all three PC1 lines get
                // 9999. Example: "PA1*007*..." adds "PC1*1*007*9999*", "PC1*2*007*9999*" and
                // "PC1*3*007*9999*".
                strSplit = strPA55.Split(new[] { '*' });
                //PA1*Nr*Name*Zusatz(1/0)*Nummer*Jugendschutz*Preis2*Preis3*Preis4(240min)*

                string strNameId = strSplit[1];

                string strPreis1 = "9999";
                string strPreis2 = "9999";
                string strPreis3 = "9999";

                string str1 = "";
                string str2 = "";
                string str3 = "";

                str1 = "PC1*1*" + strNameId + "*" + strPreis1 + "*";
                str2 = "PC1*2*" + strNameId + "*" + strPreis2 + "*";
                str3 = "PC1*3*" + strNameId + "*" + strPreis3 + "*";

                PC1.Add(str1);
                PC1.Add(str2);
                PC1.Add(str3);

                return PC1;
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "Convert_PA55_to_PC1_String_For_New_Config", "");
                return PC1;
            }
        }

        // eingelesene Änderungsdatei in PA1-Zeilen umsetzen
        private string[] Convert_PCi_to_PA1_String(string[] strPCI, List<string> PA1)
        {
            // Beispiel PC1*1*003*8888*0000*     
            // Beispiel PC1*2*003*8888*
            // Beispiel PC1*3*003*1143*

            // erstellen eine DT
            DataTable dt_PC_All = new DataTable();

            // Each line is split on "*" with empty fields dropped, and its first four fields are
            // stored as Column1 to Column4. Example: "PC1*1*003*0*1*" stores PC1, 1, 003, 0. A
            // line with fewer than four fields throws, and with no catch here, cmdReadFile_Click
            // reports it.
            dt_PC_All.Columns.Add("Column1");
            dt_PC_All.Columns.Add("Column2");
            dt_PC_All.Columns.Add("Column3");
            dt_PC_All.Columns.Add("Column4");

            foreach (string s in strPCI)
            {
                DataRow newRow = dt_PC_All.NewRow();

                string[] splitted = s.Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);

                newRow[0] = splitted[0].ToString();
                newRow[1] = splitted[1].ToString();
                newRow[2] = splitted[2].ToString();
                newRow[3] = splitted[3].ToString();

                dt_PC_All.Rows.Add(newRow);
            }

            // Convertieren der Pci-Tabelle in PA1 Tabelle

            int x = 1;

            foreach (DataRow dr in dt_PC_All.Rows)
            {
                // Datensätze basierend auf der PC1 und Nummer

                string PA1_str = "";
                // For every stored line, the number of PC1 lines with the same number in Column3
                // decides the output. The number is quoted in the filter, so "003" matches only
                // "003".
                DataRow[] dt_current_PC1_all = dt_PC_All.Select("Column1 = 'PC1' AND Column3 = '" + dr[2]?.ToString() + "'");

                // A number with a single line becomes "PA1*<nr>*0*1*". Example: "PC1*1*003*0*1*"
                // gives "PA1*003*0*1*".
                if (dt_current_PC1_all.Length == 1)
                {
                    PA1_str = "PA1*" + dr[2]?.ToString() + "*0*1*";
                    PA1.Add(PA1_str);
                }
                else if (dt_current_PC1_all.Length == 3)
                {
                    // sperren haben immer alle 3 Einträge in der Datei, nur der erste wird übernommen

                    if (x == 1)
                    {
                        // x counts 1 to 3 across the whole file, so the three lines of a number
                        // must be adjacent. Example: "PC1*1*005*9999*", "PC1*2*005*9999*" and
                        // "PC1*3*005*9999*" give one "PA1*005*9999*0*", built from the first
                        // line's Column4.
                        PA1_str = "PA1*" + dr[2]?.ToString() + "*" + dr[3]?.ToString() + "*0*";
                        PA1.Add(PA1_str);
                    }


                    x++;
                    if (x == 4)
                    {
                        x = 1;
                    }
                }
                else
                {
                    // Any other count, such as two lines for one number, shows this message once
                    // for each such line and adds no PA1 line.
                    MessageBox.Show("Fehler im File." + Environment.NewLine + "frmJugendschutzAnwahl,Convert_PCi_to_PA1_String");
                }
            }
            // Returns the lines as an array; the caller's list PA1 also keeps them.
            return PA1.ToArray();
        }

        /* */
        private List<string> Convert_PA55_to_PC1_String_For_Existing_Config(string strPA55, List<string> PC1)
        {
            //PA1*Nr*Name*Zusatz(1/0)*Nummer*Jugendschutz*Preis2*Preis3*Preis4(240min)*   strPA55 eine Zeile

            string[] strSplit = null;
            try
            {
                // Round trip with Convert_PCi_to_PA1_String: a set flag writes one line, which
                // reads back as "PA1*<nr>*0*1*". Any other flag writes three 9999 lines, which
                // read back as "PA1*<nr>*9999*0*".
                strSplit = strPA55.Split(new[] { '*' });

                string strNameId = strSplit[1];     // NameID
                string strZusatz = strSplit[3];     // Cash + Card     0/1 + 0/1 = Easy
                // wird Cash und Card nicht gesetzt .. ist das ein leeres Feld
                // PA1*001*P*0*0*8888*8888*9999*0.0*
                // wird Card gesetzt .. ist nur getitled
                // PA1*003*P*1*0*8888*8888*9999*0.0*

                string strJugendschutz = "9999";
                string strPreis3 = "9999";

                string str1 = "";
                string str2 = "";
                string str3 = "";

                // boolsche werte ändern
                if (strZusatz.ToUpper() == "True".ToUpper())
                {
                    strZusatz = "1";
                }
                else if (strZusatz.ToUpper() == "False".ToUpper())
                {
                    strZusatz = "0";
                }

                // Only "1", or "True" before the mapping, counts as set; "0", empty or any other
                // text produces the three-line form. Example: "PA1*003*P*1*..." gives
                // "PC1*1*003*0*1*", while "PA1*001*P*0*..." gives three lines ending in "9999*".
                if (strZusatz == "1")
                {
                    str1 = "PC1*1*" + strNameId + "*0*" + strZusatz + "*";
                    PC1.Add(str1);
                }
                else
                {
                    str1 = "PC1*1*" + strNameId + "*" + strJugendschutz + "*";
                    str2 = "PC1*2*" + strNameId + "*" + strPreis3 + "*";
                    str3 = "PC1*3*" + strNameId + "*" + strPreis3 + "*";
                    PC1.Add(str1);
                    PC1.Add(str2);
                    PC1.Add(str3);
                }

                return PC1;
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "Convert_PA55_to_PC1_String_For_New_Config", "");
                return PC1;
            }
        }

        private void dg_EVA55_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "dg_EVA55_CellValidating", "");
            }
        }

        private void cmdCreateConfigFile_Click(object sender, EventArgs e)
        {
            try
            {
                //erstellen Callrestrictions als String
                List<string> PC1 = new List<string>();

                // In editor mode, pending edits are accepted first and both grids are rebound, so
                // the no-changes check below passes and the file includes the edits. Outside
                // editor mode, any pending change stops the export with a message.
                if (dtEVA50_Selected != null)
                    if (Globals.isEditorMode == true)
                    {
                        dtEVA50_Selected.AcceptChanges();
                        dg_EVA50.DataSource = null;
                        dg_EVA50.DataSource = dtEVA50_Selected;
                        dt_CHG_EVA50 = null;
                        dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();
                        dgCHG_EVA50.DataSource = dt_CHG_EVA50;
                    }

                // es dürfen keine Änderungen vorhanden sein
                if (dtEVA50_Selected.GetChanges() == null)
                {
                    if (dtEVA50_Selected.Rows.Count > 0)
                    {
                        // Anwahlliste zuerst sortieren 
                        //gefiltert, aber mit der Originalen Sortierung
                        DataView dv = new DataView(dtEVA50_Selected);
                        // The file follows Row_ID order, whatever sort the operator applied in the
                        // grid. The sorted copy is written; dtEVA50_Selected, the grid and dtc
                        // keep the table they share.
                        dv.Sort = " Row_ID ASC";
                        DataTable dt_Sorted = dv.ToTable();

                        // The save dialog proposes "EVA55 " followed by the current year, month,
                        // day, hour and minute. Cancelling writes nothing.
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Title = ComPort;
                        sfd.RestoreDirectory = true;
                        sfd.Filter = "EVA files (*.txt)|*.txt";
                        sfd.FilterIndex = 1;
                        sfd.FileName = $"EVA55 {DateTime.Now.ToString("yyyyMMddhhmm")}.txt";

                        if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Each row is first rendered as a "*"-joined line without ID and
                            // Row_ID, then passed through
                            // Convert_PA55_to_PC1_String_For_Existing_Config, so one row adds one
                            // or three PC1 lines.
                            string[] str1 = new string[dt_Sorted.Rows.Count];

                            int idx = 0;    // in Anzhal der Changes

                            foreach (DataRow dr in dt_Sorted.Rows)
                            {
                                foreach (DataColumn dc in dt_Sorted.Columns)   // holen die geänderte Werte und append die
                                {
                                    // id und Row_ID dürfen nicht in die Datei mit rein

                                    if (dc.Caption.ToUpper() != "ID".ToUpper()
                                        && dc.Caption.ToUpper() != "Row_ID".ToUpper()
                                        )
                                    {
                                        str1[idx] += dr[dc].ToString() + "*";
                                    }
                                }
                                // das letzte * löschen
                                str1[idx] = str1[idx].Substring(0, (str1[idx].Length - 1));
                                str1[idx] += Environment.NewLine;

                                PC1 = Convert_PA55_to_PC1_String_For_Existing_Config(str1[idx], PC1);
                                idx++;
                            }

                            Encoding iso = Encoding.UTF8;
                            String strContent = "";

                            // Each PC1 line gets Environment.NewLine after it. File.WriteAllText
                            // replaces any existing file and writes UTF-8 without a byte order
                            // mark.
                            foreach (string strcon in PC1)
                            {
                                strContent = strContent + strcon + Environment.NewLine;     // <CR><LF>
                            }

                            // write to file
                            File.WriteAllText(sfd.FileName, strContent);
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
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "cmdCreateConfigFile_Click", "");
            }
        }

        /* Gebe über einen OpenfileDialog eine Datei, welche dann einen DT-Eva50 füllt, welche dann zur bearbeitung im Grid angezeigt wird. */
        private void cmdReadFile_Click(object sender, EventArgs e)
        {
            string[] strPlcDFileRawData;
            List<string> PA1 = new List<string>();

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "txt files (*.txt)|*.txt";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // The file is read as PC1 lines, turned into PA1 lines, and then built into a
                    // table by dtc; of that table only the PA1 rows are kept.
                    strPlcDFileRawData = File.ReadAllLines(ofd.FileName);

                    strPlcDFileRawData = Convert_PCi_to_PA1_String(strPlcDFileRawData, PA1);           // PA1*Nr*Name*Zusatz(1/0)*Nummer*Jugendschutz*Preis2*Preis3*Preis4(240min)*

                    DataTable _dtEVA50_Target = new DataTable();
                    dtc.DefineDataTable(strPlcDFileRawData, ref _dtEVA50_Target, false, null);

                    //Filtern der gelesenen Daten / Zeilen nach PA1
                    DataRow[] PA_1 = _dtEVA50_Target.Select("Column1 = 'PA1'");

                    dtEVA50_Selected = new DataTable();
                    dtc.m_dt_EVA_Selected = dtEVA50_Selected;

                    dtc.DefineDataTableEVA50_Selected(PA_1, ref dtEVA50_Selected);

                    if (dtEVA50_Selected.Rows.Count > 0)
                    {
                        dg_EVA50.DataSource = dtEVA50_Selected;
                    }

                    // AcceptChanges makes the loaded file the baseline: GetChanges then returns
                    // null, so the change grid stays unbound until the operator edits a cell.
                    dtEVA50_Selected.AcceptChanges();

                    dg_EVA50.DataSource = null;
                    dg_EVA50.DataSource = dtEVA50_Selected;

                    dt_CHG_EVA50 = null;

                    dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();

                    dgCHG_EVA50.DataSource = dt_CHG_EVA50;

                    ConfigureDatagrids();
                }
                catch (Exception ex)
                {
                    Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "cmdReadFile_Click", "");
                }
            }
        }

        /* */
        private byte[] ReadFile(string p_Filter)
        {
            // Returns the whole file as bytes, or null when the dialog is cancelled or the read
            // fails. The wait cursor is off while the dialog is open.
            byte[] b_Data = null;

            Globals.SetWaitCursor(true);

            // Displays an OpenFileDialog so the user can select a file
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = p_Filter;
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;

            Globals.SetWaitCursor(false);

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Globals.SetWaitCursor(true);

                try
                {
                    b_Data = File.ReadAllBytes(ofd.FileName);
                }
                catch (Exception e)
                {
                    Globals.SetWaitCursor(false);

                    MessageBox.Show("Error: Could not read file from disk. Original error: " + e.Message);
                }
            }
            return b_Data;
        }

        /* */
        private void WriteEVA_XX_Online(string strContent, string p_evanum, ClassVenCube p_vc = null)
        {
            // In a mass update the file goes to the VenCube passed in, otherwise to the current one.
            ClassVenCube vc = p_vc ?? objVenCube;
            Globals.SetWaitCursor(true);
            bool val = true;

            try
            {
                // Pending jobs are checked for vc, which in a mass update can be a VenCube other
                // than objVenCube, before anything is sent.
                WR.GetPendingEvaXXJobs(vc.id, p_evanum, "");
                if (WR.List_PendingEvaXXJobs.Count > 0)
                {
                    string msg = $"There is already a pending request for reading out an EVA{p_evanum} File in Zenvoza Platform." + Environment.NewLine;
                    msg += $"Do you want to proceed?";

                    // The default button is No, so pressing Enter cancels. With no pending jobs,
                    // the send goes ahead without asking.
                    var result = MessageBox.Show(msg, "", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (result == DialogResult.No)
                    {
                        val = false;
                    }
                }
                if (val == true)
                {
                    WR.Get_ValidUntil();
                    // The file is sent first, then a read job for p_evanum is created for the same
                    // vc.
                    WR.Send_EVA_XX_File(vc.id, strContent);

                    WR.CreateJobID_For_Read_EVA_XX(vc.id, p_evanum);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "WriteEVA_XX_Online", "");
            }
            // Placed outside the try, so the wait cursor is reset after errors and after a No
            // answer as well.
            Globals.SetWaitCursor(false);
        }

        /* */
        private void cmdDeletePricelist_Click(object sender, EventArgs e)
        {
            // Online, the delete text is queued; on the serial port it is written directly and,
            // outside editor mode, read back after a fixed wait.
            if (Globals.isOnlineMode == true)
            {
                try
                {
                    Globals.SetWaitCursor(true);

                    // The delete text is queued as EVA50 only when rows are present. With no p_vc
                    // passed, WriteEVA_XX_Online uses the form's own objVenCube, even when a
                    // mass-update list is set.
                    if (dtEVA50_Selected != null && dtEVA50_Selected.Rows.Count > 0)
                    {
                        //MA5*XDEL******1   Löschen in der EVA50
                        string str1 = "MA5*XDEL******1";

                        WriteEVA_XX_Online(str1, "50");
                        ReadEva50_DirectOnline();

                        // Both grids are unbound after the reread, so they stay empty until
                        // cmdReload_Click or another read binds them again.
                        dg_EVA50.DataSource = null;
                        dgCHG_EVA50.DataSource = null;
                    }
                    else
                    {
                        MessageBox.Show("Es ist keine Preisliste zum löschen vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    // in eine Datei schreiben
                    Logger.WriteToErrorLog($"{ex.Message}");

                    Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "cmdDeletePricelist_Click", "");
                }
                Globals.SetWaitCursor(false);
            }
            else
            {
                try
                {
                    // hole die Daten vom USB anstoß
                    if (rS232 != null && rS232.port != null)
                    {
                        // The delete text goes out as a Write_EVA command, like any EVA change.
                        if (dtEVA50_Selected != null && dtEVA50_Selected.Rows.Count > 0)
                        {
                            Globals.SetWaitCursor(true);
                            //MA5*XDEL******1   Löschen in der EVA50
                            string str1 = "MA5*XDEL******1";

                            List<byte> light_Command = rS232.GetWriteToVC_Command(JobType.Write_EVA, str1);
                            rS232.WriteToDevice(light_Command.ToArray(), 1);

                            if (CommandResultStatus != SerialDLL.State.ACK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                            // Thread.Sleep runs on the UI thread, so the form does not respond:
                            // 0.5 s after the write, then 20 s more outside editor mode before the
                            // reread.
                            Thread.Sleep(500);

                            if (Globals.isEditorMode == false)
                            {
                                Thread.Sleep(20000);
                                // dt_EVA50 is set to null before ReadEvaDirect passes it by ref to
                                // DefineDataTable.
                                dt_EVA50 = null;
                                ReadEvaDirect();

                                //Filtern der gelesenen Daten / Zeilen nach PA1
                                DataRow[] PA_1 = dt_EVA50.Select("Column1 = 'PA1'");

                                dtEVA50_Selected = new DataTable();
                                dtc.m_dt_EVA_Selected = dtEVA50_Selected;

                                dtc.DefineDataTableEVA50_Selected(PA_1, ref dtEVA50_Selected);
                                // Both grids are unbound first and only a non-empty result is
                                // bound again, so an emptied list leaves both grids blank.
                                dg_EVA50.DataSource = null;
                                dgCHG_EVA50.DataSource = null;

                                if (dtEVA50_Selected.Rows.Count > 0)
                                {
                                    dg_EVA50.DataSource = dtEVA50_Selected;

                                    dt_CHG_EVA50 = null;
                                    dg_EVA50.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                                    dtc.m_dt_EVA_Selected = dtEVA50_Selected;
                                    dtc.m_dg = dg_EVA50;

                                    dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();

                                    dgCHG_EVA50.DataSource = dt_CHG_EVA50;

                                    ConfigureDatagrids();
                                }
                            }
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
                    // in eine Datei schreiben
                    Logger.WriteToErrorLog($"{ex.Message}");

                    Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "cmdDeletePricelist_Click", "");
                }
                Globals.SetWaitCursor(false);
            }
        }

        /* */
        private void cmdWriteChanges_Click(object sender, EventArgs e)
        {
            if (Globals.isOnlineMode == true)
            {
                // An empty mass-update list means only the form's own VenCube. Otherwise each
                // listed VenCube receives the change lines, and objVenCube is written only if it
                // is in the list. The read-back follows once, after all sends.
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
                ReadBackChangesOnline();
            }
            else
            {
                WriteChanges();
            }
        }

        /// <summary>
        /// Reads the EVA50 of the form's own VenCube back once, after the changes went to every
        /// VenCube. A new table built from the reread has no pending changes, so dt_CHG_EVA50 is
        /// reset with it.
        /// </summary>
        private void ReadBackChangesOnline()
        {
            try
            {
                ReadEva50_DirectOnline();

                // Filtern der gelesenen Daten / Zeilen nach PA1
                DataRow[] PA_1 = dt_EVA50.Select("Column1 = 'PA1'");

                // Same rebuild as in the constructor: a new table is handed to dtc, filled from
                // the PA1 rows and bound to dg_EVA50.
                dtEVA50_Selected = new DataTable();
                dtc.m_dt_EVA_Selected = dtEVA50_Selected;

                dtc.DefineDataTableEVA50_Selected(PA_1, ref dtEVA50_Selected);

                dg_EVA50.DataSource = dtEVA50_Selected;             // hat acpeptchangegs       
                dg_EVA50.DataSource = dtEVA50_Selected;
                dt_CHG_EVA50 = null;

                dg_EVA50.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                dtc.m_dt_EVA_Selected = dtEVA50_Selected;
                dtc.m_dg = dg_EVA50;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "ReadBackChangesOnline", "");
            }
        }

        /* */
        private void WriteChangesOnline(ClassVenCube p_vc)
        {
            try
            {
                Globals.SetWaitCursor(true);

                if (dt_CHG_EVA50 == null)              // nicht geänderte Zeilen trotzdem senden (CellEndEdit geht nur bei Änderungen bzw. vor un Nachher)
                {
                    dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();
                    ConfigureDatagrids();
                }

                // The lines come from Convert_PA55_to_PC1_String, one PC1 line per changed row;
                // unchanged rows are not sent.
                if (dt_CHG_EVA50 != null && dt_CHG_EVA50.Rows.Count > 0)
                {
                    // Bitte beachten !! Die Änderungen durch GetChanges werden niemals in die Orginale dt_EVA50 übertragen

                    if (dt_CHG_EVA50.Rows.Count > 0)
                    {
                        // Handling der Änderungen
                        string[] str2_lines = new string[dt_CHG_EVA50.Rows.Count];

                        List<string> PC1 = new List<string>();
                        int idx = 0;    // in Anzhal der Changes

                        foreach (DataRow dr in dt_CHG_EVA50.Rows)
                        {
                            foreach (DataColumn dc in dt_CHG_EVA50.Columns)   // holen die geänderte Werte und append die
                            {
                                // id und Row_ID dürfen nicht in die Datei mit rein

                                if (dc.Caption.ToUpper() != "ID".ToUpper()
                                    && dc.Caption.ToUpper() != "Row_ID".ToUpper()
                                    )
                                {
                                    str2_lines[idx] += dr[dc].ToString() + "*";
                                }
                            }

                            // das letzte * löschen
                            str2_lines[idx] = str2_lines[idx].Substring(0, (str2_lines[idx].Length - 1));
                            str2_lines[idx] += Environment.NewLine;

                            PC1 = Convert_PA55_to_PC1_String(str2_lines[idx], PC1);
                            idx++;
                        }

                        Encoding iso = Encoding.UTF8;
                        String strContent = "";

                        foreach (string strcon in PC1)
                        {
                            strContent = strContent + strcon + Environment.NewLine;       // <CR><LF>
                        }

                        // The PC1 lines are queued as EVA55. The EVA50 is reread once after all
                        // VenCubes (ReadBackChangesOnline), so the grid shows the file of the latest job.
                        WriteEVA_XX_Online(strContent, "55", p_vc);
                    }
                }

                else
                {
                    // This branch is reached when there is no change table or it is empty. An
                    // empty table gets the message, and a missing one is looked up again.
                    if (dt_CHG_EVA50 != null && dt_CHG_EVA50.Rows.Count == 0)
                    {
                        MessageBox.Show("Keine Änderungen zum senden vorhanden.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Without a send, this takes changes from the table.
                    if (dt_CHG_EVA50 == null)               // nicht geänderte Zeilen trotzdem senden (CellEndEdit geht nur bei Änderungen bzw. vor un Nachher)
                    {
                        dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();
                    }

                    if (dt_CHG_EVA50 != null && dt_CHG_EVA50.Rows.Count > 0)
                    {
                        Handle_Changes_EVA_50(p_vc);
                    }
                }
                // Refreshes the label for the form's own objVenCube, whichever p_vc was just
                // written. dt_CHG_EVA50 is not reset here, so in a mass update each VenCube
                // receives the same change lines until ReadBackChangesOnline resets it.
                ExistsPendingJob();
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "WriteChangesOnline", "");
            }
            Globals.SetWaitCursor(false);
        }

        /* */
        public void WriteChanges()
        {
            // Datastream
            //02 02 00 00    //1. Block  Inhalt EVA.XX
            //00 3F 50 41 31 2A 31 30 31 2A 30 2A 30 2A 31 30 0D 0A 50 41 31 2A 31 30 32 2A 30 2A 30 2A 31 30 0D 0A 50 41 31 2A 31 30 33 2A 30 2A 30 2A 31 30 35 31 0D 0A 03 // 4Byte Länge + Data-Flow(65) + Checksumme
            //02 02 01 06              // 2.Block   Steuerung
            //FF D0 4C 20 55 05 00 00  // 4/8 Byte Parameter

            // Datei 1. 2.   3.   4.
            //PA1*001*0*0*10 <CR><LF>
            //PA1*002*0*0*10    

            try
            {
                // hole den COM Port aus dem Editor
                if (rS232 != null && rS232.port != null)
                {
                    // The device path mirrors WriteChangesOnline: the change lines are built,
                    // written as one Write_EVA command, and the EVA50 is read back.
                    Globals.SetWaitCursor(true);

                    // NUR WENN CELLENDEDIT
                    if (dt_CHG_EVA50 == null)              // nicht geänderte Zeilen trotzdem senden (CellEndEdit geht nur bei Änderungen bzw. vor un Nachher)
                    {
                        dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();
                        ConfigureDatagrids();
                    }

                    if (dt_CHG_EVA50 != null && dt_CHG_EVA50.Rows.Count > 0)
                    {
                        // Bitte beachten !! Die Änderungen durch GetChanges werden niemals in die Orginale dt_EVA50 übertragen
                        
                        if (dt_CHG_EVA50.Rows.Count > 0)
                        {
                            // Handling der Änderungen
                            try
                            {
                                string[] str2_lines = new string[dt_CHG_EVA50.Rows.Count];

                                List<string> PC1 = new List<string>();

                                int idx = 0;    // in Anzhal der Changes

                                foreach (DataRow dr in dt_CHG_EVA50.Rows)
                                {
                                    foreach (DataColumn dc in dt_CHG_EVA50.Columns)   // holen die geänderte Werte und append die
                                    {
                                        // id und Row_ID dürfen nicht in die Datei mit rein

                                        if (dc.Caption.ToUpper() != "ID".ToUpper()
                                            && dc.Caption.ToUpper() != "Row_ID".ToUpper()
                                            )
                                        {
                                            str2_lines[idx] += dr[dc].ToString() + "*";
                                        }
                                    }

                                    // das letzte * löschen
                                    str2_lines[idx] = str2_lines[idx].Substring(0, (str2_lines[idx].Length - 1));
                                    str2_lines[idx] += Environment.NewLine;

                                    PC1 = Convert_PA55_to_PC1_String(str2_lines[idx], PC1);
                                    idx++;
                                }

                                Encoding iso = Encoding.UTF8;
                                String strContent = "";

                                // A line break follows every PC1 line, so the text ends in CR LF,
                                // as the note above Convert_PA55_to_PC1_String asks for.
                                foreach (string strcon in PC1)
                                {
                                    strContent = strContent + strcon + Environment.NewLine;       // <CR><LF>
                                }

                                // write to VC 
                                List<byte> second_Command = rS232.GetWriteToVC_Command(JobType.Write_EVA, strContent);
                                rS232.WriteToDevice(second_Command.ToArray(), 1);       // dieser Mehtodenname ist nicht gut 

                                if (CommandResultStatus != SerialDLL.State.ACK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                                // After the write, the EVA50 is read back and the PA1 rows are
                                // rebuilt, so the grid shows the reread and dt_CHG_EVA50 is
                                // cleared.
                                ReadEvaDirect();

                                // Filtern der gelesenen Daten / Zeilen nach PA1
                                DataRow[] PA_1 = dt_EVA50.Select("Column1 = 'PA1'");

                                dtEVA50_Selected = new DataTable();
                                dtc.m_dt_EVA_Selected = dtEVA50_Selected;

                                dtc.DefineDataTableEVA50_Selected(PA_1, ref dtEVA50_Selected);

                                dg_EVA50.DataSource = dtEVA50_Selected;             // hat acpeptchangegs       
                                dg_EVA50.DataSource = dtEVA50_Selected;
                                dt_CHG_EVA50 = null;

                                dg_EVA50.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                                dtc.m_dt_EVA_Selected = dtEVA50_Selected;
                                dtc.m_dg = dg_EVA50;
                            }
                            catch (Exception ex)
                            {
                                // in eine Datei schreiben
                                Logger.WriteToErrorLog($"{ex.Message}");

                                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "cmdWriteChanges_Click", "");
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

                    // After the send block, the change set is looked up again; any rows still
                    // changed are sent as EVA50 text through Handle_Changes_EVA_50.
                    Globals.SetWaitCursor(true);

                    if (dt_CHG_EVA50 == null)               // nicht geänderte Zeilen trotzdem senden (CellEndEdit geht nur bei Änderungen bzw. vor un Nachher)
                    {
                        dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();
                        dgCHG_EVA50.DataSource = dt_CHG_EVA50;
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
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "WriteChanges", "");
            }
            Globals.SetWaitCursor(false);
        }

        /* */
        private void WriteConfigOnline(ClassVenCube p_vc)
        {
            try
            {
                Globals.SetWaitCursor(true);

                // Sends every row of dtEVA50_Selected, not only changed ones, as PC1 lines from
                // Convert_PA55_to_PC1_String_For_Existing_Config. A row with the flag set adds one
                // line; any other row adds three.
                if (dtEVA50_Selected != null && dtEVA50_Selected.Rows.Count > 0)
                {
                    // Bitte beachten !! Die Änderungen durch GetChanges werden niemals in die Orginale dt_EVA50 übertragen
                    if (dtEVA50_Selected.Rows.Count > 0)
                    {
                        // Handling der Änderungen
                        try
                        {
                            string[] str2_lines = new string[dtEVA50_Selected.Rows.Count];

                            List<string> PC1 = new List<string>();

                            int idx = 0;    // in Anzhal der Changes

                            foreach (DataRow dr in dtEVA50_Selected.Rows)
                            {
                                foreach (DataColumn dc in dtEVA50_Selected.Columns)   // holen die geänderte Werte und append die
                                {
                                    // id und Row_ID dürfen nicht in die Datei mit rein

                                    if (dc.Caption.ToUpper() != "ID".ToUpper()
                                        && dc.Caption.ToUpper() != "Row_ID".ToUpper()
                                        )
                                    {
                                        str2_lines[idx] += dr[dc].ToString() + "*";
                                    }
                                }

                                // das letzte * löschen
                                str2_lines[idx] = str2_lines[idx].Substring(0, (str2_lines[idx].Length - 1));
                                str2_lines[idx] += Environment.NewLine;

                                PC1 = Convert_PA55_to_PC1_String_For_Existing_Config(str2_lines[idx], PC1);
                                idx++;
                            }

                            Encoding iso = Encoding.UTF8;
                            String strContent = "";

                            foreach (string strcon in PC1)
                            {
                                strContent = strContent + strcon + Environment.NewLine;       // <CR><LF>
                            }
                            // The full list is queued as EVA55; the EVA50 is reread once after all
                            // VenCubes (ReadBackConfigOnline).
                            WriteEVA_XX_Online(strContent, "55", p_vc);

                            // Refreshes the label for objVenCube after each send, including each
                            // VenCube of a mass update.
                            ExistsPendingJob();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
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
                else
                {
                    if (dt_CHG_EVA50 == null)               // nicht geänderte Zeilen trotzdem senden (CellEndEdit geht nur bei Änderungen bzw. vor un Nachher)
                    {
                        dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();
                    }

                    // Without a full list to send, any rows still changed are written as EVA50.
                    if (dt_CHG_EVA50 != null && dt_CHG_EVA50.Rows.Count > 0)
                    {
                        Handle_Changes_EVA_50(p_vc);
                    }
                }

            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "cmdWriteEVA_Click", "");
            }
            finally
            {
                Globals.SetWaitCursor(false);
            }
        }

        /* */
        private void WriteConfig()
        {
            try
            {
                // hole den COM Port aus dem Editor
                if (rS232 != null && rS232.port != null)
                {
                    Globals.SetWaitCursor(true);

                    // Builds the lines the same way as WriteConfigOnline, but writes the text to
                    // the device, then rereads the EVA50 and rebuilds the PA1 rows.
                    if (dtEVA50_Selected != null && dtEVA50_Selected.Rows.Count > 0)
                    {
                        // Bitte beachten !! Die Änderungen durch GetChanges werden niemals in die Orginale dt_EVA50 übertragen
                        if (dtEVA50_Selected.Rows.Count > 0)
                        {
                            // Handling der Änderungen
                            try
                            {
                                string[] str2_lines = new string[dtEVA50_Selected.Rows.Count];

                                List<string> PC1 = new List<string>();

                                int idx = 0;    // in Anzhal der Changes

                                foreach (DataRow dr in dtEVA50_Selected.Rows)
                                {
                                    foreach (DataColumn dc in dtEVA50_Selected.Columns)   // holen die geänderte Werte und append die
                                    {
                                        // id und Row_ID dürfen nicht in die Datei mit rein

                                        if (dc.Caption.ToUpper() != "ID".ToUpper()
                                            && dc.Caption.ToUpper() != "Row_ID".ToUpper()
                                            )
                                        {
                                            str2_lines[idx] += dr[dc].ToString() + "*";
                                        }
                                    }

                                    // das letzte * löschen
                                    str2_lines[idx] = str2_lines[idx].Substring(0, (str2_lines[idx].Length - 1));
                                    str2_lines[idx] += Environment.NewLine;

                                    PC1 = Convert_PA55_to_PC1_String_For_Existing_Config(str2_lines[idx], PC1);
                                    idx++;
                                }

                                Encoding iso = Encoding.UTF8;
                                String strContent = "";

                                foreach (string strcon in PC1)
                                {
                                    strContent = strContent + strcon + Environment.NewLine;       // <CR><LF>
                                }

                                // write to VC 
                                List<byte> second_Command = rS232.GetWriteToVC_Command(JobType.Write_EVA, strContent);
                                rS232.WriteToDevice(second_Command.ToArray(), 1);       // dieser Mehtodenname ist nicht gut 

                                if (CommandResultStatus != SerialDLL.State.ACK) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                                ReadEvaDirect();

                                // Filtern der gelesenen Daten / Zeilen nach PA1
                                DataRow[] PA_1 = dt_EVA50.Select("Column1 = 'PA1'");

                                dtEVA50_Selected = new DataTable();
                                dtc.m_dt_EVA_Selected = dtEVA50_Selected;

                                dtc.DefineDataTableEVA50_Selected(PA_1, ref dtEVA50_Selected);

                                if (dtEVA50_Selected.Rows.Count > 0)
                                {
                                    dg_EVA50.DataSource = dtEVA50_Selected;
                                }

                                dt_CHG_EVA50 = null;

                                dg_EVA50.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                                dtc.m_dt_EVA_Selected = dtEVA50_Selected;
                                dtc.m_dg = dg_EVA50;

                                // The change set of the new table is bound to the change grid. If
                                // DefineDataTableEVA50_Selected leaves no pending changes, it is
                                // null and the grid is empty.
                                dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();

                                dgCHG_EVA50.DataSource = dt_CHG_EVA50;

                                ConfigureDatagrids();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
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

                    // If still unset, the fallback takes changes from dt_EVA50, the full table
                    // from the reread, not from the PA1 selection.
                    if (dt_CHG_EVA50 == null)               // nicht geänderte Zeilen trotzdem senden (CellEndEdit geht nur bei Änderungen bzw. vor un Nachher)
                    {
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
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "cmdWriteEVA_Click", "");
            }
        }

        /* */
        private void cmdWriteEVA_Click(object sender, EventArgs e)
        {
            // Same dispatch as cmdWriteChanges_Click, but the full list is sent instead of the
            // change set.
            if (Globals.isOnlineMode == true)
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
                ReadBackConfigOnline();
            }
            else
            {
                WriteConfig();
            }
        }

        /// <summary>
        /// Reads the EVA50 of the form's own VenCube back once, after the full list went to every
        /// VenCube, and shows its PA1 rows.
        /// </summary>
        private void ReadBackConfigOnline()
        {
            try
            {
                // Unlike ReadBackChangesOnline, this also binds the change grid again and
                // reapplies column visibility.
                ReadEva50_DirectOnline();

                // Filtern der gelesenen Daten / Zeilen nach PA1
                DataRow[] PA_1 = dt_EVA50.Select("Column1 = 'PA1'");

                dtEVA50_Selected = new DataTable();
                dtc.m_dt_EVA_Selected = dtEVA50_Selected;

                dtc.DefineDataTableEVA50_Selected(PA_1, ref dtEVA50_Selected);

                if (dtEVA50_Selected.Rows.Count > 0)
                {
                    dg_EVA50.DataSource = dtEVA50_Selected;
                }

                dt_CHG_EVA50 = null;

                dg_EVA50.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                dtc.m_dt_EVA_Selected = dtEVA50_Selected;
                dtc.m_dg = dg_EVA50;

                dt_CHG_EVA50 = dtEVA50_Selected.GetChanges();

                dgCHG_EVA50.DataSource = dt_CHG_EVA50;

                ConfigureDatagrids();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "ReadBackConfigOnline", "");
            }
        }

        /* */
        private void cmdInitialize_Click(object sender, EventArgs e)
        {
            // A grid with 100 rows stops here with a message; any other count opens the dialog.
            if (dg_EVA50.Rows.Count == 100)
            {
                MessageBox.Show("Es sind bereits 100 Anwahlen vorhanden." + Environment.NewLine
                    + "Die Anwahlliste muss gelöscht werden um die Anwahlliste bearbeiten zu können."
                    , "Maximale Anzahl Anwahlen erreicht", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                int[] intHardware_Estimated = { -1 };          // Arrays da sie by ref versendet werden
                int[] intHighest_TN = { -1 };                          // Arrays da sie by ref versendet werden

                // The dialog writes its two results into element 0 of the arrays. Both start at -1
                // and are read only after OK.
                frmJugendschutzInitialDlg frmDlg = new frmJugendschutzInitialDlg(ref intHardware_Estimated, ref intHighest_TN);
                DialogResult r = frmDlg.ShowDialog();

                if (r == DialogResult.OK)
                {
                    // The new list replaces dtEVA50_Selected. AcceptChanges marks it unchanged and
                    // dt_EVA50_Org becomes a copy of it, so HandleChanges compares later edits
                    // against this list.
                    dtc.DefineDataTableEVA50_Initial(ref dtEVA50_Selected, intHardware_Estimated[0], intHighest_TN[0]);

                    dtEVA50_Selected.AcceptChanges();

                    dg_EVA50.DataSource = null;
                    dg_EVA50.DataSource = dtEVA50_Selected;

                    dt_EVA50_Org = dtEVA50_Selected.Copy();
                    ConfigureDatagrids();

                    // The new list is sent right away as a full configuration, by the same paths
                    // as cmdWriteEVA_Click.
                    if (Globals.isOnlineMode == true)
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
                        ReadBackConfigOnline();
                    }
                    else
                    {
                        WriteConfig();
                    }
                }
            }
        }

        /* */
        private void cmdCopySelection_Click(object sender, EventArgs e)
        {
            try
            {
                // The value of the current cell is written into every selected cell, the current
                // one included, and then committed. Example: current cell "1" with three cells
                // selected sets all three to "1". A current cell with a null value throws on
                // ToString, and the catch reports it.
                if (dg_EVA50.CurrentCell != null)
                {
                    string value = dg_EVA50.CurrentCell.Value.ToString();

                    foreach (DataGridViewCell cell in dg_EVA50.SelectedCells)
                    {
                        cell.Value = value;
                    }

                    // changes commiten
                    dg_EVA50.CommitEdit(DataGridViewDataErrorContexts.Commit);

                }
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "cmdInitialize_Click", "");
            }
        }

        /* */
        private void CreateLabel(Label lbl, string lblText, Control ctl, GroupBox grb = null)
        {
            try
            {
                // The label is placed 3 px left of and 15 px above the control. Example: a control
                // at (11, 51) puts the label at (8, 36). It goes into the group box when one is
                // given, otherwise onto the form.
                lbl.Text = lblText;
                lbl.AutoSize = true;
                lbl.TabStop = false;
                int _x = ctl.Location.X - 3;
                int _y = ctl.Location.Y - 15;

                lbl.Location = new System.Drawing.Point(_x, _y);

                if (grb == null) Controls.Add(lbl); else grb.Controls.Add(lbl);


            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "CreateLabel", "");
            }
        }

        /* */
        private void cmdReload_Click(object sender, EventArgs e)
        {

            try
            {
                // Reloads only when no job is pending. A failed query counts as pending, so
                // nothing is reloaded in that case either.
                if (ExistsPendingJob() == false)
                {
                    ReadEva50_DirectOnline();

                    //Filtern der gelesenen Daten / Zeilen nach PA1
                    DataRow[] PA_1 = dt_EVA50.Select("Column1 = 'PA1'");

                    dtEVA50_Selected = new DataTable();
                    dtc.m_dt_EVA_Selected = dtEVA50_Selected;

                    dtc.DefineDataTableEVA50_Selected(PA_1, ref dtEVA50_Selected);

                    // With PA1 rows, the grid is bound again and the change grid is cleared, since
                    // dt_CHG_EVA50 is null. Without rows, both grids are unbound.
                    if (dtEVA50_Selected.Rows.Count > 0)
                    {
                        dg_EVA50.DataSource = dtEVA50_Selected;

                        dg_EVA50.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                        dtc.m_dg = dg_EVA50;

                        dg_EVA50.DataSource = dtEVA50_Selected;
                        dt_CHG_EVA50 = null;

                        dg_EVA50.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                        dtc.m_dt_EVA_Selected = dtEVA50_Selected;
                        dtc.m_dg = dg_EVA50;

                        dgCHG_EVA50.DataSource = dt_CHG_EVA50;

                        ConfigureDatagrids();
                    }
                    else
                    {
                        dg_EVA50.DataSource = null;
                        dgCHG_EVA50.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "cmdReload_Click", "");
            }
        }

        /* */
        private void SetEditorMode()
        {
            try
            {
                // Outside editor mode, the send group and the delete button are enabled when
                // permission is found; otherwise they keep their earlier state. In editor mode
                // both are disabled, so neither send button nor delete can be used.
                if (Globals.isEditorMode == false)
                {
                    // hier die Permissions
                    if (Permissions.GetPermissionForSpecificControl(this, "groupBox1")) groupBox1.Enabled = true;
                    if (Permissions.GetPermissionForSpecificControl(this, "cmdDeletePricelist")) cmdDeletePricelist.Enabled = true;
                }
                else
                {
                    groupBox1.Enabled = false;
                    cmdDeletePricelist.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // in eine Datei schreiben
                Logger.WriteToErrorLog($"{ex.Message}");

                Globals.GetErrorMessageBox(ex, "frmJugendschutzAnwahl", "SetEditorMode", "");
            }
        }

        /* */
        private void dg_EVA55_DataSourceChanged(object sender, EventArgs e)
        {
            // Every rebind runs this, including a rebind to null: titles are set by position, then
            // translated from the shared list. dgCHG_EVA50 goes through the same steps in its own
            // handler.
            SetHeaderText((DataGridView)sender);

            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

        /* */
        private void dgCHG_EVA55_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);

            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

    }
}
