using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Acs.Readers;
using Newtonsoft.Json;
using PCSC_Card_Polling;

namespace MifareTool
{
    public partial class frmInput : Form
    {
        /// <summary>
        /// Card date: two bytes on the card = number of days since this day. The day itself is also
        /// the "empty" date of the DateTimePickers (btnValidFrom_Click etc.) and is 0000 on the card,
        /// as on a blank card.
        /// </summary>
        private static readonly DateTime dtCardDateBase = new DateTime(2000, 1, 1);

        #region Form laden

        private void frmInput_Load(object sender, EventArgs e)
        {
            Globals.SetWaitCursor(this, true);
            try
            {
                //Handle License
                if (Globals.GetLicense_MifareTool() == "")
                {
                    this.Close();
                }
                else
                {
                    LoadForm(sender);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "frmInput_Load", "");
            }
            bIsLoading = false;
            Globals.SetWaitCursor(this, false);
        }

        /// <summary>
        /// The part of frmInput_Load after the licence check: permissions, combo boxes and
        /// database, card reader and card.
        /// </summary>
        private void LoadForm(object sender)
        {
            // Handle menu items and force labels for permission and operator
            Globals.HandlePermissions(this, toolTip1, true);

            // Change no labels and colours while loading
            bIsLoading = true;

            // Combo boxes: when the database exists, the items come from it (including those added
            // in frmEditComboBoxItems), otherwise the built-in defaults, which are then written to
            // the database.
            FillComboBoxes(File.Exists(Globals.MifareDatabasePath));
            FillDataBase();
            LoadTableFormatVersion();
            SetInitialLabelText();

            #region Kartenleser
            intStatus = -1;
            Globals.bValidCard = false;
            lblSerialNumber.Text = "Serial Number:";

            readers = _pcscReader.listReaders().ToList();
            ListReaderNames = new List<ReaderName>();
            for (int i = 0; i < readers.Count; i++)
            {
                ListReaderNames.Add(new ReaderName() { Name = readers[i], Value = i });
            }
            cmbReaderNames.DataSource = null;
            SetCMB_Datasource(cmbReaderNames, ListReaderNames);

            if (ListReaderNames.Count == 0)
            {
                MessageBox.Show("Es wurde kein Kartenleser gefunden.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The first reader is used (see SaveValues)
                cmbReaderNames.SelectedIndex = 0;
                strReaderName = ListReaderNames[0].Name;

                readerFunctions_ = new ReaderFunctions(_pcscReader);
                mifareClassic_ = new MifareClassic(_pcscReader);
                readerFunctions_.connect(strReaderName);

                // 6 = card present and ready
                intStatus = _pcscReader.getStatus();

                if (intStatus == 6)
                {
                    // Serial number (UID) = bytes 0-3 of manufacturer block 0 in sector 0
                    if (AuthenticateSectorOfBlock(3))
                    {
                        byte[] binData_Block00 = mifareClassic_.readBinary(byte.Parse("0"), 16);
                        lblSerialNumber.Text = "Serial Number: " + ByteArrayToHexString(binData_Block00.Take(4).ToArray());
                        Globals.bValidCard = true;
                    }
                }
            }
            #endregion

            bIsLoading = false;

            // Opening the form reads the card at once. Calls from the code (sender null) read it
            // themselves afterwards with LoadData.
            if (sender != null && intStatus == 6)
            {
                LoadData();
            }
        }

        #endregion

        #region Karte lesen

        /// <summary>
        /// Reads the card into the controls and keeps the values read in iniVal.
        /// </summary>
        private void LoadData()
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            Globals.SetWaitCursor(this, true);
            try
            {
                bIsLoading = true;

                strReaderName = ListReaderNames[0].Name;
                readerFunctions_.connect(strReaderName);

                iniVal.Clear();
                SetComboBoxValues();
                SetTextBoxValues();

                // All values now match the card: labels black, relational labels set for the
                // combo box values read
                bIsLoading = false;
                RefreshLabels();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "LoadData", "");
            }
            bIsLoading = false;
            stopwatch.Stop();
            lblTimeLoad.Text = lblTimeLoad_Text + " " + stopwatch.Elapsed.TotalSeconds.ToString("0.000") + " s";
            Globals.SetWaitCursor(this, false);
        }

