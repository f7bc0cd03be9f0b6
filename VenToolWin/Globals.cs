using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Diagnostics;
using System.Threading;
using ClosedXML.Excel;
using System.Net.Http;
using Renci.SshNet;
using Npgsql;

namespace VenToolWin
{
    public static class Globals
    {
        #region Static Fields
        public static List<ClassVenCube> ListSelectedVencubesForMassUpdate = new List<ClassVenCube> { };
        public static List<Language> Languages = new List<Language>
{
    new Language { ShortCut = "DE", Name = "Deutsch", ColumnName = "Text_DE", Value = "0" },
    new Language { ShortCut = "UK",  Name = "English", ColumnName = "Text_UK", Value = "1"},
    new Language { ShortCut = "FR",  Name = "Francais", ColumnName = "Text_FR", Value = "2"},
    new Language { ShortCut = "ES",  Name = "Espanol", ColumnName = "Text_ES", Value = "3"}
};

        public static List<App> Apps = new List<App>
{
            new App { Name_Application = "Vending Standard", Name_Firmware = "81.xx", Value = "0" },
            new App { Name_Application = "Vending Standard", Name_Firmware = "95.xx", Value = "1"},
            new App { Name_Application = "Vending Standard", Name_Firmware = "96.xx", Value = "2"},
            new App { Name_Application = "Vending Standard", Name_Firmware = "98.xx", Value = "4"},
            new App { Name_Application = "Vending Standard", Name_Firmware = "99.xx", Value = "5"},
            new App { Name_Application = "Vensells CL", Name_Firmware = "56.xx", Value = "6"},
            new App { Name_Application = "Venshop", Name_Firmware = "59.xx", Value = "7"},
            new App { Name_Application = "Vensells Aufwerter", Name_Firmware = "92.xx", Value = "8"}
};
        public static Color C_Unchanged = SystemColors.ControlText;
        public static Color C_Changed = Color.Red;
        #endregion

        private static frmMA5_IO_New.delCheckForChanges objCheckForChanges;
        private static string strLicense;
        private static string strSoftWareVersion;
        #region variables
        private static NpgsqlConnection conn;
        private static SshClient client;
        #endregion
        #region Properties
        /// <summary>
        /// DataTable für die geladenen Permissions
        /// </summary>
        public static DataTable dtPerm { get; set; }

        public static string Language { get; set; } = Languages[0].ShortCut;

        /// <summary>
        /// Variable die sagt ob der Editor im OnlineModus arbeiten soll.
        /// </summary>
        public static bool isOnlineMode { get; set; } = false;

        /// <summary>
        /// Variable die sagt ob im Editor-Modus gearbeitet wird.
        /// </summary>
        public static bool isEditorMode { get; set; } = false;

        /// <summary>
        /// Property für den Lizenznamen
        /// </summary>
        public static string License_Name { get; private set; }

        /// <summary>
        /// Property für den Lizenzwert. Für die Zugriffsrechte relevant.
        /// </summary>
        public static string License_Value { get; private set; }

        /// <summary>
        /// Der Pfad der Logdatei
        /// </summary>
        public static string LogPath { get; set; } = Application.StartupPath + @"\Logs\";

        /// <summary>
        /// temporärer Pfad. bei der XLS-Bearbeitung relevant.
        /// </summary>
        public static string TempPath { get; } = Application.StartupPath + @"\Logs\Temp\";

        /// <summary>
        /// TransferPath für die OPC Files
        /// </summary>
        public static string TransferPath { get; } = Application.StartupPath + @"\Logs\Transfer\";

        /// <summary>
        /// Name und Pfad der Message.log
        /// </summary>
        public static string MessageLogFilePath { get; } = Application.StartupPath + @"\Logs\Message.log";

        /// <summary>
        /// Name des Filenamens der Permission.File
        /// </summary>
        public static string FileNamePermission { get; private set; } = "PERM.TXT";

        /// <summary>
        /// Name des Filenamens 
        /// </summary>
        public static string FileNameTranslationXLS { get; private set; } = "Translation_FlatDescriptions.xlsx";

        /// <summary>
        /// Name des Filenamens 
        /// </summary>
        public static string FileNameComboBoxItems_JSON { get; private set; } = "Translation_ComboBoxItems_JSON.txt";

        /// <summary>
        /// Name des Filenamens 
        /// </summary>
        public static string FileNameDataGridViewColumns_JSON { get; private set; } = "Translation_DataGridViewColumns_JSON.txt";

        /// <summary>
        /// Name des Filenamens der LizenzDatei
        /// </summary>
        public static string FileNameLicense { get; private set; } = "LICENSE.TXT";

        /// <summary>
        /// Name des Filenamens der LizenzDatei
        /// </summary>
        public static string FileNameLicense_JSON { get; private set; } = "LICENSE_JSON.TXT";
        /// <summary>
        /// Name des Filenamens der SerialDLL
        /// </summary>
        public static string FileNameSerialDLL { get; } = "SERIALDLL.DLL";

        /// <summary>
        /// Variable für die initiale Höhe des Forms
        /// </summary>
        public static int InitialHeight { get; set; } = -1;

        public static bool bSaveLicenseToDatabase = false;

        public static BackgroundWorker DataBaseWorker = null;

        public static string OnlineUserName { get; private set; }

        public static string OnlinePassword { get; private set; }

        public static DataTable dtTranslationFileXLS { get; set; } = null;

        public static License license = null;
        #endregion
        #region Property für Lizenzverwaltung
        public static class InternetTime
        {
            /// <summary>
            /// Returns the current UTC time.
            /// </summary>
            /// <returns></returns>
            public static DateTimeOffset? GetCurrentTime()
            {
                using (var client = new HttpClient())
                {
                    try
                    {
                        var response = client.GetAsync("https://google.com",
                                                HttpCompletionOption.ResponseHeadersRead).Result;
                        return response.Headers.Date;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
        }
        private static void setLicense(String value)
        {
            try
            {
                strLicense = value.Trim();
                License_Name = value.Trim().Substring(2);
                License_Value = value.Trim().Substring(0, 1);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "setLicense");
            }
        }
        private static void setLicense(License license)
        {
            try
            {
                strLicense = license.Level.ToString().Trim() + " " + license.Name.Trim();
                License_Name = license.Name.Trim();
                License_Value = license.Level.ToString().Trim();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "setLicense");
            }
        }
        /// <summary>
        /// Property für die Software Version
        /// </summary>
        public static string SoftWareVersion
        {
            get
            {
                string strSoftWareVersion_local = "";
                strSoftWareVersion_local = strSoftWareVersion.Replace("Ver", "");
                return (strSoftWareVersion_local);
            }
            set
            {
                strSoftWareVersion = value;
            }
        }
        /// <summary>
        /// Färbt das Label je nach Änderung ein und zählt die Anzahl der Änderungen.
        /// </summary>
        public static void SetForeColor(string orgVal, string actVal, Label p_LBL, Label lblChanges, ref int intChangesAtStart, DataTable p_dt_EVA = null
            , DataTable p_dt_CHG = null, DataGridView p_dg_CHG = null, frmMA5_IO_New.delCheckForChanges p_objCheckForChanges = null)
        {
            if (!Globals.isEditorMode)
            {
                if (orgVal != actVal)
                {
                    string s_Prefix = "Änderungen: ";

                    if (p_LBL.ForeColor == C_Unchanged)
                    {
                        intChangesAtStart++;
                        p_LBL.ForeColor = C_Changed;
                        lblChanges.Text = s_Prefix + intChangesAtStart.ToString();

                        if (p_dt_EVA != null && p_dt_CHG != null && p_dg_CHG != null)
                        {
                            Set_MA5_IO_Rows_Changed(p_dt_EVA, p_dt_CHG, p_dg_CHG);
                        }
                    }
                }
                else
                {
                    if (p_LBL.ForeColor == C_Changed)
                    {
                        intChangesAtStart--;
                        string s_Prefix = "Änderungen: ";
                        lblChanges.Text = s_Prefix + intChangesAtStart.ToString();
                    }
                    p_LBL.ForeColor = C_Unchanged;

                    // Nur für das Wagometer, weil die Label-Farbe nicht der Prüfparameter ist.//
                    if (p_dt_EVA != null && p_dt_CHG != null && p_dg_CHG != null)
                    {
                        objCheckForChanges = p_objCheckForChanges;
                        if (!objCheckForChanges.Invoke())
                        {
                            Set_MA5_IO_Rows_UnChanged(p_dt_EVA, p_dt_CHG, p_dg_CHG);
                        }
                        else
                        {
                            Set_MA5_IO_Rows_Changed(p_dt_EVA, p_dt_CHG, p_dg_CHG);
                        }
                    }
                }
            }
        }

