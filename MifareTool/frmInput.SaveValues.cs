/*
 * Writes the values edited on the form back to a MIFARE Classic card, field by field, into blocks
 * 4, 5, 6, 8, 9 and 10. It first connects to the first listed reader and authenticates sector 1.
 * Each field then follows the same pattern: decide whether it must be written, read its 16-byte
 * block as a 32-character hex string, splice the field's hex digits in at a fixed offset and write
 * the whole block back through UpdateBinary. Block 8 is the exception: after authenticating the
 * next sector, it is built whole in the value-block layout from the credit amount. An exception
 * ends the run; an invalid handle gets one full retry, a removed card is ignored and any other
 * error is logged and shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MifareTool
{
    public partial class frmInput : Form
    {

        /// <summary>
        /// Returns true only when every step up to the end ran without an exception. p_bRetry
        /// allows the single repeat after an invalid-handle error and is passed as false on that
        /// repeat. Because each UpdateBinary writes to the card at once, an exception partway
        /// through leaves the fields already handled written and the later ones untouched.
        /// </summary>
        bool SaveValues(bool p_bRetry = true)
        {
            // Stays false on the early return after failed authentication, and on every exception
            // path except a retry that itself succeeds.
            bool success = false;

            try
            {
                // Shows the wait cursor on this form while the card is read and written.
                Globals.SetWaitCursor(this, true);

                // Shared by every field below: bSave holds that field's decision, strValue the
                // working hex image of the current block, iValue the numeric code taken from a
                // selection, and strHex the digits spliced in.
                bool bSave = true;
                string strValue = "";
                int iValue = -1;
                string strHex = "";

                // block 4

                if (!optEdit.Checked)
                {
                    // Outside edit mode the shared flag forces every field below to be written,
                    // whether or not it changed. In edit mode the flag's existing value decides,
                    // and when it is false each field asks its SaveNeededFor helper.
                    Globals.bSaveAll = true;
                }

                bool bAuthentication = false;

                // Always uses the first reader in the list. An empty list throws, which lands in
                // the catch below and is logged.
                strReaderName = ListReaderNames[0].Name;

                // Connecting here, at the start of every call, is what lets the retry in the catch
                // start over on a fresh connection.
                readerFunctions_.connect(strReaderName);
                // On MIFARE Classic 1K, block 7 is the trailer of sector 1, so authenticating
                // against it opens blocks 4 to 6 for the reads and writes below. The first attempt
                // passes 1 as the second argument.
                bAuthentication = AuthenticateMifare(byte.Parse("7"), 1);
                if (!bAuthentication)
                {
                    // A second attempt is made only if the first one failed; it goes through
                    // HandleAuthenticateResult_New with 0 as the second argument.
                    bAuthentication = HandleAuthenticateResult_New(byte.Parse("7"), 0);
                }
                if (!bAuthentication)
                {
                    // If neither attempt succeeds, nothing is written and false is returned
                    // directly, without going through the catch.
                    MessageBox.Show("Sektor 1 der Karte kann nicht authentifiziert werden.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // Block 4 as spliced below, in hex characters: 0-1 cmbFormatVersion, 2-3
                // cmbKartenTyp, 4-5 cmbKennungsbyte, 6-13 txtKartennummer, 14-17 cmbSideCode,
                // 18-19 cmbProjekt_Firma, 20-21 cmbBenutzergruppe_Abteilung, 22-23 cmbPreisliste,
                // 24-25 txtKostenstelle, 26-31 kept as read.
                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    // With the flag off, SaveNeededForComboBox decides for this control alone
                    // whether its byte is written.
                    bSave = SaveNeededForComboBox(cmbFormatVersion);
                }
                if (bSave)
                {
                    // Every field rereads its block from the card instead of reusing strValue. The
                    // splice therefore starts from the bytes already written by the earlier fields
                    // of the same block, and none of them is overwritten with stale content.
                    byte[] binData_Block04 = mifareClassic_.readBinary(byte.Parse("4"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block04, false);
                    // Keeps exactly 32 hex characters, two per byte of the 16-byte block, which
                    // every fixed offset below relies on; a shorter string throws here.
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = ToHexString(cmbFormatVersion.Text);
                    iValue = -1;
                    // When no item is selected, no write happens for this field and the card keeps
                    // its current byte.
                    if (cmbFormatVersion.SelectedItem != null)
                    {
                        FormatVersion aFormatVersion = ((FormatVersion)cmbFormatVersion.SelectedItem);
                        iValue = aFormatVersion.Value;
                        // X2 gives at least two uppercase hex digits, so 3 becomes 03 and 26
                        // becomes 1A. The block keeps its 32-character length only while the value
                        // fits in one byte.
                        strHex = iValue.ToString("X2");
                        // Replaces characters 0-1 only: with strHex 1A and a block reading 01FF
                        // followed by 28 more characters, the result reads 1AFF followed by the
                        // same 28.
                        strValue = strHex + strValue.Substring(2, 30);
                        // The full 32-character image goes back to block 4, so the untouched
                        // characters are rewritten with the values just read.
                        UpdateBinary(4, strValue);
                    }
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    // Each of the following block 4 fields repeats the same decide, read, splice
                    // and write steps with its own control and offset.
                    bSave = SaveNeededForComboBox(cmbKartenTyp);
                }
                if (bSave)
                {
                    byte[] binData_Block04 = mifareClassic_.readBinary(byte.Parse("4"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block04, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    if (cmbKartenTyp.SelectedItem != null)
                    {
                        Kartentyp aKartentyp = ((Kartentyp)cmbKartenTyp.SelectedItem);
                        iValue = aKartentyp.Value;
                        strHex = iValue.ToString("X2");
                        // Keeps characters 0-1 written just before, puts the cmbKartenTyp code
                        // into 2-3 and keeps 4-31.
                        strValue = strValue.Substring(0, 2) + strHex + strValue.Substring(4, 28);
                        UpdateBinary(4, strValue);
                    }
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForComboBox(cmbKennungsbyte);
                }
                if (bSave)
                {
                    byte[] binData_Block04 = mifareClassic_.readBinary(byte.Parse("4"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block04, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    if (cmbKennungsbyte.SelectedItem != null)
                    {
                        Kennungsbyte aKennungsbyte = ((Kennungsbyte)cmbKennungsbyte.SelectedItem);
                        // The hex digits come from the item's Name after its first two characters,
                        // not from a numeric code. A name such as 0x1A gives 1A, and the block
                        // keeps its length only when exactly two characters remain.
                        strHex = aKennungsbyte.Name.Substring(2);
                        // The result goes into characters 4-5.
                        strValue = strValue.Substring(0, 4) + strHex + strValue.Substring(6, 26);
                        UpdateBinary(4, strValue);
                    }
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtKartennummer);
                }
                if (bSave)
                {
                    byte[] binData_Block04 = mifareClassic_.readBinary(byte.Parse("4"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block04, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes


                    long lKartennummer = -1;

                    // The number written depends on the mode: in edit mode it is parsed from the
                    // text box, in copy mode it comes from the shared global, and if neither
                    // option is checked it stays -1.
                    if (optEdit.Checked)
                    {
                        // Convert.ToInt64 throws on empty or non-numeric text, which ends the
                        // whole save in the catch.
                        lKartennummer = Convert.ToInt64(txtKartennummer.Text);
                    }
                    else if (optCopy.Checked)
                    {
                        // In copy mode the global number is written to this card and the text box
                        // then shows that number plus one; a global of 1000 writes 1000 and shows
                        // 1001.
                        lKartennummer = (Globals.intGlobal_Kartennummer);
                        txtKartennummer.Text = (lKartennummer + 1).ToString();
                    }

                    // Card number 1234 gives 4D2 here and 000004D2 after padding, so it fills
                    // characters 6-13 as four bytes, most significant first. PadLeft only pads, so
                    // the eight-character width holds only for numbers up to FFFFFFFF.
                    string strKartennnummer = lKartennummer.ToString("X2");
                    strKartennnummer = strKartennnummer.PadLeft(8, '0');

                    // Characters 0-5 and 14-31 keep the values read from the card.
                    strValue = strValue.Substring(0, 6) + strKartennnummer + strValue.Substring(14, 18);
                    UpdateBinary(4, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForComboBox(cmbSideCode);
                }
                if (bSave)
                {
                    byte[] binData_Block04 = mifareClassic_.readBinary(byte.Parse("4"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block04, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    if (cmbSideCode.SelectedItem != null)
                    {
                        SideCode aSideCode = ((SideCode)cmbSideCode.SelectedItem);
                        iValue = aSideCode.Code;
                        strHex = iValue.ToString("X2");
                        // Side code 5 becomes 05 and then 0005, filling the two bytes at
                        // characters 14-17. Codes above FFFF would widen the field.
                        strHex = strHex.PadLeft(4, '0');
                        strValue = strValue.Substring(0, 14) + strHex + strValue.Substring(18, 14);
                        UpdateBinary(4, strValue);
                    }
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForComboBox(cmbProjekt_Firma);
                }
                if (bSave)
                {
                    byte[] binData_Block04 = mifareClassic_.readBinary(byte.Parse("4"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block04, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    if (cmbProjekt_Firma.SelectedItem != null)
                    {
                        Projekt_Firma aProjekt_Firma = ((Projekt_Firma)cmbProjekt_Firma.SelectedItem);
                        iValue = aProjekt_Firma.Code;
                        strHex = iValue.ToString("X2");
                        // The cmbProjekt_Firma code takes the single byte at characters 18-19.
                        strValue = strValue.Substring(0, 18) + strHex + strValue.Substring(20, 12);
                        UpdateBinary(4, strValue);
                    }
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForComboBox(cmbBenutzergruppe_Abteilung);
                }
                if (bSave)
                {
                    byte[] binData_Block04 = mifareClassic_.readBinary(byte.Parse("4"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block04, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    if (cmbBenutzergruppe_Abteilung.SelectedItem != null)
                    {
                        Beutzergruppe_Abteilung aBeutzergruppe_Abteilung = ((Beutzergruppe_Abteilung)cmbBenutzergruppe_Abteilung.SelectedItem);
                        iValue = aBeutzergruppe_Abteilung.Code;
                        strHex = iValue.ToString("X2");
                        // The cmbBenutzergruppe_Abteilung code takes the single byte at characters
                        // 20-21.
                        strValue = strValue.Substring(0, 20) + strHex + strValue.Substring(22, 10);
                        UpdateBinary(4, strValue);
                    }
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForComboBox(cmbPreisliste);
                }
                if (bSave)
                {
                    byte[] binData_Block04 = mifareClassic_.readBinary(byte.Parse("4"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block04, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    if (cmbPreisliste.SelectedItem != null)
                    {
                        Preisliste aPreisliste = ((Preisliste)cmbPreisliste.SelectedItem);
                        iValue = aPreisliste.Code;
                        strHex = iValue.ToString("X2");
                        // The cmbPreisliste code takes the single byte at characters 22-23,
                        // leaving 24-31 as read.
                        strValue = strValue.Substring(0, 22) + strHex + strValue.Substring(24, 8);
                        UpdateBinary(4, strValue);
                    }
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtKostenstelle);
                }
                if (bSave)
                {
                    byte[] binData_Block04 = mifareClassic_.readBinary(byte.Parse("4"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block04, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    // The text is parsed as a whole number, so 12 gives 0C. X2 already yields at
                    // least two digits, so PadLeft(2) leaves it as is. The result fills characters
                    // 24-25, and 26-31 stay as read.
                    strHex = Convert.ToInt64(txtKostenstelle.Text).ToString("X2");
                    strHex = strHex.PadLeft(2, '0');
                    strValue = strValue.Substring(0, 24) + strHex + strValue.Substring(26, 6);
                    UpdateBinary(4, strValue);
                }


                // block 5

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForDateTimePicker(dtpValidFrom);
                }
                if (bSave)
                {
                    // Block 5 as spliced below: 0-3 dtpValidFrom, 4-7 dtpValidTo, 8-11
                    // txtKartenlimit, then one byte each for the cmbPG1 to cmbPG5 Subventionstyp
                    // codes at 12-13, 14-15, 16-17, 18-19 and 20-21, with 22-31 kept. It lies in
                    // sector 1, covered by the block 7 authentication above.
                    byte[] binData_Block05 = mifareClassic_.readBinary(byte.Parse("5"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block05, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = strValue.Substring(0, 4);
                    // GetCalenderDateForCard supplies the card's encoding of the date. The padding
                    // makes it fill four characters, two bytes, at the start of the block.
                    strHex = GetCalenderDateForCard(dtpValidFrom.Value);
                    strHex = strHex.PadLeft(4, '0');
                    strValue = strValue.Substring(0, 0) + strHex + strValue.Substring(4, 28);
                    UpdateBinary(5, strValue);
                    // Once the date is written, its label is set back to black.
                    lblValidFrom.ForeColor = Color.Black;
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForDateTimePicker(dtpValidTo);
                }
                if (bSave)
                {
                    byte[] binData_Block05 = mifareClassic_.readBinary(byte.Parse("5"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block05, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = strValue.Substring(4, 8);
                    strHex = GetCalenderDateForCard(dtpValidTo.Value);
                    strHex = strHex.PadLeft(4, '0');
                    // The dtpValidTo date goes into characters 4-7; characters 0-3 written just
                    // before are kept.
                    strValue = strValue.Substring(0, 4) + strHex + strValue.Substring(8, 24);
                    UpdateBinary(5, strValue);
                    lblValidTo.ForeColor = Color.Black;
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtKartenlimit);
                }
                if (bSave)
                {
                    byte[] binData_Block05 = mifareClassic_.readBinary(byte.Parse("5"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block05, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    double dKartenlimit = Convert.ToDouble(txtKartenlimit.Text);
                    dKartenlimit = dKartenlimit * 100;

                    // Convert.ToInt32 on a double rounds rather than truncates, with halves going
                    // to the even neighbour, so 12.5 hundredths would become 12.
                    strHex = Convert.ToInt32(dKartenlimit).ToString("X2");
                    strHex = strHex.PadLeft(4, '0');
                    strValue = strValue.Substring(0, 8) + strHex + strValue.Substring(12, 20);
                    UpdateBinary(5, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForComboBox(cmbPG1_Subventionstyp);
                }
                if (bSave)
                {
                    byte[] binData_Block05 = mifareClassic_.readBinary(byte.Parse("5"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block05, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    if (cmbPG1_Subventionstyp.SelectedItem != null)
                    {
                        Subventionstyp aSubventionstyp = ((Subventionstyp)cmbPG1_Subventionstyp.SelectedItem);
                        iValue = aSubventionstyp.Code;
                        strHex = iValue.ToString("X2");
                        // Each Subventionstyp code takes one byte; PG1 goes into characters 12-13.
                        strValue = strValue.Substring(0, 12) + strHex + strValue.Substring(14, 18);
                        UpdateBinary(5, strValue);
                    }
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForComboBox(cmbPG2_Subventionstyp);
                }
                if (bSave)
                {
                    byte[] binData_Block05 = mifareClassic_.readBinary(byte.Parse("5"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block05, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    if (cmbPG2_Subventionstyp.SelectedItem != null)
                    {
                        Subventionstyp aSubventionstyp = ((Subventionstyp)cmbPG2_Subventionstyp.SelectedItem);
                        iValue = aSubventionstyp.Code;
                        strHex = iValue.ToString("X2");
                        // PG2 goes into characters 14-15.
                        strValue = strValue.Substring(0, 14) + strHex + strValue.Substring(16, 16);
                        UpdateBinary(5, strValue);
                    }
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForComboBox(cmbPG3_Subventionstyp);
                }
                if (bSave)
                {
                    byte[] binData_Block05 = mifareClassic_.readBinary(byte.Parse("5"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block05, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    if (cmbPG3_Subventionstyp.SelectedItem != null)
                    {
                        Subventionstyp aSubventionstyp = ((Subventionstyp)cmbPG3_Subventionstyp.SelectedItem);
                        iValue = aSubventionstyp.Code;
                        strHex = iValue.ToString("X2");
                        // PG3 goes into characters 16-17.
                        strValue = strValue.Substring(0, 16) + strHex + strValue.Substring(18, 14);
                        UpdateBinary(5, strValue);
                    }
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForComboBox(cmbPG4_Subventionstyp);
                }
                if (bSave)
                {
                    byte[] binData_Block05 = mifareClassic_.readBinary(byte.Parse("5"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block05, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    if (cmbPG4_Subventionstyp.SelectedItem != null)
                    {
                        Subventionstyp aSubventionstyp = ((Subventionstyp)cmbPG4_Subventionstyp.SelectedItem);
                        iValue = aSubventionstyp.Code;
                        strHex = iValue.ToString("X2");
                        // PG4 goes into characters 18-19.
                        strValue = strValue.Substring(0, 18) + strHex + strValue.Substring(20, 12);
                        UpdateBinary(5, strValue);
                    }
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForComboBox(cmbPG5_Subventionstyp);
                }
                if (bSave)
                {
                    byte[] binData_Block05 = mifareClassic_.readBinary(byte.Parse("5"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block05, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    if (cmbPG5_Subventionstyp.SelectedItem != null)
                    {
                        Subventionstyp aSubventionstyp = ((Subventionstyp)cmbPG5_Subventionstyp.SelectedItem);
                        iValue = aSubventionstyp.Code;
                        strHex = iValue.ToString("X2");
                        // PG5 goes into characters 20-21, and 22-31 stay as read.
                        strValue = strValue.Substring(0, 20) + strHex + strValue.Substring(22, 10);
                        UpdateBinary(5, strValue);
                    }
                }

                // block 6

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG1_RefreshWert);
                }
                if (bSave)
                {
                    // Block 6 holds the five txtPG RefreshWert values as two bytes each at
                    // characters 0-3, 4-7, 8-11, 12-15 and 16-19, with 20-31 kept. Like blocks 4
                    // and 5, it belongs to sector 1.
                    byte[] binData_Block06 = mifareClassic_.readBinary(byte.Parse("6"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block06, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    // The text is parsed as a whole number, so 300 gives 12C and then 012C after
                    // padding. Empty or non-numeric text throws and ends the save.
                    strHex = Convert.ToInt32(txtPG1_RefreshWert.Text).ToString("X2");
                    strHex = strHex.PadLeft(4, '0');
                    strValue = strValue.Substring(0, 0) + strHex + strValue.Substring(4, 28);
                    UpdateBinary(6, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG2_RefreshWert);
                }
                if (bSave)
                {
                    byte[] binData_Block06 = mifareClassic_.readBinary(byte.Parse("6"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block06, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = Convert.ToInt32(txtPG2_RefreshWert.Text).ToString("X2");
                    strHex = strHex.PadLeft(4, '0');
                    // PG2 goes into characters 4-7.
                    strValue = strValue.Substring(0, 4) + strHex + strValue.Substring(8, 24);
                    UpdateBinary(6, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG3_RefreshWert);
                }
                if (bSave)
                {
                    byte[] binData_Block06 = mifareClassic_.readBinary(byte.Parse("6"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block06, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = Convert.ToInt32(txtPG3_RefreshWert.Text).ToString("X2");
                    strHex = strHex.PadLeft(4, '0');
                    // PG3 goes into characters 8-11.
                    strValue = strValue.Substring(0, 8) + strHex + strValue.Substring(12, 20);
                    UpdateBinary(6, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG4_RefreshWert);
                }
                if (bSave)
                {
                    byte[] binData_Block06 = mifareClassic_.readBinary(byte.Parse("6"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block06, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = Convert.ToInt32(txtPG4_RefreshWert.Text).ToString("X2");
                    strHex = strHex.PadLeft(4, '0');
                    // PG4 goes into characters 12-15.
                    strValue = strValue.Substring(0, 12) + strHex + strValue.Substring(16, 16);
                    UpdateBinary(6, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG5_RefreshWert);
                }
                if (bSave)
                {
                    byte[] binData_Block06 = mifareClassic_.readBinary(byte.Parse("6"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block06, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = Convert.ToInt32(txtPG5_RefreshWert.Text).ToString("X2");
                    strHex = strHex.PadLeft(4, '0');
                    // PG5 goes into characters 16-19.
                    strValue = strValue.Substring(0, 16) + strHex + strValue.Substring(20, 12);
                    UpdateBinary(6, strValue);
                }

                // block 11

                bAuthentication = AuthenticateMifare(byte.Parse("11"), 1);
                // Blocks 8 to 10 lie in sector 2, whose trailer is block 11, and cannot be reached
                // with the sector 1 authentication. The same two-step attempt as for block 7 is
                // made before they are accessed.
                if (!bAuthentication)
                {
                    bAuthentication = HandleAuthenticateResult_New(byte.Parse("11"), 0);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtCredit1);
                }
                if (bSave)
                {
                    byte[] binData_Block08 = mifareClassic_.readBinary(byte.Parse("8"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block08, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    // The credit is stored in hundredths: 12.34 becomes 1234, hex 4D2, padded to
                    // 000004D2, which is four bytes most significant first.
                    double dBetrag = Convert.ToDouble(txtCredit1.Text);
                    int iBetrag = Convert.ToInt32(dBetrag * 100);
                    string iBetragHex = iBetrag.ToString("X2");
                    iBetragHex = iBetragHex.PadLeft(8, '0');

                    byte[] bytCredit = HexStringToByteArray(iBetragHex);
                    string strBinaryCredit = ByteArrayToBinaryString(bytCredit);
                    string strInvertedBits = "";
                    // Each character of the bit string from ByteArrayToBinaryString is flipped,
                    // giving the bitwise complement of the amount as a string of 0s and 1s.
                    for (int i = 0; i < strBinaryCredit.Length; i++)
                    {
                        if (strBinaryCredit.Substring(i, 1) == "0")
                        {
                            strInvertedBits = strInvertedBits + "1";
                        }
                        else
                        {
                            strInvertedBits = strInvertedBits + "0";
                        }
                    }
                    // Convert.ToInt32 with base 2 reads a 32-digit string as two's complement.
                    // With eight digits per byte, the complement of 000004D2 parses to a negative
                    // int that prints as FFFFFB2D. X adds no padding, so the result has eight
                    // digits only while the complement's top nibble is nonzero.
                    string strInvertertCredit = Convert.ToInt32(strInvertedBits, 2).ToString("X");
                    byte[] bytInvCredit = HexStringToByteArray(strInvertertCredit);
                    // Reversing puts the complement least significant byte first, so FFFFFB2D
                    // becomes 2DFBFFFF.
                    System.Array.Reverse(bytInvCredit);
                    strInvertertCredit = ByteArrayToHexString(bytInvCredit);
                    string strRev3 = strInvertertCredit;

                    byte[] bytCreditRev = HexStringToByteArray(iBetragHex);
                    // The plain amount is reversed the same way, 000004D2 becoming D2040000; this
                    // is used for both the first and the third copy.
                    System.Array.Reverse(bytCreditRev);
                    string strRev1 = ByteArrayToHexString(bytCreditRev);
                    string strRev2 = strRev1;
                    string strRev5 = strRev1;

                    byte[] bytAdr = new byte[1];
                    bytAdr[0] = byte.Parse("8");
                    string strAdrBinary = ByteArrayToBinaryString(bytAdr);
                    strInvertedBits = "";
                    for (int i = 0; i < strAdrBinary.Length; i++)
                    {
                        if (strAdrBinary.Substring(i, 1) == "0")
                        {
                            strInvertedBits = strInvertedBits + "1";
                        }
                        else
                        {
                            strInvertedBits = strInvertedBits + "0";
                        }
                    }
                    // The address byte 8 is complemented the same way: 00001000 becomes 11110111,
                    // hex F7.
                    string iAdrInverted = Convert.ToInt32(strInvertedBits, 2).ToString("X");
                    string strAdr = ByteArrayToHexString(bytAdr);
                    // Assembles the MIFARE Classic value-block layout: value, inverted value,
                    // value (four bytes each, least significant byte first), then address,
                    // inverted address, address, inverted address. For 12.34, with two digits per
                    // byte from ByteArrayToHexString, this gives D20400002DFBFFFFD204000008F708F7,
                    // 32 characters.
                    strValue = strRev2 + strRev3 + strRev1 + strAdr + iAdrInverted + strAdr + iAdrInverted;

                    // Block 8 is replaced as a whole rather than spliced.
                    UpdateBinary(8, strValue);
                }


                // block 9

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG1_FreiwertAnzahl);
                }
                if (bSave)
                {
                    // Block 9 holds the five txtPG FreiwertAnzahl values as two bytes each at
                    // characters 0-3 up to 16-19. After them come the five txtPG Pfandzahl values
                    // as one byte each at 20-21, 22-23, 24-25, 26-27 and 28-29, with 30-31 kept.
                    byte[] binData_Block09 = mifareClassic_.readBinary(byte.Parse("9"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block09, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    // The text is parsed as a whole number, so 5 gives 05 and then 0005 after
                    // padding; values above 65535 would widen the field.
                    strHex = Convert.ToInt32(txtPG1_FreiwertAnzahl.Text).ToString("X2");
                    strHex = strHex.PadLeft(4, '0');
                    strValue = strValue.Substring(0, 0) + strHex + strValue.Substring(4, 28);
                    UpdateBinary(9, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG2_FreiwertAnzahl);
                }
                if (bSave)
                {
                    byte[] binData_Block09 = mifareClassic_.readBinary(byte.Parse("9"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block09, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = Convert.ToInt32(txtPG2_FreiwertAnzahl.Text).ToString("X2");
                    strHex = strHex.PadLeft(4, '0');
                    // PG2 FreiwertAnzahl goes into characters 4-7.
                    strValue = strValue.Substring(0, 4) + strHex + strValue.Substring(8, 24);
                    UpdateBinary(9, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG3_FreiwertAnzahl);
                }
                if (bSave)
                {
                    byte[] binData_Block09 = mifareClassic_.readBinary(byte.Parse("9"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block09, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = Convert.ToInt32(txtPG3_FreiwertAnzahl.Text).ToString("X2");
                    strHex = strHex.PadLeft(4, '0');
                    // PG3 goes into characters 8-11.
                    strValue = strValue.Substring(0, 8) + strHex + strValue.Substring(12, 20);
                    UpdateBinary(9, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG4_FreiwertAnzahl);
                }
                if (bSave)
                {
                    byte[] binData_Block09 = mifareClassic_.readBinary(byte.Parse("9"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block09, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = Convert.ToInt32(txtPG4_FreiwertAnzahl.Text).ToString("X2");
                    strHex = strHex.PadLeft(4, '0');
                    // PG4 goes into characters 12-15.
                    strValue = strValue.Substring(0, 12) + strHex + strValue.Substring(16, 16);
                    UpdateBinary(9, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG5_FreiwertAnzahl);
                }
                if (bSave)
                {
                    byte[] binData_Block09 = mifareClassic_.readBinary(byte.Parse("9"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block09, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = Convert.ToInt32(txtPG5_FreiwertAnzahl.Text).ToString("X2");
                    strHex = strHex.PadLeft(4, '0');
                    // PG5 goes into characters 16-19.
                    strValue = strValue.Substring(0, 16) + strHex + strValue.Substring(20, 12);
                    UpdateBinary(9, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG1_Pfandzahl);
                }
                if (bSave)
                {
                    byte[] binData_Block09 = mifareClassic_.readBinary(byte.Parse("9"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block09, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    // Pfandzahl values take a single byte, so 7 gives 07; values above 255 would
                    // widen the field.
                    strHex = Convert.ToInt32(txtPG1_Pfandzahl.Text).ToString("X2");
                    strHex = strHex.PadLeft(2, '0');
                    // PG1 Pfandzahl goes into characters 20-21.
                    strValue = strValue.Substring(0, 20) + strHex + strValue.Substring(22, 10);
                    UpdateBinary(9, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG2_Pfandzahl);
                }
                if (bSave)
                {
                    byte[] binData_Block09 = mifareClassic_.readBinary(byte.Parse("9"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block09, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = Convert.ToInt32(txtPG2_Pfandzahl.Text).ToString("X2");
                    strHex = strHex.PadLeft(2, '0');
                    // PG2 goes into characters 22-23.
                    strValue = strValue.Substring(0, 22) + strHex + strValue.Substring(24, 8);
                    UpdateBinary(9, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG3_Pfandzahl);
                }
                if (bSave)
                {
                    byte[] binData_Block09 = mifareClassic_.readBinary(byte.Parse("9"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block09, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = Convert.ToInt32(txtPG3_Pfandzahl.Text).ToString("X2");
                    strHex = strHex.PadLeft(2, '0');
                    // PG3 goes into characters 24-25.
                    strValue = strValue.Substring(0, 24) + strHex + strValue.Substring(26, 6);
                    UpdateBinary(9, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG4_Pfandzahl);
                }
                if (bSave)
                {
                    byte[] binData_Block09 = mifareClassic_.readBinary(byte.Parse("9"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block09, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = Convert.ToInt32(txtPG4_Pfandzahl.Text).ToString("X2");
                    strHex = strHex.PadLeft(2, '0');
                    // PG4 goes into characters 26-27.
                    strValue = strValue.Substring(0, 26) + strHex + strValue.Substring(28, 4);
                    UpdateBinary(9, strValue);
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForTextBox(txtPG5_Pfandzahl);
                }
                if (bSave)
                {
                    byte[] binData_Block09 = mifareClassic_.readBinary(byte.Parse("9"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block09, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = Convert.ToInt32(txtPG5_Pfandzahl.Text).ToString("X2");
                    strHex = strHex.PadLeft(2, '0');
                    // PG5 goes into characters 28-29, leaving the last byte as read.
                    strValue = strValue.Substring(0, 28) + strHex + strValue.Substring(30, 2);
                    UpdateBinary(9, strValue);
                }

                // block 10

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForDateTimePicker(dtpPG1_Refresh_Reset);
                }
                if (bSave)
                {
                    // Block 10 holds five dates, dtpPG1 to dtpPG5 Refresh_Reset, at characters
                    // 0-3, 4-7, 8-11, 12-15 and 16-19, with 20-31 kept.
                    byte[] binData_Block10 = mifareClassic_.readBinary(byte.Parse("10"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block10, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = strValue.Substring(0, 4);
                    // As for block 5, the date is encoded by GetCalenderDateForCard and padded to
                    // four characters.
                    strHex = GetCalenderDateForCard(dtpPG1_Refresh_Reset.Value);
                    strHex = strHex.PadLeft(4, '0');
                    strValue = strValue.Substring(0, 0) + strHex + strValue.Substring(4, 28);
                    UpdateBinary(10, strValue);
                    // The label turns black once its date is on the card; the same follows for PG2
                    // to PG5.
                    lblPG1_Refresh_Reset.ForeColor = Color.Black;
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForDateTimePicker(dtpPG2_Refresh_Reset);
                }
                if (bSave)
                {
                    byte[] binData_Block10 = mifareClassic_.readBinary(byte.Parse("10"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block10, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = strValue.Substring(4, 4);
                    strHex = GetCalenderDateForCard(dtpPG2_Refresh_Reset.Value);
                    strHex = strHex.PadLeft(4, '0');
                    // PG2 goes into characters 4-7.
                    strValue = strValue.Substring(0, 4) + strHex + strValue.Substring(8, 24);
                    UpdateBinary(10, strValue);
                    lblPG2_Refresh_Reset.ForeColor = Color.Black;
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForDateTimePicker(dtpPG3_Refresh_Reset);
                }
                if (bSave)
                {
                    byte[] binData_Block10 = mifareClassic_.readBinary(byte.Parse("10"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block10, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = strValue.Substring(8, 4);
                    strHex = GetCalenderDateForCard(dtpPG3_Refresh_Reset.Value);
                    strHex = strHex.PadLeft(4, '0');
                    // PG3 goes into characters 8-11.
                    strValue = strValue.Substring(0, 8) + strHex + strValue.Substring(12, 20);
                    UpdateBinary(10, strValue);
                    lblPG3_Refresh_Reset.ForeColor = Color.Black;
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForDateTimePicker(dtpPG4_Refresh_Reset);
                }
                if (bSave)
                {
                    byte[] binData_Block10 = mifareClassic_.readBinary(byte.Parse("10"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block10, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = strValue.Substring(12, 4);
                    strHex = GetCalenderDateForCard(dtpPG4_Refresh_Reset.Value);
                    strHex = strHex.PadLeft(4, '0');
                    // PG4 goes into characters 12-15.
                    strValue = strValue.Substring(0, 12) + strHex + strValue.Substring(16, 16);
                    UpdateBinary(10, strValue);
                    lblPG4_Refresh_Reset.ForeColor = Color.Black;
                }

                if (Globals.bSaveAll)
                {
                    bSave = true;
                }
                else
                {
                    bSave = SaveNeededForDateTimePicker(dtpPG5_Refresh_Reset);
                }
                if (bSave)
                {
                    byte[] binData_Block10 = mifareClassic_.readBinary(byte.Parse("10"), 16);
                    strValue = Acs.Helper.byteAsString(binData_Block10, false);
                    strValue = strValue.Substring(0, 32); // ggf Beschneiden des Zeichensatzes

                    strHex = strValue.Substring(16, 4);
                    strHex = GetCalenderDateForCard(dtpPG5_Refresh_Reset.Value);
                    strHex = strHex.PadLeft(4, '0');
                    // PG5 goes into characters 16-19.
                    strValue = strValue.Substring(0, 16) + strHex + strValue.Substring(20, 12);
                    UpdateBinary(10, strValue);
                    lblPG5_Refresh_Reset.ForeColor = Color.Black;
                }

                // Reached only when every field above was handled without an exception.
                success = true;
            }
            catch (Exception ex)
            {
                // When the handle is invalid, the whole save runs once more from reconnecting and
                // its result is returned. A handle that is still invalid then is reported below.
                if (p_bRetry && ex.Message.ToUpper().Trim() == "THE HANDLE IS INVALID".ToUpper().Trim())
                {
                    success = SaveValues(false);
                }
                else
                {
                    // A removed card is not reported and the method returns false. The message is
                    // uppercased and trimmed before comparing, so differences in case or
                    // surrounding spaces still match.
                    if (ex.Message.ToUpper().Trim() == "THE SMART CARD HAS BEEN REMOVED, SO THAT FURTHER COMMUNICATION IS NOT POSSIBLE")
                    {
                        // do nothing
                    }
                    else
                    {
                        // Any other error is written to the error log and then shown in a message
                        // box; success stays false.
                        Logger.WriteToErrorLog(ex.Message.ToString(), 3612, "SaveValues", @"C:\Users\devuser\Desktop\Projects\VenToolWin\MifareTool\MifareTool\Forms\frmInput.cs");
                        Globals.GetErrorMessageBox(ex, "frmInput", "SaveValues", "");
                    }
                }
            }

            // False here means authentication failed, the card was removed, another error
            // occurred, or the single retry failed.
            return success;
        }
    }
}