        /// <summary>
        /// Combo boxes from blocks 4 and 5 (the inverse of SaveValues).
        /// </summary>
        private void SetComboBoxValues()
        {
            bool bWasLoading = bIsLoading;
            bIsLoading = true;
            try
            {
                // A sector that can't be authenticated is shown as on a blank card.
                bool bSector1 = AuthenticateSectorOfBlock(7);
                if (!bSector1)
                {
                    MessageBox.Show("Sektor 1 der Karte kann nicht authentifiziert werden.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // block 4
                string strBlock04 = ReadBlockAsString(4, bSector1);
                int iFormatVersion = Convert.ToInt32(strBlock04.Substring(0, 2), 16);
                int iKartentyp = Convert.ToInt32(strBlock04.Substring(2, 2), 16);
                string strKennungsbyte = strBlock04.Substring(4, 2);
                int iSideCode = Convert.ToInt32(strBlock04.Substring(14, 4), 16);
                int iProjekt_Firma = Convert.ToInt32(strBlock04.Substring(18, 2), 16);
                int iBenutzergruppe = Convert.ToInt32(strBlock04.Substring(20, 2), 16);
                int iPreisliste = Convert.ToInt32(strBlock04.Substring(22, 2), 16);

                SelectComboBoxItem<FormatVersion>(cmbFormatVersion, x => x.Value == iFormatVersion);
                SelectComboBoxItem<Kartentyp>(cmbKartenTyp, x => x.Value == iKartentyp);
                // SaveValues writes the name from the third character on ("0x42" -> 42)
                SelectComboBoxItem<Kennungsbyte>(cmbKennungsbyte, x => x.Name != null && x.Name.Length > 2 && x.Name.Substring(2).ToUpper() == strKennungsbyte);
                SelectComboBoxItem<SideCode>(cmbSideCode, x => x.Code == iSideCode);
                SelectComboBoxItem<Projekt_Firma>(cmbProjekt_Firma, x => x.Code == iProjekt_Firma);
                SelectComboBoxItem<Beutzergruppe_Abteilung>(cmbBenutzergruppe_Abteilung, x => x.Code == iBenutzergruppe);
                SelectComboBoxItem<Preisliste>(cmbPreisliste, x => x.Code == iPreisliste);

                // block 5: Subventionstyp of product group 1-5 in bytes 6-10
                string strBlock05 = ReadBlockAsString(5, bSector1);
                ComboBox[] cmbSubventionstyp = { cmbPG1_Subventionstyp, cmbPG2_Subventionstyp, cmbPG3_Subventionstyp, cmbPG4_Subventionstyp, cmbPG5_Subventionstyp };
                for (int i = 0; i < cmbSubventionstyp.Length; i++)
                {
                    int iSubventionstyp = Convert.ToInt32(strBlock05.Substring(12 + i * 2, 2), 16);
                    SelectComboBoxItem<Subventionstyp>(cmbSubventionstyp[i], x => x.Code == iSubventionstyp);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "SetComboBoxValues", "");
            }
            finally
            {
                bIsLoading = bWasLoading;
            }
        }

        /// <summary>
        /// Text and date fields from blocks 4-6 and 8-10 (the inverse of SaveValues).
        /// </summary>
        private void SetTextBoxValues()
        {
            bool bWasLoading = bIsLoading;
            bIsLoading = true;
            try
            {
                // A sector that can't be authenticated is shown as on a blank card.
                bool bSector1 = AuthenticateSectorOfBlock(7);
                if (!bSector1)
                {
                    MessageBox.Show("Sektor 1 der Karte kann nicht authentifiziert werden.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // block 4: card number bytes 3-6, cost centre byte 12
                string strBlock04 = ReadBlockAsString(4, bSector1);
                SetTextBoxValue(txtKartennummer, Convert.ToUInt32(strBlock04.Substring(6, 8), 16).ToString());
                SetTextBoxValue(txtKostenstelle, Convert.ToInt32(strBlock04.Substring(24, 2), 16).ToString());

                // block 5: valid from/to bytes 0-3, card limit in cents bytes 4-5
                string strBlock05 = ReadBlockAsString(5, bSector1);
                SetDateTimePickerValue(dtpValidFrom, strBlock05.Substring(0, 4));
                SetDateTimePickerValue(dtpValidTo, strBlock05.Substring(4, 4));
                SetTextBoxValue(txtKartenlimit, (Convert.ToInt32(strBlock05.Substring(8, 4), 16) / 100.0).ToString("0.00"));

                // block 6: refresh value of product group 1-5, 2 bytes each
                string strBlock06 = ReadBlockAsString(6, bSector1);
                MaskedTextBox[] txtRefreshWert = { txtPG1_RefreshWert, txtPG2_RefreshWert, txtPG3_RefreshWert, txtPG4_RefreshWert, txtPG5_RefreshWert };
                for (int i = 0; i < txtRefreshWert.Length; i++)
                {
                    SetTextBoxValue(txtRefreshWert[i], Convert.ToInt32(strBlock06.Substring(i * 4, 4), 16).ToString());
                }

                // Sector 2 (trailer block 11)
                bool bSector2 = AuthenticateSectorOfBlock(11);
                if (!bSector2)
                {
                    MessageBox.Show("Sektor 2 der Karte kann nicht authentifiziert werden.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // block 8: credit in cents as a value block, the value is little-endian in bytes 0-3
                string strBlock08 = ReadBlockAsString(8, bSector2);
                byte[] bytCredit = HexStringToByteArray(strBlock08.Substring(0, 8));
                System.Array.Reverse(bytCredit);
                int iCredit = Convert.ToInt32(ByteArrayToHexString(bytCredit), 16);
                SetTextBoxValue(txtCredit1, (iCredit / 100.0).ToString("0.00"));

                // block 9: free value/count of product group 1-5, 2 bytes each, deposit count 1-5, 1 byte each from byte 10
                string strBlock09 = ReadBlockAsString(9, bSector2);
                MaskedTextBox[] txtFreiwertAnzahl = { txtPG1_FreiwertAnzahl, txtPG2_FreiwertAnzahl, txtPG3_FreiwertAnzahl, txtPG4_FreiwertAnzahl, txtPG5_FreiwertAnzahl };
                MaskedTextBox[] txtPfandzahl = { txtPG1_Pfandzahl, txtPG2_Pfandzahl, txtPG3_Pfandzahl, txtPG4_Pfandzahl, txtPG5_Pfandzahl };
                for (int i = 0; i < txtFreiwertAnzahl.Length; i++)
                {
                    SetTextBoxValue(txtFreiwertAnzahl[i], Convert.ToInt32(strBlock09.Substring(i * 4, 4), 16).ToString());
                    SetTextBoxValue(txtPfandzahl[i], Convert.ToInt32(strBlock09.Substring(20 + i * 2, 2), 16).ToString());
                }

                // block 10: date of last refresh/reset of product group 1-5, 2 bytes each
                string strBlock10 = ReadBlockAsString(10, bSector2);
                DateTimePicker[] dtpRefresh_Reset = { dtpPG1_Refresh_Reset, dtpPG2_Refresh_Reset, dtpPG3_Refresh_Reset, dtpPG4_Refresh_Reset, dtpPG5_Refresh_Reset };
                for (int i = 0; i < dtpRefresh_Reset.Length; i++)
                {
                    SetDateTimePickerValue(dtpRefresh_Reset[i], strBlock10.Substring(i * 4, 4));
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "SetTextBoxValues", "");
            }
            finally
            {
                bIsLoading = bWasLoading;
            }
        }

        /// <summary>
        /// Reads a block as hex text of 32 characters (as in SaveValues).
        /// </summary>
        private string ReadBlockAsString(byte block, bool bAuthenticated)
        {
            // Not authenticated: the block reads as on a blank card (all bytes 0).
            if (!bAuthenticated) return new string('0', 32);
            byte[] binData = mifareClassic_.readBinary(block, 16);
            string strValue = Acs.Helper.byteAsString(binData, false);
            return strValue.Substring(0, 32);
        }

        /// <summary>
        /// Selects the item that match fits (none: index -1) and keeps the value the way
        /// SaveNeededForComboBox compares it.
        /// </summary>
        private void SelectComboBoxItem<T>(ComboBox cmb, Func<T, bool> match)
        {
            int index = -1;
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                if (cmb.Items[i] is T && match((T)cmb.Items[i]))
                {
                    index = i;
                    break;
                }
            }
            cmb.SelectedIndex = index;
            // Under Mono the first -1 on a bound combo box selects item 0; the second empties it.
            if (index == -1) cmb.SelectedIndex = -1;

            string strValue = cmb.SelectedValue != null ? cmb.SelectedValue.ToString() : cmb.SelectedIndex.ToString();
            iniVal.RemoveAll(x => x.Control_Name == cmb.Name);
            iniVal.Add(new InitialValues() { Control_Name = cmb.Name, Value = strValue });
        }

        private void SetTextBoxValue(MaskedTextBox txt, string strValue)
        {
            txt.Text = strValue;
            iniVal.RemoveAll(x => x.Control_Name == txt.Name);
            iniVal.Add(new InitialValues() { Control_Name = txt.Name, Value = txt.Text });
        }

        /// <summary>
        /// Sets the date from the two card bytes and keeps it in iniVal.
        /// </summary>
        private void SetDateTimePickerValue(DateTimePicker dtp, string strHex)
        {
            ShowDate(dtp, GetDateTimeFromCardDate(strHex));
            iniVal.RemoveAll(x => x.Control_Name == dtp.Name);
            iniVal.Add(new InitialValues() { Control_Name = dtp.Name, Value = dtp.Value.ToString() });
        }

        /// <summary>
        /// Sets the date; the empty date 2000-01-01 is shown blank, as in btnValidFrom_Click.
        /// </summary>
        private void ShowDate(DateTimePicker dtp, DateTime dtValue)
        {
            dtp.Value = dtValue;
            if (dtValue == dtCardDateBase)
            {
                dtp.Format = DateTimePickerFormat.Custom;
                dtp.CustomFormat = " ";
            }
            else
            {
                dtp.Format = DateTimePickerFormat.Short;
            }
        }

        /// <summary>
        /// Colours the labels after comparing with iniVal (Control_TextChanged) and sets the
        /// relational labels of the combo boxes (ComboBox_SelectedIndexChanged).
        /// </summary>
        private void RefreshLabels()
        {
            foreach (Control c in Controls)
            {
                if (c == cmbReaderNames) continue;

                if (c.GetType() == typeof(ComboBox) || c.GetType() == typeof(MaskedTextBox) || c.GetType() == typeof(DateTimePicker))
                {
                    Control_TextChanged(c, EventArgs.Empty);
                }
                if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).SelectedValue != null)
                {
                    ComboBox_SelectedIndexChanged(c, EventArgs.Empty);
                }
            }
        }

        #endregion

        #region Authentifizierung

        /// <summary>
        /// Authenticates the sector of the block with key A: keyType 1 = Key_1, 0 = transport key Key_F.
        /// </summary>
        private bool AuthenticateMifare(byte block, int keyType)
        {
            bool bResult = false;
            try
            {
                string strKey = (keyType == 1) ? Key_1 : Key_F;
                mifareClassic_.loadAuthKey(0x00, HexStringToByteArray(strKey));
                bResult = mifareClassic_.authenticate(block, KeyType.KeyA, 0x00);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "AuthenticateMifare", "");
            }
            return bResult;
        }

        /// <summary>
        /// After a failed authentication: connect to the card again and authenticate the sector
        /// with the other key (keyType).
        /// </summary>
        private bool HandleAuthenticateResult_New(byte block, int keyType)
        {
            bool bResult = false;
            try
            {
                readerFunctions_.connect(strReaderName);
                bResult = AuthenticateMifare(block, keyType);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "HandleAuthenticateResult_New", "");
            }
            return bResult;
        }

        /// <summary>
        /// Key_1 first, then the transport key (as in SaveValues).
        /// </summary>
        private bool AuthenticateSectorOfBlock(byte block)
        {
            bool bAuthentication = AuthenticateMifare(block, 1);
            if (!bAuthentication)
            {
                bAuthentication = HandleAuthenticateResult_New(block, 0);
            }
            return bAuthentication;
        }

        /// <summary>
        /// The 16 sectors of a MIFARE Classic 1K; Slot is the sector trailer (3, 7, ..., 63).
        /// </summary>
        private List<Sector> GetSectors()
        {
            List<Sector> lstSector = new List<Sector>();
            for (int i = 0; i < 16; i++)
            {
                lstSector.Add(new Sector { Name = "Sector " + i.ToString(), Code = i, Value = i, Slot = i * 4 + 3 });
            }
            return lstSector;
        }

        #endregion

        #region Umwandlungen

        /// <summary>
        /// Date for the card: number of days since 2000-01-01 as hex (the caller pads it to 4 digits
        /// = 2 bytes). The empty date 2000-01-01 gives 0.
        /// </summary>
        private string GetCalenderDateForCard(DateTime dtDate)
        {
            int iDays = (dtDate.Date - dtCardDateBase).Days;
            return iDays.ToString("X2");
        }

        /// <summary>
        /// The inverse of GetCalenderDateForCard.
        /// </summary>
        private DateTime GetDateTimeFromCardDate(string strHex)
        {
            return dtCardDateBase.AddDays(Convert.ToInt32(strHex, 16));
        }

        /// <summary>
        /// "000004D2" -> 00 00 04 D2 (two hex digits per byte).
        /// </summary>
        private byte[] HexStringToByteArray(string strHex)
        {
            byte[] bytes = new byte[strHex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(strHex.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// 00 00 04 D2 -> "000004D2".
        /// </summary>
        private string ByteArrayToHexString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 08 -> "00001000" (eight binary digits per byte).
        /// </summary>
        private string ByteArrayToBinaryString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                sb.Append(Convert.ToString(b, 2).PadLeft(8, '0'));
            }
            return sb.ToString();
        }

        private void SetCMB_Datasource(ComboBox cmb, object dataSource)
        {
            Globals.SetCMB_Datasource(cmb, dataSource);
        }

        #endregion

        #region Werteliste (Copy Mode, Konfigurationsdatei)

        /// <summary>
        /// The values of the input controls as a list (combo box: Value of the item, date: yyyy-MM-dd).
        /// </summary>
        private List<ControlsForFile> GetControlValues()
        {
            List<ControlsForFile> lstValues = new List<ControlsForFile>();
            foreach (Control c in Controls)
            {
                // The card number belongs to the single card, not to the template
                if (c == cmbReaderNames || c == txtKartennummer || c == txtKartennummerInitial) continue;

                if (c.GetType() == typeof(ComboBox))
                {
                    ComboBox cmb = (ComboBox)c;
                    lstValues.Add(new ControlsForFile() { Name = cmb.Name, Type = cmb.GetType().ToString(), Value = cmb.SelectedValue != null ? cmb.SelectedValue.ToString() : "" });
                }
                if (c.GetType() == typeof(MaskedTextBox))
                {
                    lstValues.Add(new ControlsForFile() { Name = c.Name, Type = c.GetType().ToString(), Value = c.Text });
                }
                if (c.GetType() == typeof(DateTimePicker))
                {
                    DateTimePicker dtp = (DateTimePicker)c;
                    lstValues.Add(new ControlsForFile() { Name = dtp.Name, Type = dtp.GetType().ToString(), Value = dtp.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) });
                }
            }
            return lstValues;
        }

        /// <summary>
        /// Fills the controls from list_MyControlValues; in Copy Mode the card number comes from
        /// Globals.intGlobal_Kartennummer.
        /// </summary>
        private void FillControlsByValueList()
        {
            bool bWasLoading = bIsLoading;
            bIsLoading = true;
            try
            {
                foreach (ControlsForFile controlValue in list_MyControlValues)
                {
                    Control[] controlsFind = Controls.Find(controlValue.Name, false);
                    if (controlsFind.Count() != 1) continue;
                    Control c = controlsFind[0];
                    string strValue = controlValue.Value ?? "";

                    if (c.GetType() == typeof(ComboBox))
                    {
                        ComboBox cmb = (ComboBox)c;
                        if (strValue == "")
                        {
                            cmb.SelectedIndex = -1;
                        }
                        else
                        {
                            cmb.SelectedValue = Convert.ToInt32(strValue);
                        }
                    }
                    if (c.GetType() == typeof(MaskedTextBox))
                    {
                        c.Text = strValue;
                    }
                    if (c.GetType() == typeof(DateTimePicker))
                    {
                        ShowDate((DateTimePicker)c, DateTime.ParseExact(strValue, "yyyy-MM-dd", CultureInfo.InvariantCulture));
                    }
                }

                if (optCopy.Checked)
                {
                    txtKartennummer.Text = Globals.intGlobal_Kartennummer.ToString();
                }

                bIsLoading = bWasLoading;
                if (!bIsLoading)
                {
                    RefreshLabels();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "FillControlsByValueList", "");
            }
            bIsLoading = bWasLoading;
        }

        #endregion

        #region Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            try
            {
                if (SaveValues())
                {
                    if (optCopy.Checked)
                    {
                        // SaveValues shows the next card number; it applies to the next card
                        Globals.intGlobal_Kartennummer = Convert.ToUInt32(txtKartennummer.Text);
                    }
                    else
                    {
                        // Read the card back so that display and iniVal match the card
                        LoadData();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "btnSave_Click", "");
            }
            stopwatch.Stop();
            lblTime.Text = lblTime_Text + " " + stopwatch.Elapsed.TotalSeconds.ToString("0.000") + " s";
            Globals.SetWaitCursor(this, false);
        }

        private void btnSaveConfigurationFile_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog()
                {
                    Title = "Konfigurationsdatei speichern",
                    Filter = "Konfigurationsdatei (*.json)|*.json|Alle Dateien (*.*)|*.*",
                    DefaultExt = "json"
                };
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    list_MyControlValues = GetControlValues();
                    string strJson = JsonConvert.SerializeObject(list_MyControlValues, Formatting.Indented);
                    File.WriteAllText(saveFileDialog.FileName, strJson);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "btnSaveConfigurationFile_Click", "");
            }
        }

        private void btnLoadConfigurationFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog()
                {
                    Title = "Konfigurationsdatei laden",
                    Filter = "Konfigurationsdatei (*.json)|*.json|Alle Dateien (*.*)|*.*"
                };
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string strJson = File.ReadAllText(openFileDialog.FileName);
                    list_MyControlValues = JsonConvert.DeserializeObject<List<ControlsForFile>>(strJson) ?? new List<ControlsForFile>();
                    FillControlsByValueList();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "btnLoadConfigurationFile_Click", "");
            }
        }

        private void optEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (optEdit.Checked)
                {
                    // Edit Mode: only changed fields are written
                    Globals.bSaveAll = false;

                    // Show the card on the reader again
                    if (intStatus == 6)
                    {
                        LoadData();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "optEdit_CheckedChanged", "");
            }
        }

        private void optCopy_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (optCopy.Checked)
                {
                    // Copy Mode: the values shown are the template for every further card, all
                    // fields are written, the card number comes from the start value
                    Globals.bSaveAll = true;

                    list_MyControlValues = GetControlValues();
                    FillControlsByValueList();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "optCopy_CheckedChanged", "");
            }
        }

        #endregion
    }
}