        private static void Set_MA5_IO_Rows_Changed(DataTable p_dt_EVA, DataTable p_dt_CHG, DataGridView p_dg_CHG)
        {
            DataRow[] dra = p_dt_EVA.Select("Column1 = 'MA5'and Column2 = 'IO'", "Column3 ASC");
            foreach (DataRow dr in dra)
            {
                if (dr.RowState == DataRowState.Unchanged)
                {
                    dr.SetModified();
                }
            }
            p_dt_CHG = p_dt_EVA.GetChanges();
            p_dg_CHG.DataSource = p_dt_CHG;
        }

        private static void Set_MA5_IO_Rows_UnChanged(DataTable p_dt_EVA, DataTable p_dt_CHG, DataGridView p_dg_CHG)
        {
            DataRow[] dra = p_dt_EVA.Select("Column1 = 'MA5'and Column2 = 'IO'", "Column3 ASC");
            foreach (DataRow dr in dra)
            {
                if (dr.RowState != DataRowState.Unchanged)
                {
                    dr.RejectChanges();
                }
            }
            p_dt_CHG = p_dt_EVA.GetChanges();
            p_dg_CHG.DataSource = p_dt_CHG;
        }

        public static void NotImplemented()
        {
            MessageBox.Show("Funktionalität noch nicht implementiert", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void NotAvailable()
        {
            MessageBox.Show("Funktionalität im Online Mode nicht verfügbar", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void setOnlineAccessData(String value)
        {
            try
            {
                String[] arr = value.Split(new string[] { "|||||" }, StringSplitOptions.None);
                if (arr.Length == 2)
                {
                    Globals.OnlineUserName = arr[0];
                    Globals.OnlinePassword = arr[1];
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "setOnlineAccessData");
            }
        }

        public static void setOnlineAccessData(String pUserName, String pPassWord)
        {
            try
            {
                if (!String.IsNullOrEmpty(pUserName) && !String.IsNullOrEmpty(pPassWord))
                {
                    Globals.OnlineUserName = pUserName;
                    Globals.OnlinePassword = pPassWord;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "setOnlineAccessData");
            }
        }

        /// <summary>
        /// Damit man es überall in der Anwendung nutzen kann.
        /// </summary>
        public static void AddPermissionEventHandlers(Form frm, MenuStrip menuStrip, MouseEventHandler Form_MouseDown,
            MouseEventHandler tsmiMenu_MouseDown)
        {
            foreach (Control ctl in frm.Controls)
            {
                ctl.MouseDown += new MouseEventHandler(Form_MouseDown);
                if (ctl.GetType() == typeof(GroupBox))
                {
                    foreach (Control ctlGrp in ((GroupBox)ctl).Controls)
                    {
                        ctlGrp.MouseDown += new MouseEventHandler(Form_MouseDown);
                    }
                }
                if (ctl.GetType() == typeof(Panel))
                {
                    foreach (Control ctlGrp in ((Panel)ctl).Controls)
                    {
                        ctlGrp.MouseDown += new MouseEventHandler(Form_MouseDown);
                        if (ctlGrp.GetType() == typeof(GroupBox))
                        {
                            foreach (Control ctlGrp2 in ((GroupBox)ctlGrp).Controls)
                            {
                                ctlGrp2.MouseDown += new MouseEventHandler(Form_MouseDown);
                            }
                        }
                    }
                }
            }

            foreach (ToolStripMenuItem mnuBase in menuStrip.Items)
            {
                mnuBase.MouseDown += new MouseEventHandler(tsmiMenu_MouseDown);
                foreach (ToolStripMenuItem mnu in mnuBase.DropDownItems)
                {
                    mnu.MouseDown += new MouseEventHandler(tsmiMenu_MouseDown);
                }
            }
        }
        #endregion
        #region Lizenzverwaltung
        private static MemoryStream Get_And_Decrypt_PPK()
        {
            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            System.IO.Stream file = thisExe.GetManifestResourceStream("VenToolWin.Files.PPK.X");
            StreamReader stream_reader = new StreamReader(file);
            String r = stream_reader.ReadToEnd();
            String decrypted_string = Decrypt(r, false);
            Byte[] encrypted_bytes = System.Text.Encoding.ASCII.GetBytes(decrypted_string);
            MemoryStream ms = new MemoryStream(encrypted_bytes);
            return ms;
        }

        public static bool OpenDataBaseConnection()
        {
            bool bResult = false;
            bResult = true;
            return bResult;
        }

        #region Secure Database Worker Thread
        /// <summary>
        /// Methode zum Initialisieren des Worker Threads.
        /// </summary>
        public static void InstantiateDataBaseWorkerThread()
        {
            try
            {
                Globals.DataBaseWorker = new BackgroundWorker();
                Globals.DataBaseWorker.DoWork += new DoWorkEventHandler(DataBaseWorker_DoWork);
                Globals.DataBaseWorker.WorkerReportsProgress = true;
                Globals.DataBaseWorker.WorkerSupportsCancellation = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "InstantiateDataBaseWorkerThread");
            }
        }

        /// <summary>
        /// DataBaseWorker_DoWork
        /// </summary>
        private static void DataBaseWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (!Globals.bSaveLicenseToDatabase)
                {
                    Thread.Sleep(10000);    // Die Zeitabstände durch die 10000 einstellen!
                    bool bResult = Globals.CheckAndSaveLicenseToDatabase();
                    // Wenn das Form den Abbruch anfordert, wird das Cancel-Flag gesetzt.
                    if (DataBaseWorker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    e.Result = bResult;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "DataBaseWorker_DoWork");
            }
        }
        #endregion

        public static bool SaveLicenseToDatabase(License p_License)
        {
            bool bResult = false;
            bResult = true;
            return bResult;
        }

        public static bool UpdateLicenseToDatabase(License p_License)
        {
            bool bResult = false;
            bResult = true;
            return bResult;
        }
        #region Methoden für das Fremdprogramm zum prüfen der Lizenz
        /// <summary>
        /// Für das Fremdprogramm ReadLicenseInfoFromDatabase
        /// </summary>
        /// <param name="p_dtLicense"></param>
        /// <param name="p_dtMachine"></param>
        /// <returns></returns>
        public static bool GetLicenseTables
            (
             out DataTable p_dtLicense,
             out DataTable p_dtMachine
            )
        {
            bool bResult = false;
            p_dtLicense = null;
            p_dtMachine = null;
            bResult = true;
            return bResult;
        }
        /// <summary>
        /// Für das Fremdprogramm ReadLicenseInfoFromDatabase
        /// </summary>
        /// <param name="p_serialno"></param>
        /// <param name="p_no_of_Installations"></param>
        /// <param name="p_Machines"></param>
        /// <returns></returns>
        public static DataTable getLicenseValues(string p_serialno, out int p_no_of_Installations, out string p_Machines)
        {
            p_no_of_Installations = 0;
            p_Machines = "";
            DataTable dt_licences = new DataTable();
            return dt_licences;
        }
        #endregion

        public static bool CheckAndSaveLicenseToDatabase()
        {
            SetWaitCursor(true);
            bool bResult = false;
            bResult = true;
            SetWaitCursor(false);
            return bResult;
        }

        public static bool CloseDataBaseConnection()
        {
            bool bResult = false;
            bResult = true;
            return bResult;
        }
        /// <summary>
        /// Neue Lizenzdatei auswählen, prüfen und anwenden.
        /// </summary>
        public static bool RenewLicense(Form p_frm, ToolTip p_tooltip)
        {
            string sLicense = "";
            String[] licenseLines;
            bool bExit = false;

            try
            {
                bool isFileMoved = Globals.MoveLicenseFileToAppFolder("txt files (License.txt)|" + FileNameLicense_JSON);
                if (isFileMoved)
                {
                    string encryptedText = File.ReadAllText(FileNameLicense_JSON);
                    sLicense = Decrypt(encryptedText, false);
                    Debug.Print(sLicense);
                    string s_JSON = sLicense;
                    //Das Lizene.json File in ein Licenseobjekt deserializen.
                    license = JsonConvert.DeserializeObject<License>(s_JSON);
                    licenseLines = sLicense.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.None);

                    if (license.Application.ToUpper() != "VENTOOL")
                    {
                        MessageBox.Show("Das Format des Lizenz Files ist nicht aktuell." + Environment.NewLine +
                            "Bitte fordern sie ein meues Lizenz File an.", "Lizenz File Fehler",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return bExit;
                    }
                    bExit = true;
                }
                Globals.setLicense(license);
                //SetLastAccess prüft und setzt auch die Anzahl der Installationen.
                if (!Globals.SetLastAccess())
                {
                    Environment.Exit(0);
                    return bExit;
                }

                if (!Globals.CheckAndSaveLicenseToDatabase())
                {
                    // Hier den Thread starten.
                    Globals.InstantiateDataBaseWorkerThread();
                    Globals.DataBaseWorker.RunWorkerAsync();
                }

                Globals.setLicense(license);
                Globals.HandlePermissions(p_frm, p_tooltip);
                p_frm.Text = Application.ProductName + " Version: " + Application.ProductVersion +
                    " Lizenz: " + Globals.License_Name + " Level: " + Globals.License_Value + " Offline Modus ";
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "RenewLicense");
            }
            return bExit;
        }

        /// <summary>
        /// Liest die Lizenzdatei aus.
        /// </summary>
        /// <returns></returns>
        public static string GetLicense()
        {
            string sLicense = "";
            try
            {
                Debug.Print(Application.StartupPath);
                string[] licenseLines;
                if (File.Exists(Application.StartupPath + "\\" + Globals.FileNameLicense_JSON))
                {
                    Debug.Print("Ok");
                    string encryptedText = File.ReadAllText(Application.StartupPath + "\\" + Globals.FileNameLicense_JSON);
                    sLicense = Decrypt(encryptedText, false);
                    Debug.Print(sLicense);
                    string s_JSON = sLicense;
                    //Das Lizene.json File in ein Licenseobjekt deserializen.
                    license = JsonConvert.DeserializeObject<License>(s_JSON);
                    if (license.Application != "VENTOOL")
                    {
                        MessageBox.Show("Das Format des Lizenz Files ist nicht aktuell."+ Environment.NewLine + 
                            "Bitte fordern sie ein meues Lizenz File an.","Lizenz File Fehler",
                            MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        return "";
                    }
                }
                else
                {
                    DialogResult dialogResult = MessageBox.Show("Das Lizenz File ist nicht vorhanden." + Environment.NewLine +
                        "Wollen sie das Lizenz File einfügen?", "Lizenz File Fehler",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dialogResult == DialogResult.Yes)
                    {
                        bool isFileMoved = Globals.MoveLicenseFileToAppFolder("txt files (License.txt)|" + FileNameLicense_JSON);
                        if (isFileMoved)
                        {
                            string encryptedText = File.ReadAllText(FileNameLicense_JSON);
                            sLicense = Decrypt(encryptedText, false);
                            Debug.Print(sLicense);
                            string s_JSON = sLicense;
                            license = JsonConvert.DeserializeObject<License>(s_JSON);
                            licenseLines = sLicense.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.None);
                            if (license.Application.ToUpper() != "VENTOOL")
                            {
                                MessageBox.Show("Das Format des Lizenz Files ist nicht aktuell." + Environment.NewLine +
                                    "Bitte fordern sie ein meues Lizenz File an.", "Lizenz File Fehler",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return "";
                            }
                        }
                        else
                        {
                            return "";
                        }
                    }
                    else
                    {
                        Environment.Exit(0);
                        return "";
                    }
                }
                Globals.setLicense(license);
                if (!Globals.SetLastAccess())
                {
                    Environment.Exit(0);
                    return "";
                }

                if (!Globals.CheckAndSaveLicenseToDatabase())
                {
                    // Hier den Thread starten.
                    Globals.InstantiateDataBaseWorkerThread();
                    Globals.DataBaseWorker.RunWorkerAsync();
                }

                Globals.setLicense(license);
                return sLicense;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "GetLicense");
                Environment.Exit(0);
            }
            return "";
        }

        /// <summary>
        /// Prüft die Lizenz gegen das aktuelle Datum und den Maschinennamen und speichert sie verschlüsselt.
        /// </summary>
        /// <returns></returns>
        public static bool SetLastAccess()
        {
            bool bResult = false;
            DateTime dtNow = DateTime.Now;

            try
            {
                if (dtNow < license.LastAccess)
                {
                    MessageBox.Show("Application will be ended because last access was not before the actual time.");
                    return bResult;
                }

                //Wenn Ablaufdatum für die Validität kleiner dem aktuellen Datum und ZUSÄTZLICH größer als schon gesetztes Datum
                if (dtNow > license.ExpireDate && license.ExpireDate > default(DateTime))
                {
                    MessageBox.Show("Application will be ended because the expiry date is in past.");
                    return bResult;
                }

                license.LastAccess = dtNow;

                String MN = System.Environment.MachineName.ToString();
                //Prüfen, ob der MaschinenName schon in der Lizenzdatei vorhanden ist.
                if (
                    license.MachineName != null
                    )
                {
                    var Match = license.MachineName.Find(x => x.Equals(MN));
                    if (Match == null)
                    {
                        license.MachineName.Add(MN);
                    }
                }
                else
                {
                    List<string> ls = new List<string>();
                    ls.Add(MN);
                    license.MachineName = ls;
                }
                // Wenn die Angabe für die Anzahl der Installationen vorhanden ist, prüfen ob sie überschritten wird.
                if (license.AllowedInstallations > 0)
                {
                    if (license.MachineName.Count() > license.AllowedInstallations)
                    {
                        MessageBox.Show("Application will be ended because the license is valid for " + license.AllowedInstallations + " installation.");
                        return bResult;
                    }
                }

                string strJason = JsonConvert.SerializeObject(license, Formatting.Indented);
                string enryptedText = Encrypt(strJason, false);
                File.WriteAllText(Application.StartupPath + "\\" + Globals.FileNameLicense_JSON, enryptedText);
                bResult = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "SetLastAccess");
                Environment.Exit(0);
                bResult = false;
            }
            return bResult;
        }
        /// <summary>
        /// Datei in das Anwendungsverzeichnis kopieren, wenn der Filter stimmt.
        /// </summary>
        /// <param name="p_Filter"></param>
        /// <returns></returns>
        public static bool MoveLicenseFileToAppFolder(String p_Filter)
        {
            String sLicense = "";
            bool bResult = false;
            Globals.SetWaitCursor(true);
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog
                {
                    Filter = p_Filter,
                    FilterIndex = 1,
                    RestoreDirectory = true
                };
                Globals.SetWaitCursor(false);
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Globals.SetWaitCursor(true);
                    try
                    {
                        string encryptedText = File.ReadAllText(openFileDialog1.FileName);
                        sLicense = Decrypt(encryptedText, false);
                        Debug.Print(sLicense);
                        string s_JSON = sLicense;
                        //Das Lizene.json File in ein Licenseobjekt deserializen.
                        license = JsonConvert.DeserializeObject<License>(s_JSON);
                        File.Copy(openFileDialog1.FileName, Application.StartupPath + "\\"
                            + System.IO.Path.GetFileName(openFileDialog1.FileName), true);
                        bResult = true;
                    }
                    catch (Exception ex)
                    {
                        Globals.SetWaitCursor(false);
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "MoveLicenseFileToAppFolder");
            }
            return bResult;
        }
        /// <param name="p_Filter"></param>
        /// <returns></returns>
        private static byte[] ReadFile(String p_Filter)
        {
            byte[] bArray = null;
            Globals.SetWaitCursor(true);
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Filter = p_Filter,
                FilterIndex = 1,
                RestoreDirectory = true
            };
            Globals.SetWaitCursor(false);
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Globals.SetWaitCursor(true);
                try
                {
                    bArray = File.ReadAllBytes(openFileDialog1.FileName);
                }
                catch (Exception ex)
                {
                    Globals.SetWaitCursor(false);
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
            return bArray;
        }
        #endregion
        #region ComboBox
        /// <param name="bWaitCursor"></param>
        public static void SetWaitCursor(bool bWaitCursor)
        {
            if (bWaitCursor)
                Cursor.Current = Cursors.WaitCursor;
            else
                Cursor.Current = Cursors.Default;
        }

