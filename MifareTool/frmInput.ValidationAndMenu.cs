/*
 * Provides the card input form's string-to-hex helpers, its reset of input fields, range checks
 * that run as focus leaves numeric boxes, a card wipe, and menu and mouse handlers that open
 * permission, license and settings dialogs. The wipe starts at the clear button and runs through
 * the block zeroing method, which then resets the form through ClearAllControls and the value
 * setters. ClearAllControls blanks date pickers with an empty custom format, and their
 * ValueChanged handlers switch them back to the short format when a date is picked. bIsLoading is
 * raised around programmatic combo box changes and before the load handler is rerun.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using LiteDB;
using System.Linq;
using System.ComponentModel;

namespace MifareTool
{
    public partial class frmInput : Form
    {
        #region Methoden
        /// <summary>
        /// Encodes the string as UTF-16 little endian, two bytes per character, and writes each
        /// byte as two uppercase hex digits, so "A" becomes "4100". A null string makes GetBytes
        /// throw; the error is logged and shown, and an empty string is returned.
        /// </summary>
        public static string ToHexString(string str)
        {
            var sb = new System.Text.StringBuilder();
            try
            {
                var bytes = System.Text.Encoding.Unicode.GetBytes(str);
                foreach (var t in bytes)
                {
                    sb.Append(t.ToString("X2"));
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "ToHexString");
            }
            return sb.ToString();
        }
        /// <summary>
        /// Reads the input two hex digits at a time into bytes and decodes them as ASCII. It is not
        /// an exact inverse of ToHexString: "4100" gives "A" followed by a NUL character, and bytes
        /// above 0x7F decode as '?'.
        /// </summary>
        public static string FromHexString(string hexString)
        {
            // Integer division drops a trailing odd digit, so "414" yields one byte. A null
            // argument throws here, outside the try, and reaches the caller.
            var bytes = new byte[hexString.Length / 2];
            try
            {
                for (var i = 0; i < bytes.Length; i++)
                {
                    // An invalid digit pair throws and ends the loop; the error is reported, and
                    // the bytes not yet filled stay zero and are still decoded below.
                    bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "FromHexString");
            }
            return System.Text.Encoding.ASCII.GetString(bytes);
        }
        /// <summary>
        /// Resets the form's own input fields, skipping the reader selector and the serial number
        /// label. Only direct children of the form are visited, so controls nested in panels or
        /// group boxes keep their contents.
        /// </summary>
        private void ClearAllControls()
        {
            Globals.SetWaitCursor(this, true);
            try
            {
                foreach (Control lst in Controls)
                {
                    if (lst != cmbReaderNames & lst != lblSerialNumber)
                    {
                        // Types are compared exactly, so a control derived from TextBox or one of
                        // the other three types is not matched and stays untouched.
                        if ((lst.GetType() == typeof(System.Windows.Forms.TextBox) | (lst.GetType() == typeof(System.Windows.Forms.ComboBox)) | (lst.GetType() == typeof(DateTimePicker)) | lst.GetType() == typeof(MaskedTextBox)))
                        {
                            if (lst.GetType() == typeof(TextBox))
                            {
                                TextBox BoxText = (TextBox)lst;
                                BoxText.Text = "";
                            }
                            if (lst.GetType() == typeof(ComboBox))
                            {
                                ComboBox boxText = (ComboBox)lst;
                                // bIsLoading is true only while the selection is cleared, which
                                // marks this as a programmatic change to anything that reads the
                                // flag.
                                bIsLoading = true;
                                boxText.SelectedIndex = -1;
                                bIsLoading = false;
                            }
                            if (lst.GetType() == typeof(DateTimePicker))
                            {
                                DateTimePicker boxText = (DateTimePicker)lst;
                                boxText.Enabled = true;
                                boxText.Format = DateTimePickerFormat.Custom;
                                // The Value is kept, but a single-space custom format shows an
                                // empty box; the date picker ValueChanged handlers below make the
                                // date visible again.
                                boxText.CustomFormat = " ";
                            }
                            if (lst.GetType() == typeof(MaskedTextBox))
                            {
                                MaskedTextBox boxText = (MaskedTextBox)lst;
                                // The initial card number box is kept because its text feeds
                                // Globals.intGlobal_Kartennummer in its Validating handler.
                                if (boxText.Name != txtKartennummerInitial.Name)
                                {
                                    boxText.Text = "";
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "ClearAllControls");
            }
            // Placed after the catch, so the wait cursor is reset even when clearing fails.
            Globals.SetWaitCursor(this, false);
        }
        #endregion

        #region Events
        /// <summary>
        /// Each Validating handler puts the result of ValidateTextBoxRange into e.Cancel; true
        /// keeps focus in the box until the entry passes. If the check throws, Cancel stays false
        /// and focus moves on.
        /// </summary>
        private void txtKartennummer_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The upper bound is uint.MaxValue, 4294967295, the same range that
                // Convert.ToUInt32 accepts for the initial card number.
                e.Cancel = Globals.ValidateTextBoxRange(txtKartennummer.Text, 0, uint.MaxValue, true);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtKartennummer_Validating");
            }
        }
        private void txtKostenstelle_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Accepts 0 through 255, the range of one byte.
                e.Cancel = Globals.ValidateTextBoxRange(txtKostenstelle.Text, 0, 255, true);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtKostenstelle_Validating");
            }
        }
        private void txtKartenlimit_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Accepts 0 through 655. The same bound is used for txtCredit1.
                e.Cancel = Globals.ValidateTextBoxRange(txtKartenlimit.Text, 0, 655, false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtKartenlimit_Validating");
            }
        }
        private void txtPG1_RefreshWert_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The refresh values for groups 1 to 5 share the range 0 through 65535, the range
                // of an unsigned 16-bit number.
                e.Cancel = Globals.ValidateTextBoxRange(txtPG1_RefreshWert.Text, 0, 65535, false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtPG1_RefreshWert_Validating");
            }
        }
        private void txtPG2_RefreshWert_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtPG2_RefreshWert.Text, 0, 65535, false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtPG2_RefreshWert_Validating");
            }
        }
        private void txtPG3_RefreshWert_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtPG3_RefreshWert.Text, 0, 65535, false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtPG3_RefreshWert_Validating");
            }
        }
        private void txtPG4_RefreshWert_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtPG4_RefreshWert.Text, 0, 65535, false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtPG4_RefreshWert_Validating");
            }
        }
        private void txtPG5_RefreshWert_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtPG5_RefreshWert.Text, 0, 65535, false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtPG5_RefreshWert_Validating");
            }
        }
        private void txtCredit1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtCredit1.Text, 0, 655, false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtCredit1_Validating");
            }
        }
        private void txtPG1_FreiwertAnzahl_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The free value counts for groups 1 to 5 also use 0 through 65535.
                e.Cancel = Globals.ValidateTextBoxRange(txtPG1_FreiwertAnzahl.Text, 0, 65535, false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtPG1_FreiwertAnzahl_Validating");
            }
        }
        private void txtPG2_FreiwertAnzahl_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtPG2_FreiwertAnzahl.Text, 0, 65535, false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtPG2_FreiwertAnzahl_Validating");
            }
        }
        private void txtPG3_FreiwertAnzahl_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtPG3_FreiwertAnzahl.Text, 0, 65535, false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtPG3_FreiwertAnzahl_Validating");
            }
        }
        private void txtPG4_FreiwertAnzahl_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtPG4_FreiwertAnzahl.Text, 0, 65535, false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtPG4_FreiwertAnzahl_Validating");
            }
        }
        private void txtPG5_FreiwertAnzahl_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtPG5_FreiwertAnzahl.Text, 0, 65535, false);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtPG5_FreiwertAnzahl_Validating");
            }
        }
        /// <summary>
        /// Switching to Short overrides the blank custom format that ClearAllControls set, so a
        /// picked date shows again. Each date picker handler below does the same for its own
        /// control.
        /// </summary>
        private void dtpValidFrom_ValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                dtpValidFrom.Format = DateTimePickerFormat.Short;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "dtpValidFrom_ValueChanged");
            }
        }
        private void dtpValidTo_ValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                dtpValidTo.Format = DateTimePickerFormat.Short;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "dtpValidTo_ValueChanged");
            }
        }
        private void dtpPG1_Refresh_Reset_ValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                dtpPG1_Refresh_Reset.Format = DateTimePickerFormat.Short;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "dtpPG1_Refresh_Reset_ValueChanged");
            }
        }
        private void dtpPG2_Refresh_Reset_ValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                dtpPG2_Refresh_Reset.Format = DateTimePickerFormat.Short;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "dtpPG2_Refresh_Reset_ValueChanged");
            }
        }
        private void dtpPG3_Refresh_Reset_ValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                dtpPG3_Refresh_Reset.Format = DateTimePickerFormat.Short;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "dtpPG3_Refresh_Reset_ValueChanged");
            }
        }
        private void dtpPG4_Refresh_Reset_ValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                dtpPG4_Refresh_Reset.Format = DateTimePickerFormat.Short;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "dtpPG4_Refresh_Reset_ValueChanged");
            }
        }
        private void dtpPG5_Refresh_Reset_ValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                dtpPG5_Refresh_Reset.Format = DateTimePickerFormat.Short;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "dtpPG5_Refresh_Reset_ValueChanged");
            }
        }
        /// <summary>
        /// Wipes the card: first the data blocks are zeroed, then a fixed key and access string is
        /// written to each sector that accepts authentication mode 1 after rejecting mode 0. In
        /// copy mode only a notice is shown.
        /// </summary>
        private void btnClearAllDataOnCard_Click(System.Object sender, System.EventArgs e)
        {
            if(optCopy.Checked)
            {
                MessageBox.Show("Im Copy Mode nicht verfügbar", "Nicht verfügbar", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Returns before the wait cursor and layout suspension start, so there is nothing
                // to restore.
                if (!Globals.bValidCard) return;
                Globals.SetWaitCursor(this, true);
                this.SuspendLayout();
                try
                {
                    List<Sector> lstSector = null;
                    lstSector = lstSector = GetSectors();
                    // An empty sector list makes RemoveAt throw, and the wipe ends in the catch
                    // below without writing anything.
                    lstSector.RemoveAt(0);
                    // Appends entries for blocks 4 through 63, 60 in all, to Blocks, which the
                    // zeroing method walks. Blocks 0 to 3 are never added, so they are not zeroed.
                    for (int i = 4; i < 64; i++)
                    {
                        Blocks.Add(new Block { Name = "Block " + i.ToString(), Code = i, Value = i });
                    }
                    // Data blocks are zeroed before any sector is rewritten below, and that method
                    // also resets the form fields.
                    UpdateAllDataBlocksForKeyA_Short_To_0(); lstSector.Clear();
                    lstSector = GetSectors();
                    foreach (Sector SectorSlot in lstSector)
                    {
                        // Mode 0 is tried first. Only when it fails is mode 1 tried, and only a
                        // mode 1 success leads to a write; sectors that accept mode 0 are left as
                        // they are.
                        bool boolResult = AuthenticateMifare(Convert.ToByte(SectorSlot.Slot), 0);
                        if (boolResult == false)
                        {
                            string strBuffer = "";
                            boolResult = AuthenticateMifare(Convert.ToByte(SectorSlot.Slot), 1);
                            if (boolResult == true)
                            {
                                // The block is Key_F followed by 20 fixed hex digits. With a
                                // 12-digit Key_F this gives exactly 32 hex digits, one 16-byte
                                // block.
                                strBuffer = Key_F + "FF078069FFFFFFFFFFFF";
                                // A shorter Key_F is filled out with trailing '0' digits to 32. A
                                // longer one is not cut, so the string stays longer than 32.
                                strBuffer = strBuffer.PadRight(32, '0');
                                if (boolResult == true) UpdateBinary(SectorSlot.Slot, strBuffer);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On "the handle is invalid" the whole handler runs once more from the start.
                    // The retry passes the form as sender, so a handle that stays invalid is
                    // reported below instead of repeating the wipe.
                    if (sender != this && ex.Message.ToUpper().Trim() == "THE HANDLE IS INVALID")
                    {
                        btnClearAllDataOnCard_Click(this, e);
                    }
                    else
                    {
                        Logger.WriteToErrorLog(ex.Message.ToString());
                        Globals.GetErrorMessageBox(ex, "frmInput", "UpdateAllDataBlocksForKeyA_Short_To_0");
                    }
                }
                // Layout and cursor are restored on both the success path and the error path.
                this.ResumeLayout();
                Globals.SetWaitCursor(this, false);
            }
        }
        /// <summary>
        /// Writes zeros to every block listed in Blocks except the key-holding blocks, then clears
        /// the form and reloads its values. p_bRetry allows one restart after an invalid handle.
        /// </summary>
        private void UpdateAllDataBlocksForKeyA_Short_To_0(bool p_bRetry = true)
        {
            try
            {
                foreach (Block CurrentBlock in Blocks)
                {
                    string strTempValue = CurrentBlock.Value.ToString();
                    int iBlock = Convert.ToInt32(strTempValue);
                    // These are the numbers n where n % 4 == 3, the last block of each four-block
                    // sector up to 63. Writing zeros there would overwrite keys and access bits,
                    // so they are skipped.
                    if (!(new List<int> { 3, 7, 11, 15, 19, 23, 27, 31, 35, 39, 43, 47, 51, 55, 59, 63 }.Contains(iBlock)))
                    {
                        // Mode 1 is tried first, with HandleAuthenticateResult_New in mode 0 as
                        // the fallback. A block is written only if one of them succeeds, and
                        // blocks that fail both are skipped without a message.
                        bool boolResult = AuthenticateMifare(Convert.ToByte(iBlock), 1);
                        if (boolResult == false)
                        {
                            boolResult = HandleAuthenticateResult_New(Convert.ToByte(iBlock), 0);
                        }
                        // 32 hex zeros make 16 zero bytes, one full block.
                        if (boolResult == true) UpdateBinary(iBlock, "00000000000000000000000000000000");
                    }
                }
                // Runs only after every block has been handled. It empties the fields, drops
                // iniVal and refills the combo boxes and text boxes.
                ClearAllControls(); iniVal.Clear(); SetComboBoxValues(); SetTextBoxValues();
            }
            catch (Exception ex)
            {
                // As in the click handler, an invalid handle restarts this method once from the
                // first block; blocks already zeroed are written again. A second failure is
                // reported below.
                if (p_bRetry && ex.Message.ToUpper().Trim() == "THE HANDLE IS INVALID")
                {
                    UpdateAllDataBlocksForKeyA_Short_To_0(false);
                }
                else
                {
                    Logger.WriteToErrorLog(ex.Message.ToString());
                    Globals.GetErrorMessageBox(ex, "frmInput", "UpdateAllDataBlocksForKeyA_Short_To_0");
                }
            }
        }

        /// <summary>
        /// Stores a non-blank initial card number globally. In copy mode it then refills the form
        /// from the value list. The handler never sets e.Cancel, so focus leaves even when the text
        /// is not a valid number.
        /// </summary>
        private void txtKartennummerInitial_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if(txtKartennummerInitial.Text.Trim() != "")
                {
                    // Non-numeric text or a value above 4294967295 throws. The global keeps its
                    // old value, and in copy mode the refill below is skipped.
                    Globals.intGlobal_Kartennummer = Convert.ToUInt32(txtKartennummerInitial.Text);
                }
                if(optCopy.Checked)
                {
                    // Runs even when the box is blank, in which case the previously stored card
                    // number is used.
                    FillControlsByValueList();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "txtKartennummerInitial_Validating");
            }
        }

        private void tsmiBerechtigung_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The permission editor opens modally, so this handler waits until it closes.
                MifareTool.frmPermissions myForm = new MifareTool.frmPermissions()
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                myForm.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "tsmiBerechtigung_Click");
            }
        }

        private void tsmiLizenz_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The license dialog is also modal and centered on the parent.
                MifareTool.frmLizenz myForm = new MifareTool.frmLizenz()
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                myForm.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "tsmiLizenz_Click");
            }
        }

        /// <summary>
        /// A right-click on a child control, with license value "5", opens the permission editor
        /// for that control at the cursor. Right-clicks on the form itself and all other buttons
        /// are ignored.
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            if (sender.GetType() != typeof(frmInput))
                            {
                                // The sender must be a Control, or the cast throws and the error
                                // is reported below.
                                frmCtrlPermission myForm = new frmCtrlPermission((Control)sender, toolTip1);
                                // Cursor.Position is in screen coordinates, which is what Location
                                // uses for a top-level dialog.
                                myForm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                                myForm.ShowDialog();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "Form_MouseDown");
            }
        }

        /// <summary>
        /// Same as Form_MouseDown but for menu items. The form is passed in as well, and a sender
        /// that is not a ToolStripMenuItem makes the cast throw and be reported.
        /// </summary>
        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            if (sender.GetType() != typeof(frmInput))
                            {
                                frmCtrlPermission myForm = new frmCtrlPermission(this, (ToolStripMenuItem)sender, toolTip1);
                                myForm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                                myForm.ShowDialog();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "tsmiMenu_MouseDown");
            }
        }

        /// <summary>
        /// After the combo box editor closes, the form reruns its load handler so edited entries
        /// appear, and if intStatus is 6 it reloads the card data into the fields.
        /// </summary>
        private void tsmiEditComboBoxEntries_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                frmEditComboBoxItems myForm = new frmEditComboBoxItems();                
                myForm.ShowDialog();
                bIsLoading = true;
                // The load handler is called with null sender and args, so it must not use them.
                // bIsLoading is set just before and is not cleared again in this method.
                frmInput_Load(null, null);
                if (intStatus == 6)
                {
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "tsmiEditComboBoxEntries_Click");
            }
        }

        /// <summary>
        /// Same reload steps as the combo box editor, but the stored label texts are applied first,
        /// before the load handler runs.
        /// </summary>
        private void tsmiComboBoxLabelRelations_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                frmComboBoxLabelRelations myForm = new frmComboBoxLabelRelations();                
                myForm.ShowDialog();
                bIsLoading = true;
                SetInitialLabelText();
                frmInput_Load(null, null);
                if (intStatus == 6)
                {
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "tsmiComboBoxLabelRelations_Click");
            }
        }

        /// <summary>
        /// Applies saved label texts from the LiteDB database to this form's labels. Nothing
        /// happens when the database file does not exist.
        /// </summary>
        private void SetInitialLabelText()
        {
            try
            {
                if (File.Exists(Globals.MifareDatabasePath))
                {
                    // Here Controls in the generic argument is the stored record type, while
                    // Controls.Find below is the form's own control collection.
                    ILiteCollection<Controls> collection = db.GetCollection<Controls>("Controls");
                    // Makes the Name index unique, so each saved control name can have only one
                    // record.
                    collection.EnsureIndex(x => x.Name, true);
                    // Only records for labels on this form are selected; records for other forms
                    // or control types are left out.
                    List<Controls> controlsList = collection.Find(Query.And(Query.EQ("Type", "System.Windows.Forms.Label"), Query.EQ("Form", "frmInput"))).ToList();
                    foreach (Controls y in controlsList)
                    {
                        // The search includes nested controls, unlike ClearAllControls, which only
                        // looks at direct children.
                        Control[] controlsFind = Controls.Find(y.Name, true);
                        // A name that matches no control, or more than one, is skipped, so the
                        // text is never applied to the wrong control.
                        if (controlsFind.Count() == 1)
                        {
                            controlsFind[0].Text = y.Text;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "SetInitialLabelText");
            }
        }

        #endregion
    }
}
