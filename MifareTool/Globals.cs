using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace MifareTool
{
    /// <summary>
    /// Globale Werte und Hilfsfunktionen des Mifare Tools. Was VenToolWin.Globals schon enthält
    /// (Verschlüsselung, Fehlermeldung, ComboBox-Datenquelle, Logdatei, Lizenzmodell), wird an
    /// VenToolWin.Globals weitergereicht; hier steht nur, was das Mifare Tool zusätzlich braucht.
    /// </summary>
    public static class Globals
    {
        #region Properties
        /// <summary>
        /// DataTable für die geladenen Permissions des Mifare Tools
        /// </summary>
        public static DataTable dtPerm { get; set; }

        /// <summary>
        /// Property für den Lizenzwert der Mifare Lizenz. Für die Zugriffsrechte relevant.
        /// </summary>
        public static string License_Value { get; private set; }

        /// <summary>
        /// Name und Pfad der Message.log (dieselbe Logdatei wie VenToolWin)
        /// </summary>
        public static string MessageLogFilePath { get { return VenToolWin.Globals.MessageLogFilePath; } }

        /// <summary>
        /// Name und Pfad der Permission-Datei des Mifare Tools
        /// </summary>
        public static string FileNamePermission_MifareTool { get; private set; } = Application.StartupPath + @"\PERM_MIFARETOOL.TXT";

        /// <summary>
        /// Name des Filenamens der Lizenzdatei des Mifare Tools (liegt neben dem Programm)
        /// </summary>
        public static string FileNameLicense_MifareTool_JSON { get; private set; } = "LICENSE_MIFARETOOL_JSON.TXT";

        /// <summary>
        /// Name und Pfad der LiteDB-Datenbank, die frmInput und frmEditComboBoxItems öffnen
        /// </summary>
        public static string MifareDatabasePath { get; private set; } = Application.StartupPath + @"\Mifare.db";

        /// <summary>
        /// true: SaveValues schreibt alle Felder auf die Karte, nicht nur die geänderten (Copy Modus).
        /// </summary>
        public static bool bSaveAll { get; set; } = false;

        /// <summary>
        /// true, wenn eine gültige Mifare Karte auf dem Leser erkannt wurde.
        /// </summary>
        public static bool bValidCard { get; set; } = false;

        /// <summary>
        /// Kartennummer für den Copy Modus (4 Bytes auf der Karte, daher uint).
        /// </summary>
        public static uint intGlobal_Kartennummer { get; set; } = 0;
        #endregion

        #region Lizenz
        /// <summary>
        /// Liest die Lizenzdatei des Mifare Tools aus, prüft Application "MIFARE", Ablaufdatum,
        /// Maschinennamen und Anzahl der Installationen und setzt License_Value.
        /// Gibt "" zurück, wenn keine gültige Lizenz vorhanden ist; das Mifare Tool wird dann nicht
        /// geöffnet, VenToolWin läuft weiter.
        /// </summary>
        /// <returns></returns>
        public static string GetLicense_MifareTool()
        {
            string sLicense = "";
            try
            {
                string sFileName = Application.StartupPath + "\\" + FileNameLicense_MifareTool_JSON;
                if (File.Exists(sFileName))
                {
                    string encryptedText = File.ReadAllText(sFileName);
                    sLicense = Decrypt(encryptedText, false);
                    //Das Lizenz.json File in ein Licenseobjekt deserializen.
                    License license = JsonConvert.DeserializeObject<License>(sLicense);
                    if (license.Application != "MIFARE")
                    {
                        MessageBox.Show("Das Format des Mifare Lizenz Files ist nicht aktuell." + Environment.NewLine +
                            "Bitte fordern sie ein neues Lizenz File an.", "Lizenz File Fehler",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return "";
                    }

                    if (!SetLastAccess_MifareTool(license))
                    {
                        return "";
                    }

                    License_Value = license.Level.ToString().Trim();
                    return sLicense;
                }
                // Ohne Lizenzdatei bleibt das Mifare Tool ohne Meldung geschlossen (siehe tsmiMifare_Click).
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "GetLicense_MifareTool");
            }
            return "";
        }

        /// <summary>
        /// Prüft die Mifare Lizenz gegen das aktuelle Datum und den Maschinennamen und speichert sie
        /// mit dem neuen LastAccess verschlüsselt in die Lizenzdatei des Mifare Tools zurück.
        /// </summary>
        /// <param name="license"></param>
        /// <returns></returns>
        private static bool SetLastAccess_MifareTool(License license)
        {
            bool bResult = false;
            DateTime dtNow = DateTime.Now;

            try
            {
                if (dtNow < license.LastAccess)
                {
                    MessageBox.Show("Das Mifare Tool wird nicht geöffnet, weil der letzte Zugriff nach der aktuellen Zeit liegt.");
                    return bResult;
                }

                //Wenn Ablaufdatum für die Validität kleiner dem aktuellen Datum und ZUSÄTZLICH größer als schon gesetztes Datum
                if (dtNow > license.ExpireDate && license.ExpireDate > default(DateTime))
                {
                    MessageBox.Show("Das Mifare Tool wird nicht geöffnet, weil das Ablaufdatum der Lizenz in der Vergangenheit liegt.");
                    return bResult;
                }

                license.LastAccess = dtNow;

                String MN = System.Environment.MachineName.ToString();
                //Prüfen, ob der MaschinenName schon in der Lizenzdatei vorhanden ist.
                if (license.MachineName != null)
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
                        MessageBox.Show("Das Mifare Tool wird nicht geöffnet, weil die Lizenz für " + license.AllowedInstallations + " Installation(en) gültig ist.");
                        return bResult;
                    }
                }

                string strJason = JsonConvert.SerializeObject(license, Formatting.Indented);
                string enryptedText = Encrypt(strJason, false);
                File.WriteAllText(Application.StartupPath + "\\" + FileNameLicense_MifareTool_JSON, enryptedText);
                bResult = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                GetErrorMessageBox(ex, "Globals", "SetLastAccess_MifareTool");
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Das Lizenzmodell als Objekt; dasselbe Modell wie VenToolWin.Globals.License.
        /// </summary>
        public class License : VenToolWin.Globals.License
        {
        }
        #endregion

        #region Handle Permissions
        /// <summary>
        /// Schreibt neue Controls der Form in die Permission-Datei des Mifare Tools, lädt die
        /// Permissions nach dtPerm und wendet sie auf die Form an.
        /// </summary>
        public static bool HandlePermissions(Form frm, ToolTip tt = null, bool bWritePermissionFile = true)
        {
            bool bResult = false;

            try
            {
                if (bWritePermissionFile)
                {
                    Permissions.WritePermFile(frm, tt);
                }

                dtPerm = Permissions.getPermissions();
                Permissions.ExecutePermissions(frm);
                bResult = true;
            }
            catch (Exception ex) { Logger.WriteToErrorLog(ex.Message.ToString()); GetErrorMessageBox(ex, "Globals", "HandlePermissions"); }

            return bResult;
        }
        #endregion

        #region Verschlüsselung
        public static string Decrypt(string cipherString, bool useHashing)
        {
            return VenToolWin.Globals.Decrypt(cipherString, useHashing);
        }

        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            return VenToolWin.Globals.Encrypt(toEncrypt, useHashing);
        }
        #endregion

        #region Errorlog schreiben
        public static string GetErrorMessageBox(Exception ex, String CallingClassName = "", String CallingMethodName = "", String Error_Message = "")
        {
            return VenToolWin.Globals.GetErrorMessageBox(ex, CallingClassName, CallingMethodName, Error_Message);
        }
        #endregion

        #region ComboBox / Controls
        public static void SetCMB_Datasource(ComboBox cmb, object dataSource)
        {
            VenToolWin.Globals.SetCMB_Datasource(cmb, dataSource);
        }

        /// <summary>
        /// Setzt den Wartecursor für die Form (und den aktuellen Cursor) bzw. setzt ihn zurück.
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="bWaitCursor"></param>
        public static void SetWaitCursor(Form frm, bool bWaitCursor)
        {
            if (bWaitCursor)
                frm.Cursor = Cursors.WaitCursor;
            else
                frm.Cursor = Cursors.Default;

            VenToolWin.Globals.SetWaitCursor(bWaitCursor);
        }

        /// <summary>
        /// Gibt den Text eines Wertes zurück, "" wenn der Wert null oder DBNull ist
        /// (z.B. leere Zellen im DataGridView).
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string IsNull(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            return value.ToString();
        }

        /// <summary>
        /// Prüft den Wert wie VenToolWin.Globals.ValidateTextBoxRange, mit Grenzen bis uint.MaxValue
        /// (Kartennummer: 4 Bytes auf der Karte). Gibt true zurück, wenn der Wert ungültig ist (e.Cancel).
        /// Parameter IsInteger has to be false if a decimal value is validated!!!
        /// </summary>
        public static bool ValidateTextBoxRange(String value, long minValue, long maxValue, bool IsInteger = true)
        {
            return VenToolWin.Globals.ValidateTextBoxRange(value, minValue, maxValue, IsInteger);
        }
        #endregion
    }
}