        public static void SetCMB_Datasource(ComboBox cmb, object dataSource, bool setDropdownStyle = true)
        {
            try
            {
                cmb.DataSource = dataSource;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "Value";
                if (setDropdownStyle)
                {
                    cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "SetCMB_Datasource");
            }
        }

        public static void setComboTextAndCheckBoxValue(DataTable dt_EVA, DataTable dt_CHG, DataGridView dg_c, string p_value, string p_iniVal, int p_index
            , string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            DataRow[] foundRows = null;
            try
            {
                if (p_Column1 != null & p_Column2 != null & p_Column3 != null)
                {
                    foundRows = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'");
                }
                else if (p_Column1 != null & p_Column2 != null & p_Column3 == null)
                {
                    foundRows = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'");
                }
                else if (p_Column1 != null & p_Column2 == null & p_Column3 == null)
                {
                    foundRows = dt_EVA.Select("Column1 = '" + p_Column1 + "'");
                }
                else
                {
                    MessageBox.Show("Hier stimmt was nicht. frmVenToolThin setValue");
                }

                if (foundRows != null)
                {
                    if (foundRows.Count() > 0)
                    {
                        DataRow dr = foundRows[0];
                        dr[p_index] = p_value;
                        HandleChanges(dt_EVA, dt_CHG, dg_c, dr, p_iniVal, p_value);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "setValue");
            }
        }
        public static void HandleChanges(DataTable dt_EVA, DataTable dt_CHG, DataGridView dg_c, DataRow a, string initialVal, string value)
        {
            try
            {
                if (initialVal == value)
                {
                    CheckChanges(a);
                }
                dt_CHG = dt_EVA.GetChanges();
                dg_c.DataSource = dt_CHG;
            }
            catch (Exception ex) { Logger.WriteToErrorLog(ex.Message.ToString()); GetErrorMessageBox(ex, "Globals", "HandleChanges"); }
        }
        private static void CheckChanges(DataRow a)
        {
            bool hasChanges = false;
            try
            {
                for (int i = 0; i < a.ItemArray.Length; i++)
                {
                    if (a[i, DataRowVersion.Original].ToString() != a[i, DataRowVersion.Current].ToString())
                    {
                        hasChanges = true;
                    }
                }

                if (!hasChanges)
                    a.RejectChanges();
            }
            catch (Exception ex) { Logger.WriteToErrorLog(ex.Message.ToString()); GetErrorMessageBox(ex, "Globals", "CheckChanges"); }
        }
        #endregion
        #region Handle Permissions
        public static bool HandlePermissions(Form frm, ToolTip tt = null, bool bWritePermissionFile = true)
        {
            bool bResult = false;

            try
            {
                if (bWritePermissionFile)
                {
                    if (!Permissions.WritePermFile(frm, tt))
                    {
                        frm.Close();
                        return bResult;
                    }
                }

                dtPerm = Permissions.getPermissions();
                Permissions.ExecutePermissions(frm);
                bResult = true;
            }
            catch (Exception ex) { Logger.WriteToErrorLog(ex.Message.ToString()); GetErrorMessageBox(ex, "Globals", "HandlePermissions"); }

            return bResult;
        }
        #endregion
        #region Handle Translation

        public static void HandleTranslations(Form frm, ToolTip tt = null)
        {
            try
            {
                Language lang = Languages.Find(x => x.ShortCut == Globals.Language);

                XLWorkbook workbook = new XLWorkbook(Globals.FileNameTranslationXLS);
                var worksheet = workbook.Worksheet(1);
                Boolean bFirstRow = true;
                Globals.dtTranslationFileXLS = new DataTable();
                foreach (var row in worksheet.Rows())
                {
                    if (bFirstRow)
                    {
                        foreach (var cell in row.Cells())
                            Globals.dtTranslationFileXLS.Columns.Add(cell.Value.ToString());
                        bFirstRow = false;
                    }
                    else
                    {
                        Globals.dtTranslationFileXLS.Rows.Add();
                        int i = 0;
                        foreach (var cell in row.Cells(false))
                        {
                            Globals.dtTranslationFileXLS.Rows[Globals.dtTranslationFileXLS.Rows.Count - 1][i] = cell.Value.ToString();
                            i++;
                        }
                    }
                }

                List<object> lstObjects = new List<object>();   //Liste aller Trans Controls auf dem Form
                lstObjects = Permissions.getComponentObjectsForTranslation(frm, lstObjects);

                foreach (Object lstObjectItem in lstObjects)
                {
                    Control lstControlItem = new Control();
                    ToolStripMenuItem lstToolStripMenuItem = new ToolStripMenuItem();

                    if (lstObjectItem is Control)
                    {
                        lstControlItem = (Control)lstObjectItem;

                        foreach (DataRow dr in Globals.dtTranslationFileXLS.Rows)
                        {
                            if (frm.Name.ToString() == dr.ItemArray[0].ToString()
                                && lstControlItem.Name.ToString() == dr.ItemArray[1].ToString())
                            {
                                if (dr["Text_DE"].ToString() != "")
                                {
                                    if (dr[lang.ColumnName].ToString() != "")
                                    {
                                        lstControlItem.Text = dr[lang.ColumnName].ToString();
                                    }
                                    else
                                    {
                                        lstControlItem.Text = dr["Text_DE"].ToString();
                                    }
                                }
                            }
                        }
                    }
                    else if(lstObjectItem.GetType()== typeof(ToolStripMenuItem))
                    {
                        lstToolStripMenuItem = (ToolStripMenuItem)lstObjectItem;

                        foreach (DataRow dr in Globals.dtTranslationFileXLS.Rows)
                        {
                            if (frm.Name.ToString() == dr.ItemArray[0].ToString()
                                && lstToolStripMenuItem.Name.ToString() == dr.ItemArray[1].ToString())
                            {
                                if (dr["Text_DE"].ToString() != "")
                                {
                                    if (dr[lang.ColumnName].ToString() != "")
                                    {
                                        lstToolStripMenuItem.Text = dr[lang.ColumnName].ToString();
                                    }
                                    else
                                    {
                                        lstToolStripMenuItem.Text = dr["Text_DE"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "HandleTranslations");
            }
        }

        public static void FillComboBoxesWithTranslation(Form frm)
        {
            try
            {
                Language lang = Languages.Find(x => x.ShortCut == Globals.Language);

                if (File.Exists(Globals.FileNameComboBoxItems_JSON))
                {
                    List<ComboBox> ListComboBoxes = new List<ComboBox>();
                    //Alle comboBoxes in die Liste aufnehmen
                    ListComboBoxes = getAllComboBoxes(frm, ListComboBoxes);
                    string strJsonString_ComboBoxes = File.ReadAllText(Globals.FileNameComboBoxItems_JSON);
                    List<ComboBox_JSON> ListComboBoxes_JSON_File = JsonConvert.DeserializeObject<List<ComboBox_JSON>>(strJsonString_ComboBoxes);
                    // Die Comboboxes filtern die im aktuellen Form vorkommen.
                    List<ComboBox_JSON> ListComboBoxes_JSON_FilteredFor_Form = ListComboBoxes_JSON_File.FindAll(x => x.FormName == frm.Name);

                    foreach (ComboBox combo in ListComboBoxes)
                    {
                        ComboBox_JSON combo_JSON = ListComboBoxes_JSON_FilteredFor_Form.Find(x => x.ComboBoxName == combo.Name);
                        if (combo_JSON != null)
                        {
                            Type dataSourceObject = combo.DataSource.GetType();
                            string strTypeDestination = dataSourceObject.GenericTypeArguments[0].FullName;

                            // Die Combobox holen und mit dynamisch erzeugten Werten füllen.
                            List<Object> lstItems = new List<Object>();
                            foreach (Globals.ComboBoxItem_JSON cbi in combo_JSON.ComboBoxItems_JSON)
                            {
                                string sName = cbi.GetType().GetProperty(lang.ColumnName).GetValue(cbi, null)
                                    == null ? cbi.Text_DE : cbi.GetType().GetProperty(lang.ColumnName).GetValue(cbi, null).ToString();
                                Type type = Type.GetType(strTypeDestination);
                                dynamic dynObj = Activator.CreateInstance(type);
                                dynObj.Name = sName;
                                dynObj.Value = cbi.Value;
                                lstItems.Add(dynObj);
                            }
                            SetCMB_Datasource(combo, lstItems, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "FillComboBoxesWithTranslation");
            }
        }


        public static void HandleComboBoxeTranslations(Form frm, ComboBox combo, List<ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form)
        {
            try
            {
                List<ComboBoxItem_JSON> ListComboBoxItems_JSON = new List<ComboBoxItem_JSON>();
                dynamic comboItem = Activator.CreateInstance(combo.DataSource.GetType()) as IComboBoxItem;
                comboItem = combo.DataSource;
                int iCount = comboItem.Count;
                foreach (var comboBoxItem in comboItem)
                {
                    ListComboBoxItems_JSON.Add(new ComboBoxItem_JSON
                    {
                        Text_DE = comboBoxItem.Name,
                        Value = comboBoxItem.Value
                    });
                }

                ComboBox_JSON comboBox_JSON = new ComboBox_JSON
                {
                    FormName = frm.Name,
                    ComboBoxName = combo.Name,
                    ComboBoxItems_JSON = ListComboBoxItems_JSON
                };

                ListComboBoxes_JSON_Actual_in_Form.Add(comboBox_JSON);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "HandleComboBoxeTranslations");
            }
        }

        public static void HandleComboBoxTranslationsCaller(Form frm, List<ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form)
        {
            try
            {
                List<ComboBox> ListComboBoxes = new List<ComboBox>();
                //Alle comboBoxes in die Liste aufnehmen
                ListComboBoxes = getAllComboBoxes(frm, ListComboBoxes);
                foreach (ComboBox combo in ListComboBoxes)
                {
                    if (combo.DataSource != null)
                    {
                        HandleComboBoxeTranslations(frm, combo, ListComboBoxes_JSON_Actual_in_Form);
                    }
                }
            }
            catch (Exception ex) { Logger.WriteToErrorLog(ex.Message.ToString()); GetErrorMessageBox(ex, "Globals", "HanleComboBoxTranslationsCaller"); }
        }

        public static void FillDataGridViewsWithTranslation(Form frm, DataGridView dgv)
        {
            try
            {
                Language lang = Languages.Find(x => x.ShortCut == Globals.Language);

                if (File.Exists(Globals.FileNameDataGridViewColumns_JSON))
                {
                    string strJsonString_DGVs = File.ReadAllText(Globals.FileNameDataGridViewColumns_JSON);
                    List<DataGridView_JSON> ListDataGridViews_JSON_File = JsonConvert.DeserializeObject<List<DataGridView_JSON>>(strJsonString_DGVs);
                    DataGridView_JSON dgv_JSON = ListDataGridViews_JSON_File.Find(x => x.FormName == frm.Name && x.DataGridViewName == dgv.Name);
                    if (dgv.Columns.Count > 0)
                    {
                        if (dgv_JSON != null)
                        {
                            foreach (DataGridViewColumn_JSON col_JSON in dgv_JSON.DataGridViewColumns_JSON)
                            {
                                string sName = col_JSON.GetType().GetProperty(lang.ColumnName).GetValue(col_JSON, null)
                                    == null ? col_JSON.Text_DE : col_JSON.GetType().GetProperty(lang.ColumnName).GetValue(col_JSON, null).ToString();
                                int iIndex = Convert.ToInt32(col_JSON.ColumnIndex);
                                try
                                {
                                    dgv.Columns[Convert.ToInt32(col_JSON.ColumnIndex)].HeaderText = sName;
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "FillDataGridViewsWithTranslation");
            }
        }

        /// <summary>
        /// Geht alle DataGridViews des Forms durch.
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="ListDataGridViews_JSON_Actual_in_Form"></param>
        public static void HandleDataGridViewTranslationsCaller_Old(Form frm, List<DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form)
        {
            try
            {
                List<DataGridView> ListDataGridViews = new List<DataGridView>();
                //Alle DataGridViews in die Liste aufnehmen
                ListDataGridViews = getAllDataGridViews(frm, ListDataGridViews);
                foreach (DataGridView dgv in ListDataGridViews)
                {
                    HandleDataGridViewTranslations(frm, dgv, ListDataGridViews_JSON_Actual_in_Form);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "ListDataGridViews_JSON_Actual_in_Form");
            }
        }

        /// <summary>
        /// Aufruf für eine einzelne DataGridView.
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="ListDataGridViews_JSON_Actual_in_Form"></param>
        /// <param name="dgv"></param>
        public static void HandleDataGridViewTranslationsCaller(Form frm, List<DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form, DataGridView dgv)
        {
            try
            {
                HandleDataGridViewTranslations(frm, dgv, ListDataGridViews_JSON_Actual_in_Form);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "ListDataGridViews_JSON_Actual_in_Form");
            }
        }

        public static void HandleDataGridViewTranslations(Form frm, DataGridView dgv, List<DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form)
        {
            try
            {
                List<DataGridViewColumn_JSON> ListDataGridViewColumn_JSON = new List<DataGridViewColumn_JSON>();
                dynamic comboItem = Activator.CreateInstance(dgv.GetType()) as IComboBoxItem;
                comboItem = dgv;
                int iCount = comboItem.Columns.Count;
                foreach (var column in comboItem.Columns)
                {
                    ListDataGridViewColumn_JSON.Add(new DataGridViewColumn_JSON
                    {
                        Text_DE = column.HeaderText,
                        ColumnIndex = column.Index.ToString()
                    });
                }

                DataGridView_JSON dataGridView_JSON = new DataGridView_JSON
                {
                    FormName = frm.Name,
                    DataGridViewName = dgv.Name,
                    DataGridViewColumns_JSON = ListDataGridViewColumn_JSON
                };

                ListDataGridViews_JSON_Actual_in_Form.Add(dataGridView_JSON);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "HandleComboBoxeTranslations");
            }
        }
        /// <summary>
        /// Rekursive Methode um alle ComboBoxes aus dem Form in eine Liste zu schreiben
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Cont"></param>
        /// <returns></returns>
        public static List<ComboBox> getAllComboBoxes(Control ctrl, List<ComboBox> Cont)
        {
            try
            {
                string s = ctrl.Name;
                foreach (Control y in ctrl.Controls)
                {
                    bool bIsCombo = false;
                    if (
                         y.GetType() == typeof(ComboBox)
                        && y.Name != "cmbLanguage"
                        && y.Name != "cmbPorts"
                        )
                    {
                        bIsCombo = true;
                    }
                    if (bIsCombo)
                    {
                        Cont.Add((ComboBox)y);
                        if (y.GetType() == typeof(GroupBox))
                        {
                            getAllComboBoxes(y, Cont);
                        }
                    }

                    else
                        getAllComboBoxes(y, Cont);
                }
                return Cont;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "getAllComboBoxes");
                return Cont;
            }
        }

        public static List<DataGridView> getAllDataGridViews(Control ctrl, List<DataGridView> List_dgv)
        {
            try
            {
                string s = ctrl.Name;
                foreach (Control y in ctrl.Controls)
                {
                    bool bIsDataGridView = false;
                    if (
                         y.GetType() == typeof(DataGridView)
                        )
                    {
                        bIsDataGridView = true;
                    }
                    if (bIsDataGridView)
                    {
                        List_dgv.Add((DataGridView)y);
                        if (y.GetType() == typeof(GroupBox))
                        {
                            getAllDataGridViews(y, List_dgv);
                        }
                    }

                    else
                        getAllDataGridViews(y, List_dgv);
                }
                return List_dgv;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "getAllComboBoxes");
                return List_dgv;
            }
        }
        /// <summary>
        /// Funktion wird vom Formload aufgerufen, immer wenn man in ein Form eintritt.
        /// Es wird immer nachgesehen ob das Json File noch aktuell ist.
        /// Oft hat man erst im Formload neue Items eingefügt, was sonst nicht registriert werden würde.
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="ListComboBoxes_JSON_Actual_in_Form"></param>
        public static void WriteFileForComboBoxTranslations(Form frm, List<ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form)
        {
            try
            {
                // Json File nicht vorhanden, muss neu geschrieben werden.
                if (!File.Exists(Globals.FileNameComboBoxItems_JSON))
                {
                    string strJason = JsonConvert.SerializeObject(ListComboBoxes_JSON_Actual_in_Form, Formatting.Indented);
                    File.WriteAllText(Globals.FileNameComboBoxItems_JSON, strJason);
                }
                else // Json File vohanden, muss Formweise betrachtet werden
                {
                    string strJsonString_ComboBoxes = File.ReadAllText(Globals.FileNameComboBoxItems_JSON);
                    List<ComboBox_JSON> ListComboBoxes_JSON_Old = JsonConvert.DeserializeObject<List<ComboBox_JSON>>(strJsonString_ComboBoxes);

                    AddOrRemoveComboBoxesAndItems(frm, ListComboBoxes_JSON_Old, ListComboBoxes_JSON_Actual_in_Form);

                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "WriteFileForComboBoxTranslations");
            }
        }
        /// <summary>
        /// Es wird nachgesehen ob das Json File für die ausgewählte DataGridView noch aktuell ist,
        /// danach werden die Spaltenüberschriften übersetzt.
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="dgv"></param>
        /// <param name="ListDataGridViews_JSON_Actual_in_Form"></param>
        public static void DoDataGridViewTranslations(Form frm, DataGridView dgv, List<DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form)
        {
            if (dgv.Columns.Count > 0)
            {
                if (ListDataGridViews_JSON_Actual_in_Form.Count == 0)
                {
                    Globals.HandleDataGridViewTranslationsCaller(frm, ListDataGridViews_JSON_Actual_in_Form, dgv);
                }
                Globals.WriteFileDataGridViewTranslations(frm, ListDataGridViews_JSON_Actual_in_Form, dgv);
                Globals.FillDataGridViewsWithTranslation(frm, dgv);
            }
        }

        /// <summary>
        /// Methode Nurdie ausgewählte DataGridView prüfen ob Änderungen vorhanden sind. Hängt dann auch die Änderungen an.
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="ListDataGridViews_JSON_Actual_in_Form"></param>
        /// <param name="dgv"></param>
        public static void WriteFileDataGridViewTranslations(Form frm, List<DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form, DataGridView dgv)
        {
            try
            {
                // Json File nicht vorhanden, muss neu geschrieben werden.
                if (!File.Exists(Globals.FileNameDataGridViewColumns_JSON))
                {
                    string strJason = JsonConvert.SerializeObject(ListDataGridViews_JSON_Actual_in_Form, Formatting.Indented);
                    File.WriteAllText(Globals.FileNameDataGridViewColumns_JSON, strJason);
                }
                else // Json File vohanden, muss Formweise betrachtet werden
                {
                    string strJsonString_ComboBoxes = File.ReadAllText(Globals.FileNameDataGridViewColumns_JSON);
                    List<DataGridView_JSON> ListDataGridViews_JSON_Old = JsonConvert.DeserializeObject<List<DataGridView_JSON>>(strJsonString_ComboBoxes);

                    AddOrRemoveDataGridViewsAndItems(frm, ListDataGridViews_JSON_Old, dgv);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "WriteFileForComboBoxTranslations");
            }

        }

        public static void AddOrRemoveDataGridViewsAndItems(Form frm
            , List<DataGridView_JSON> ListDataGridViews_JSON_Old, DataGridView dgv)
        {
            try
            {

                List<DataGridView_JSON> ListDataGridViews_JSON_Old_for_Check = JsonConvert.DeserializeObject<List<DataGridView_JSON>>(
                    JsonConvert.SerializeObject(ListDataGridViews_JSON_Old));

                DataGridView_JSON dgv_JSON_Old = ListDataGridViews_JSON_Old.Find(p => p.FormName == frm.Name && p.DataGridViewName == dgv.Name);

                if (dgv_JSON_Old == null)
                {
                    DataGridView_JSON dgv_JSON_New = new DataGridView_JSON();
                    dgv_JSON_New.FormName = frm.Name;
                    dgv_JSON_New.DataGridViewName = dgv.Name;
                    dgv_JSON_New.DataGridViewColumns_JSON = new List<DataGridViewColumn_JSON>();
                    foreach (DataGridViewColumn column in dgv.Columns)
                    {
                        int iIndex = column.Index;
                        DataGridViewColumn_JSON dg_C_JSON = new DataGridViewColumn_JSON();
                        dg_C_JSON.ColumnIndex = column.Index.ToString();
                        dg_C_JSON.Text_DE = column.HeaderText;
                        dgv_JSON_New.DataGridViewColumns_JSON.Add(dg_C_JSON);
                    }
                    ListDataGridViews_JSON_Old.Add(dgv_JSON_New);
                }
                else
                {
                    #region Die Einträge im Objekt aktualisieren
                    //Es sind immer gleich viele
                    if (dgv.Columns.Count == dgv_JSON_Old.DataGridViewColumns_JSON.Count)
                    {
                        // DE Beschreibung upzudaten, falls nötig
                        foreach (DataGridViewColumn column in dgv.Columns)
                        {
                            int iIndex = column.Index;
                            //Welche aus der DataGridView aufgrund des Index im JSON gefunden wird.
                            DataGridViewColumn_JSON col_JSON = dgv_JSON_Old.DataGridViewColumns_JSON.Find(p => p.ColumnIndex == column.Index.ToString());
                            if (col_JSON != null)
                            {
                                if (column.HeaderText != col_JSON.Text_DE)
                                {
                                    col_JSON.Text_DE = column.HeaderText;
                                }
                            }
                        }
                    }
                    else //Wenn es anders als im JSON ist.
                    {
                        if (dgv.Columns.Count > dgv_JSON_Old.DataGridViewColumns_JSON.Count)//Weil wir das DGV um neue Elemente erweitert haben
                        {
                            List<DataGridViewColumn_JSON> colsNotYetHandled = new List<DataGridViewColumn_JSON>();

                            foreach (DataGridViewColumn col1 in dgv.Columns)
                            {
                                DataGridViewColumn_JSON col_JSON = dgv_JSON_Old.DataGridViewColumns_JSON.Find(p => p.ColumnIndex == col1.Index.ToString());
                                if (col_JSON == null)
                                {
                                    DataGridViewColumn_JSON new_col_JSON = new DataGridViewColumn_JSON();
                                    new_col_JSON.ColumnIndex = col1.Index.ToString();
                                    new_col_JSON.Text_DE = col1.HeaderText;
                                    colsNotYetHandled.Add(new_col_JSON);
                                }
                            }

                            if (colsNotYetHandled.Count > 0)
                            {
                                foreach (DataGridViewColumn_JSON ColumnItem in colsNotYetHandled)
                                {
                                    dgv_JSON_Old.DataGridViewColumns_JSON.Add(ColumnItem);
                                }

                            }
                        }
                        else //Wenn wir um Elemente im DGV reduzieren
                        {
                            List<DataGridViewColumn_JSON> colsNotYetHandled = new List<DataGridViewColumn_JSON>();

                            foreach (DataGridViewColumn_JSON col1 in dgv_JSON_Old.DataGridViewColumns_JSON)
                            {
                                bool IsInDGV = false;
                                foreach (DataGridViewColumn col2 in dgv.Columns)
                                {
                                    if (col1.ColumnIndex == col2.Index.ToString())
                                    {
                                        IsInDGV = true;
                                        break;
                                    }
                                }
                                if (!IsInDGV)//Wenn der Index der in der Json nicht im DGV ist.
                                {
                                    if (frm.Name.ToUpper() != "frmEVA_Editor".ToUpper())
                                    {
                                        colsNotYetHandled.Add(col1);
                                    }
                                }
                            }

                            if (colsNotYetHandled.Count > 0)
                            {
                                foreach (DataGridViewColumn_JSON ColumnItem in colsNotYetHandled)
                                {
                                    dgv_JSON_Old.DataGridViewColumns_JSON.Remove(ColumnItem);
                                }

                            }
                        }

                    }
                    #endregion
                }

                string s_NewList = JsonConvert.SerializeObject(ListDataGridViews_JSON_Old, Formatting.Indented);
                string s_OldList = JsonConvert.SerializeObject(ListDataGridViews_JSON_Old_for_Check, Formatting.Indented);

                if (s_NewList != s_OldList)
                {
                    File.WriteAllText(Globals.FileNameDataGridViewColumns_JSON, s_NewList);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "AddOrRemoveDataGridViewsAndItems");
            }
        }

        /// <summary>
        /// Prüft Json File gegen die vorhandenen Werte, aktualisiert die Json wenn nötig.
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="ListComboBoxes_JSON_Old"></param>
        /// <param name="ListComboBoxes_JSON_Actual_in_Form"></param>
        public static void AddOrRemoveComboBoxesAndItems(Form frm
            , List<ComboBox_JSON> ListComboBoxes_JSON_Old, List<ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form)
        {
            try
            {

                List<ComboBox_JSON> ListComboBoxes_JSON = ListComboBoxes_JSON_Old.FindAll(x => x.FormName == frm.Name);
                if (ListComboBoxes_JSON.Count != ListComboBoxes_JSON_Actual_in_Form.Count)
                {
                    if (ListComboBoxes_JSON.Count < ListComboBoxes_JSON_Actual_in_Form.Count)
                    {
                        foreach (ComboBox_JSON CBX in ListComboBoxes_JSON_Actual_in_Form)
                        {
                            ComboBox_JSON combo_JSON = ListComboBoxes_JSON_Old.Find(x => x.FormName == CBX.FormName && x.ComboBoxName == CBX.ComboBoxName);
                            if (combo_JSON == null)
                            {
                                ListComboBoxes_JSON_Old.Add(CBX);
                            }
                        }
                    }
                    else if (ListComboBoxes_JSON.Count > ListComboBoxes_JSON_Actual_in_Form.Count)
                    {
                        foreach (ComboBox_JSON CBX in ListComboBoxes_JSON)
                        {
                            ComboBox_JSON combo = ListComboBoxes_JSON_Actual_in_Form.Find(x => x.FormName == CBX.FormName && x.ComboBoxName == CBX.ComboBoxName);
                            if (combo == null)
                            {
                                ListComboBoxes_JSON_Old.Remove(CBX);
                            }
                        }

                    }
                    //Bis hier wurde die Anzahl der ComboBoxes gleich gemacht.
                }
                // Kopie der Liste, weil während der Iteration Einträge entfernt werden.
                List<ComboBox_JSON> ListComboBoxes_JSON_Old_AfterCleanup = new List<ComboBox_JSON>(ListComboBoxes_JSON_Old);

                foreach (ComboBox_JSON JsonCombo in ListComboBoxes_JSON_Old)
                {
                    if (JsonCombo.FormName != frm.Name)
                    {
                        ListComboBoxes_JSON_Old_AfterCleanup.Remove(JsonCombo);
                    }
                }

                //Wenn die Anzahl gleich ist prüfe ich auch innerhalb der Combobox und füge die Items hinzu...
                if (ListComboBoxes_JSON_Old_AfterCleanup.Count == ListComboBoxes_JSON_Actual_in_Form.Count)
                {
                    foreach (ComboBox_JSON comboForm_JSON in ListComboBoxes_JSON_Actual_in_Form)
                    {
                        ComboBox_JSON combo_JSON = ListComboBoxes_JSON_Old.Find(x => x.FormName == comboForm_JSON.FormName && x.ComboBoxName == comboForm_JSON.ComboBoxName);
                        if (combo_JSON != null)
                        {
                            if (combo_JSON.ComboBoxItems_JSON.Count != comboForm_JSON.ComboBoxItems_JSON.Count)
                            {
                                if (comboForm_JSON.ComboBoxItems_JSON.Count < combo_JSON.ComboBoxItems_JSON.Count)
                                {
                                    for (int i = combo_JSON.ComboBoxItems_JSON.Count - 1; i >= 0; i--)
                                    {
                                        ComboBoxItem_JSON cbi = comboForm_JSON.ComboBoxItems_JSON.Find(y => y.Value == combo_JSON.ComboBoxItems_JSON[i].Value);
                                        if (cbi == null)
                                        {
                                            combo_JSON.ComboBoxItems_JSON.Remove(combo_JSON.ComboBoxItems_JSON[i]);
                                        }
                                    }
                                }
                                if (comboForm_JSON.ComboBoxItems_JSON.Count > combo_JSON.ComboBoxItems_JSON.Count)
                                {
                                    for (int i = 0; i < comboForm_JSON.ComboBoxItems_JSON.Count; i++)
                                    {
                                        if (i >= combo_JSON.ComboBoxItems_JSON.Count)
                                        {
                                            combo_JSON.ComboBoxItems_JSON.Add(comboForm_JSON.ComboBoxItems_JSON[i]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                string s_NewList = JsonConvert.SerializeObject(ListComboBoxes_JSON_Old, Formatting.Indented);
                File.WriteAllText(Globals.FileNameComboBoxItems_JSON, s_NewList);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "AddOrRemoveComboBoxesAndItems");
            }
        }

        #endregion Handle Translation Ende

        /// <summary>
        /// Data types are propagated into the TextBoxes from the HL_Columns_li2.
        /// Parameter IsInteger has to be false if a decimal value is validated!!!
        /// </summary>
        /// <param name="value"></param>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        /// <param name="IsInteger"></param>
        /// <returns></returns>
        public static bool ValidateTextBoxRange(String value, long minValue, long maxValue, bool IsInteger = true)
        {
            try
            {
                if (IsInteger)
                {
                    if (Int64.TryParse(value, out long intValue))
                    {
                        if (intValue > maxValue || intValue < minValue)
                        {
                            MessageBox.Show("Der Wert muss im Bereich von " + minValue + " - " + maxValue + " liegen."
                                               , ""
                                               , MessageBoxButtons.OK
                                               , MessageBoxIcon.Information);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Der Wert " + value + " kann nicht in Integer umgewandelt werden."
                                        , ""
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Information);
                        return true;
                    }
                }
                else
                {
                    if (decimal.TryParse(value, out decimal decValue))
                    {
                        if (decValue > (decimal)maxValue || decValue < (decimal)minValue)
                        {
                            MessageBox.Show("Der Wert muss im Bereich von " + minValue + " - " + maxValue + " liegen."
                                                               , ""
                                                               , MessageBoxButtons.OK
                                                               , MessageBoxIcon.Information);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Der Wert " + value + " kann nicht in Dezimal umgewandelt werden."
                                        , ""
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Information);
                        return true;
                    }
                }
            }
            catch (Exception ex) { Logger.WriteToErrorLog(ex.Message.ToString()); GetErrorMessageBox(ex, "frmTubeConfig", "ValidateTextBoxRange"); return true; }
        }

        #region Verschlüsselung

        public static string Decrypt(string cipherString, bool useHashing = false)
        {
            byte[] keyArray;
            byte[] toEncryptArray = Convert.FromBase64String(cipherString);
            string key = "abc123abc123abc123abc123";

            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 =
                                         new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(
                                    Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
            {
                keyArray = Encoding.UTF8.GetBytes(key);
            }

            TripleDESCryptoServiceProvider tdes =
                                new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateDecryptor();
            byte[] resultArray =
              cTransform.TransformFinalBlock(toEncryptArray,
                                        0, toEncryptArray.Length);
            tdes.Clear();
            //Return the decrypted data as a string
            return Encoding.UTF8.GetString(resultArray);
        }

        public static string Encrypt(string toEncrypt, bool useHashing = false)
        {
            byte[] keyArray;
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);
            string key = "abc123abc123abc123abc123";

            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
                keyArray = Encoding.UTF8.GetBytes(key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0,
                                 toEncryptArray.Length);
            tdes.Clear();
            var base64Decoded = Convert.ToBase64String(resultArray, 0, resultArray.Length);
            return base64Decoded;
        }

        #endregion verschlüsselung

        #region Errorlog schreiben

        public static string GetErrorMessageBox(Exception ex, String pClassName = "", String pFunctionName = "", String pError_Message = "")
        {
            String strMessage = "";

            if (pClassName == "" & pFunctionName == "")
            {
                if (pError_Message == "")
                {
                    strMessage = ex.TargetSite.ToString() + ": " + Environment.NewLine + ex.Message;
                }
                else
                {
                    strMessage = ex.TargetSite.ToString() + ": " + Environment.NewLine + pError_Message;
                }
            }
            else if (pClassName == "" & pFunctionName != "")
            {
                if (pError_Message == "")
                {
                    strMessage = pFunctionName + ": " + Environment.NewLine + ex.Message;
                }
                else
                {
                    strMessage = pFunctionName + ": " + Environment.NewLine + pError_Message;
                }
            }
            else if (pClassName != "" & pFunctionName != "")
            {
                if (pError_Message == "")
                {
                    strMessage = pClassName + "/" + pFunctionName + ": " + Environment.NewLine + ex.Message;
                }
                else
                {
                    strMessage = pClassName + "/" + pFunctionName + ": " + Environment.NewLine + pError_Message;
                }
            }
            else if (pClassName != "" & pFunctionName == "")
            {
                if (pError_Message == "")
                {
                    strMessage = pClassName + Environment.NewLine + ex.TargetSite.ToString() + ": " + Environment.NewLine + ex.Message;
                }
                else
                {
                    strMessage = pClassName + Environment.NewLine + ex.TargetSite.ToString() + ": " + Environment.NewLine + pError_Message;
                }
            }

            MessageBox.Show(strMessage, "Fehlermeldung", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return strMessage;
        }

        #endregion Errorlog schreiben

        #region CheckPrerequesits

        private static string CheckFor45DotVersion(int releaseKey)
        {
            if (releaseKey >= 393295)
            {
                return "4.6 or later";
            }
            if ((releaseKey >= 379893))
            {
                return "4.5.2 or later";
            }
            if ((releaseKey >= 378675))
            {
                return "4.5.1 or later";
            }
            if ((releaseKey >= 378389))
            {
                return "4.5 or later";
            }
            // This line should never execute. A non-null release key should mean
            // that 4.5 or later is installed.
            return "No 4.5 or later version detected";
        }

        public static void Get45or451FromRegistry()
        {
            using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\"))
            {
                if (ndpKey != null && ndpKey.GetValue("Release") != null)
                {
                    if ((int)ndpKey.GetValue("Release") < 378389)
                    {
                        MessageBox.Show(".NET Version " + CheckFor45DotVersion((int)ndpKey.GetValue("Release")) + " is required." + Environment.NewLine +
                            "Please install .NET Version 4.5 or higher before yuo start the application.", "Missing .NET Version", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        System.Environment.Exit(0);
                    }
                    else
                    {
                        System.Console.WriteLine("Version 4.5 or later is detected.");
                    }
                }
            }
        }

        #endregion CheckPrerequesits

        #region Klassendefinitionen
        public class App
        {
            public String Name_Application { get; set; }
            public String Name_Firmware { get; set; }
            public String Value { get; set; }
        }

        /// <summary>
        /// Class für die Initialisierung der COmboBoxItems
        /// </summary>
        public class ComboBoxDataSourceClass
        {
            public String Name { get; set; }
            public String Value { get; set; }
        }

        /// <summary>
        /// Eine Zeile der Übersetzungsdatei (XLS).
        /// </summary>
        public class TranslationFileRowXLS_Row
        {
            public String Form { get; set; }
            public String Name { get; set; }
            public String Text_DE { get; set; }
            public String Text_UK { get; set; }
            public String Text_ES { get; set; }
            public String Text_FR { get; set; }
        }

        /// <summary>
        /// Hier wird ein COmboBoxItem deklariert.
        /// Es sind gleich alle möglichen Übersetzungsströmungen in diesem Item enthalten
        /// </summary>
        public class ComboBoxItem_JSON
        {
            public String Text_DE { get; set; }
            public String Text_UK { get; set; }
            public String Text_ES { get; set; }
            public String Text_FR { get; set; }
            public String Value { get; set; }
        }

        /// <summary>
        /// Hier wird eine COmbobox deklariert
        /// </summary>
        public class ComboBox_JSON
        {
            public String FormName { get; set; }
            public String ComboBoxName { get; set; }
            public List<ComboBoxItem_JSON> ComboBoxItems_JSON { get; set; }
        }

        /// <summary>
        /// Hier wird eine DataGridView deklariert
        /// </summary>
        public class DataGridView_JSON
        {
            public String FormName { get; set; }
            public String DataGridViewName { get; set; }
            public List<DataGridViewColumn_JSON> DataGridViewColumns_JSON { get; set; }
        }
        /// <summary>
        /// Hier wird eine DataGridView-Spalte deklariert.
        /// Es sind gleich alle möglichen Übersetzungsströmungen in diesem Item enthalten
        /// </summary>
        public class DataGridViewColumn_JSON
        {
            public String Text_DE { get; set; }
            public String Text_UK { get; set; }
            public String Text_ES { get; set; }
            public String Text_FR { get; set; }
            public String ColumnIndex { get; set; }
        }

        /// <summary>
        /// Das Lizensmodell als Objekt.
        /// </summary>
        public class License
        {
            public Int32 Level { get; set; }

            public String Name { get; set; }

            public String EMail { get; set; }

            public String EMail_PWD { get; set; }

            public String Language { get; set; }

            public String Application { get; set; }

            public DateTime LastAccess { get; set; }

            public DateTime ExpireDate { get; set; }

            public String SerialNumber { get; set; }

            public System.Collections.Generic.List<string> MachineName { get; set; }

            public Int32 AllowedInstallations { get; set; }
        }

        public interface IComboBoxItem
        {
            string Name { get; set; }
            string Value { get; set; }
        }
        #endregion
    }
}
