/*
 * Pushes edited form controls into the rows of the DataTable dt_EVA and keeps the change grid dg_c
 * in step with them. Each handler finds its row by matching key text in Column1, optionally
 * Column2 and Column3, and writes a string into one column index of the first match. HandleChanges
 * then compares the new value with the value held in iniVal. On a match, CheckChanges reverts the
 * row if every column again equals its original, so an edit undone by hand drops out of the change
 * list. Currency boxes pass through HandleEuro, which stores amounts as whole hundredths; each
 * handler does nothing while its iniVal property is null.
 */
using MifareTool;
using Newtonsoft.Json.Linq;
using SerialDLL;
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;
using Renci.SshNet;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;

namespace VenToolWin
{
    public partial class frmVenToolThin : Form
    {
        /// <summary>
        /// Enables or disables a label and its control together. A row count of zero disables both,
        /// and any other count, including a negative one, enables both.
        /// </summary>
        private void EnableDisableControlAndLabel(int p_NumberOfRows, Label p_Label, Control p_Control)
        {
            if(p_NumberOfRows == 0)
            {
                p_Label.Enabled = false;
                p_Control.Enabled = false;
            }
            else
            {
                p_Label.Enabled = true;
                p_Control.Enabled = true;
            }
        }

        /// <summary>
        /// Stores a currency text as an integer count of hundredths in column p_RowIndex, then runs
        /// the change check. Input is parsed with the current culture, so under a culture with a
        /// comma decimal separator "12,5" becomes 12.5 and then "1250". Convert.ToInt32 on a
        /// decimal rounds half to even, so "0,125" gives 12.5 and then 12.
        /// </summary>
        private void HandleEuro(DataRow p_Row, string p_value, string p_iniVal_Name, int p_RowIndex)
        {
            try
            {
                // A blank or whitespace-only box counts as zero. This also keeps the Substring
                // below from running on an empty string.
                if (p_value.Trim() == "")
                {
                    p_value = "0";
                }

                // A trailing comma left while typing, as in "12,", is dropped so the text still
                // parses as 12 and is stored as "1200".
                if (p_value.Substring(p_value.Length - 1, 1) == ",")
                {
                    p_value = p_value.Substring(0, p_value.Length - 1);
                    // A lone "," is empty once stripped, so it falls back to zero.
                    if (p_value.Trim() == "") p_value = "0";
                }

                // Text that is not a number throws here, and the catch below handles it before the
                // row is written, so the stored value keeps its last good content.
                p_value = Convert.ToString(Convert.ToInt32(Convert.ToDecimal(p_value) * 100));

                // The row gets the hundredths text before the comparison, so the change grid shows
                // the converted value, not the typed one.
                p_Row[p_RowIndex] = p_value;

                // p_iniVal_Name is a property name of InitialValues, not a value. If no property
                // has that name, pi is null and the next line throws into the catch. The cast
                // needs a string property, and that initial value must also be in hundredths form
                // for the match in HandleChanges to succeed.
                System.Reflection.PropertyInfo pi = typeof(InitialValues).GetProperty(p_iniVal_Name);
                HandleChanges(p_Row, (string)(pi.GetValue(iniVal, null)), p_value);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 3123, "HandleEuro", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenToolThin.cs");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "HandleEuro", "");
            }
        }
        /// <summary>
        /// Sets the mode in column 4 of the MA5/GW112/0 row and switches the dependent amount box
        /// on or off. A mode of "0" also forces column 5 and the box text to "0", so no amount
        /// stays behind for a mode that does not use one.
        /// </summary>
        private void setMA5_GW112_0_01(string value)
        {
            try
            {
                DataRow[] dr = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW112' AND COLUMN3 = '0'");
                // With no matching row nothing is written, and the dependent controls keep their
                // state. When several rows match, only the first is used.
                if (dr.Count() > 0)
                {
                    DataRow a = dr[0];
                    a[4] = value;
                    // The comparison is exact, so " 0" or "00" counts as a nonzero mode and leaves
                    // the controls enabled.
                    if (value == "0")
                    {
                        txtMA5_GW112_0_02.Enabled = false;
                        lbl_MA5_GW112_0_02.Enabled = false;
                        a[5] = "0";
                        txtMA5_GW112_0_02.Text = "0";
                    }
                    else
                    {
                        // Re-enabling depends on the user's permission for the amount box. Without
                        // it, the controls keep whatever state they already had.
                        if (Permissions.GetPermissionForSpecificControl(this, "txtMA5_GW112_0_02"))
                        {
                            txtMA5_GW112_0_02.Enabled = true;
                            lbl_MA5_GW112_0_02.Enabled = true;
                        }
                    }

                    HandleChanges(a, iniVal.MA5_GW112_0_01, value);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 3217, "setMA5_GW112_0_01", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenToolThin.cs");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "setMA5_GW112_0_01", "");
            }
        }

        /// <summary>
        /// Writes the amount into column 5 of the MA5/GW112/0 row, read according to the mode
        /// already in column 4. Mode "2" stores the text as typed, mode "1" stores it as
        /// hundredths, and any other mode forces "0". For example, mode "1" with "3,5," strips the
        /// comma to "3,5", and with a comma decimal culture stores "350".
        /// </summary>
        private void setMA5_GW112_0_02(string value)
        {
            try
            {
                DataRow[] dr = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW112' AND Column3 = '0'");
                if (dr.Count() > 0)
                {

                    // Whitespace around a zero is removed, so " 0 " is stored and compared as "0".
                    if (value.Trim() == "0")
                    {
                        value = "0";
                    }

                    DataRow a = dr[0];
                    if (a[4].ToString() == "2")
                    {
                        // Only an empty text becomes "0" in raw mode. Any other text, spaces
                        // included, is stored unchanged.
                        if (value.Length == 0)
                        {
                            value = "0";
                        }

                        a[5] = value;
                    }
                    else if (a[4].ToString() == "1")
                    {
                        if (value.Length == 0)
                        {
                            value = "0";
                        }
                        else if (value.Substring(value.Length - 1, 1) == ",")
                        {
                            value = value.Substring(0, value.Length - 1);
                        }

                        if (value.Trim() == "")
                        {
                            value = "0";
                        }
                        else
                        {
                            double val;
                            // The text is converted only if it parses as a double. Otherwise it is
                            // stored unchanged, so mode "1" can hold non-numeric text instead of
                            // an exception being raised.
                            if (double.TryParse(value.ToString(), out val))
                            {
                                value = Convert.ToString(Convert.ToInt32(Convert.ToDecimal(value) * 100));
                            }
                        }

                        a[5] = value;
                    }
                    else
                    {
                        value = "0";
                        a[5] = value;
                    }

                    // Runs the same check as HandleChanges, inline: a value equal to the initial
                    // one lets CheckChanges revert the row, and then the grid is rebuilt.
                    if (iniVal.MA5_GW112_0_02 == value)
                    {
                        CheckChanges(a);
                    }
                    dt_CHG = dt_EVA.GetChanges();
                    dg_c.DataSource = dt_CHG;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 3285, "setMA5_GW112_0_02", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenToolThin.cs");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "setMA5_GW112_0_02", "");
            }
        }

        /// <summary>
        /// Finds the row for a currency field and hands the typed text to HandleEuro. The keys
        /// choose the filter. With all three given, all three columns must match; with Column1 and
        /// Column2, the filter uses only those two; with Column1 alone, only it. Every other
        /// combination shows a message box and writes nothing. Key values are placed between single
        /// quotes in the filter text.
        /// </summary>
        private void setCurrencyTextBoxValue(string p_value, string p_iniVal_Name, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            DataRow[] _row = null;
            try
            {
                if (p_Column1 != null && p_Column2 != null && p_Column3 != null)
                {
                    _row = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'");
                }
                else if (p_Column1 != null && p_Column2 != null && p_Column3 == null)
                {
                    _row = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'");   
                }
                else if (p_Column1 != null && p_Column2 == null && p_Column3 == null)
                {
                    _row = dt_EVA.Select("Column1 = '" + p_Column1 + "'");
                }
                else
                {
                    MessageBox.Show("Hier stimmt was nicht. frmVenToolThin setValue");
                }

                // No matching row, or a failed key combination, ends the call without a write or a
                // grid refresh.
                if(_row != null && _row.Count() > 0)
                {
                    DataRow a = _row[0];
                    // p_iniVal_Name is passed on as a property name. HandleEuro reads the initial
                    // value by reflection once it has converted the text.
                    HandleEuro(a, p_value, p_iniVal_Name, p_index);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 3556, "setCurrencyTextBoxValue", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenToolThin.cs");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "setValue", "");
            }
        }

        /// <summary>
        /// Same row lookup as setCurrencyTextBoxValue, but p_value is stored verbatim in column
        /// p_index with no conversion. p_iniVal is the initial value itself, not a property name.
        /// Combo, check box, radio and plain text handlers all use it.
        /// </summary>
        private void setComboTextAndCheckBoxValue(string p_value, string p_iniVal, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            DataRow[] _row = null;
            try
            {
                if (p_Column1 != null && p_Column2 != null && p_Column3 != null)
                {
                    _row = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'");
                }
                else if (p_Column1 != null && p_Column2 != null && p_Column3 == null)
                {
                    _row = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'");
                }
                else if (p_Column1 != null && p_Column2 == null && p_Column3 == null)
                {
                    _row = dt_EVA.Select("Column1 = '" + p_Column1 + "'");
                }
                else
                {
                    MessageBox.Show("Hier stimmt was nicht. frmVenToolThin setValue");
                }

                if(_row != null && _row.Count() > 0)
                {
                    DataRow a = _row[0];

                    a[p_index] = p_value;

                    // The text compared is the same string that was stored, so the initial value
                    // must have the same form, for example "1" for a checked box.
                    HandleChanges(a, p_iniVal, p_value);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 3595, "setComboTextAndCheckBoxValue", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenToolThin.cs");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "setValue", "");
            }
        }

        /// <summary>
        /// Reverts the row only when the new value equals its initial value. A differing value
        /// leaves the row modified. The change table is rebuilt in both cases. GetChanges returns
        /// null when dt_EVA has no pending changes, so the grid is then bound to null and shows
        /// nothing.
        /// </summary>
        private void HandleChanges(DataRow a, string initialVal, string value)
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
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 3738, "HandleChanges", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenToolThin.cs");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "HandleChanges", "");
            }
        }
        /// <summary>
        /// Returns the row to its Unchanged state when every column's current value equals its
        /// original, so it leaves GetChanges. For example, column 3 going "1" to "0" and back to
        /// "1", with no other column edited, is reverted. A row with no Original version throws on
        /// the first read, and the catch below logs it and shows a message box.
        /// </summary>
        private void CheckChanges(DataRow a)
        {
            bool stop = false;
            try
            {
                for (int i = 0; i < a.ItemArray.Length; i++)
                {
                    // Values are compared as text, so an original 5 and a current "5" count as
                    // equal. The loop visits every column even after a difference is found.
                    if (a[i, DataRowVersion.Original].ToString() != a[i, DataRowVersion.Current].ToString())
                    {
                        stop = true;
                    }
                }

                // RejectChanges also restores the original values, but since all of them already
                // match, only the row state changes.
                if (!stop) a.RejectChanges();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 3762, "CheckChanges", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenToolThin.cs");
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "CheckChanges", "");
            }
        }

        /// <summary>
        /// Each combo handler stores the Value of the selected item's own type. A null selection,
        /// as while the list is being cleared, is ignored. The MA5/GW120 row is shared by several
        /// handlers, each writing its own column: 6 here, 3 for the machine profile, 4 for profile
        /// 1 and 8 for the GW120_06 text box.
        /// </summary>
        private void cmbMDB_Level_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(iniVal.MDB_Level != null)
            {
                if (cmbMDB_Level.SelectedItem != null) setComboTextAndCheckBoxValue(((MDB_Level)cmbMDB_Level.SelectedItem).Value.ToString(), iniVal.MDB_Level.ToString(), 6, "MA5", "GW120", null);
            }
        }
        
        private void cmbAutomatenProfil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(iniVal.Automatenprofil != null)
            {
                if (cmbAutomatenProfil.SelectedItem != null) setComboTextAndCheckBoxValue(((Automatenprofil)cmbAutomatenProfil.SelectedItem).Value.ToString(), iniVal.Automatenprofil.ToString(), 3, "MA5", "GW120", null);
            }
        }

        private void CmbMA5_GW98_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(iniVal.MA5_GW98_01 != null)
            {
                if (cmbMA5_GW98_01.SelectedItem != null) setComboTextAndCheckBoxValue(((MA5_GW98_01)cmbMA5_GW98_01.SelectedItem).Value.ToString(), iniVal.MA5_GW98_01.ToString(), 3, "MA5", "GW98", null);
            }
        }

        /// <summary>
        /// The ID4 row is found by Column1 alone, and its value goes to column 2, not column 3.
        /// </summary>
        private void CmbMA5_ID4_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(iniVal.ID4_01 != null)
            {
                if (cmbID4_01.SelectedItem != null) setComboTextAndCheckBoxValue(((ID4_01)cmbID4_01.SelectedItem).Value.ToString(), iniVal.ID4_01.ToString(), 2, "ID4", null, null);
            }
        }

        private void cmbAutomatenProfil1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(iniVal.Automatenprofil1 != null)
            {
                if (cmbAutomatenProfil1.SelectedItem != null) setComboTextAndCheckBoxValue(((Automatenprofil1)cmbAutomatenProfil1.SelectedItem).Value.ToString(), iniVal.Automatenprofil1.ToString(), 4, "MA5", "GW120", null);
            }
        }

        private void cmbKreditsystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(iniVal.Kreditsystem != null)
            {
                if (cmbKreditsystem.SelectedItem != null) setComboTextAndCheckBoxValue(((Kreditsystem)cmbKreditsystem.SelectedItem).Value.ToString(), iniVal.Kreditsystem.ToString(), 3, "MA5", "GW99", null);
            }
        }

        private void cmbVerkaufsmodus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(iniVal.Verkaufsmodus != null)
            {
                // The MA1 row is also matched by Column1 alone, so the first row with that key
                // receives the value.
                if(cmbVerkaufsmodus.SelectedItem != null) setComboTextAndCheckBoxValue(((Verkaufsmodus)cmbVerkaufsmodus.SelectedItem).Value.ToString(), iniVal.Verkaufsmodus.ToString(), 3, "MA1", null, null);
            }
        }

        private void cmbMaxKreditAnz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (iniVal.MaxKreditAnz != null)
            {
                if (cmbMaxKreditAnz.SelectedItem != null) setComboTextAndCheckBoxValue(((MaxKreditAnz)cmbMaxKreditAnz.SelectedItem).Value.ToString(), iniVal.MaxKreditAnz.ToString(), 3, "MA5", "LIM", null);
            }
        }

        /// <summary>
        /// Convert.ToInt32 on the checked state gives "1" when checked and "0" when not, the form
        /// in which check box values are stored and compared.
        /// </summary>
        private void chkMischzahlung_CheckedChanged(object sender, EventArgs e)
        {
            if(iniVal.Mischzahlung != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMischzahlung.Checked).ToString(), iniVal.Mischzahlung.ToString(), 3, "MA5", "GW111", null);
            }
        }

        /// <summary>
        /// The three option buttons share columns 3 to 6 of the MA5/CGW row. The first writes
        /// 0,0,0,0, the second 1,0,0,0 and the third 1,0,1,1. Each column is written by its own
        /// call, so the change check runs after every single write.
        /// </summary>
        private void optMA5_CGW_01_CheckedChanged(object sender, EventArgs e)
        {
            if(iniVal.MA5_CGW_01 != null && iniVal.MA5_CGW_02 != null && iniVal.MA5_CGW_03 != null && iniVal.MA5_CGW_04 != null)
            {
                // Unchecking a button also raises CheckedChanged. This test makes only the newly
                // selected button write, so the outgoing one cannot overwrite its values.
                if (optMA5_CGW_01.Checked)
                {
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_01.ToString(), 3, "MA5", "CGW", null);
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_02.ToString(), 4, "MA5", "CGW", null);
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_03.ToString(), 5, "MA5", "CGW", null);
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_04.ToString(), 6, "MA5", "CGW", null);
                }
            }
        }

        private void optMA5_CGW_02_CheckedChanged(object sender, EventArgs e)
        {
            if(iniVal.MA5_CGW_01 != null && iniVal.MA5_CGW_02 != null && iniVal.MA5_CGW_03 != null && iniVal.MA5_CGW_04 != null)
            {
                if (optMA5_CGW_02.Checked)
                {
                    setComboTextAndCheckBoxValue("1", iniVal.MA5_CGW_01.ToString(), 3, "MA5", "CGW", null);
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_02.ToString(), 4, "MA5", "CGW", null);
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_03.ToString(), 5, "MA5", "CGW", null);
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_04.ToString(), 6, "MA5", "CGW", null);
                }
            }
        }

        private void optMA5_CGW_03_CheckedChanged(object sender, EventArgs e)
        {
            if(iniVal.MA5_CGW_01 != null && iniVal.MA5_CGW_02 != null && iniVal.MA5_CGW_03 != null && iniVal.MA5_CGW_04 != null)
            {
                if (optMA5_CGW_03.Checked)
                {
                    setComboTextAndCheckBoxValue("1", iniVal.MA5_CGW_01.ToString(), 3, "MA5", "CGW", null);
                    setComboTextAndCheckBoxValue("0", iniVal.MA5_CGW_02.ToString(), 4, "MA5", "CGW", null);
                    setComboTextAndCheckBoxValue("1", iniVal.MA5_CGW_03.ToString(), 5, "MA5", "CGW", null);
                    setComboTextAndCheckBoxValue("1", iniVal.MA5_CGW_04.ToString(), 6, "MA5", "CGW", null);
                }
            }
        }

        /// <summary>
        /// Stored as typed, with no numeric check, so any text, even an empty one, goes into column
        /// 3 of the MA5/FTLB row.
        /// </summary>
        private void TxtMA5_FTLB_01_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_FTLB_01 != null)
            {
                setComboTextAndCheckBoxValue(txtMA5_FTLB_01.Text.ToString(), iniVal.MA5_FTLB_01.ToString(), 3, "MA5", "FTLB", null);
            }
        }

        /// <summary>
        /// Currency handlers pass the InitialValues property name as text. Renaming the property
        /// without changing this string makes every edit fail in HandleEuro.
        /// </summary>
        private void txtMaxKredit_TextChanged(object sender, EventArgs e)
        {
            if(iniVal.MaxKredit != null)
            {
                setCurrencyTextBoxValue(txtMaxKredit.Text, "MaxKredit", 3, "MA5", "GW2", null);
            }
        }

        /// <summary>
        /// Raw text into column 8 of the MA5/GW120 row, the same row that the profile and MDB level
        /// combos write to.
        /// </summary>
        private void TxtMA5_GW120_06_TextChanged(object sender, EventArgs e)
        {
            if(iniVal.MA5_GW120_06 != null)
            {
                setComboTextAndCheckBoxValue(txtMA5_GW120_06.Text, iniVal.MA5_GW120_06.ToString(), 8, "MA5", "GW120", null);
            }
        }

        private void txtMA5_FCV_01_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_FCV_01 != null)
            {
                setCurrencyTextBoxValue(txtMA5_FCV_01.Text, "MA5_FCV_01", 3, "MA5", "FCV", null);
            }
        }

        /// <summary>
        /// Currency amount in column 4 of the MA5/KSK row. Column 3 of the same row holds the
        /// KSK_01 check box.
        /// </summary>
        private void TxtMA5_KSK_02_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSK_02 != null)
            {
                setCurrencyTextBoxValue(txtMA5_KSK_02.Text, "MA5_KSK_02", 4, "MA5", "KSK", null);
            }
        }

        private void txtWechselgeld_TextChanged(object sender, EventArgs e)
        {
            if(iniVal.Wechselgeld != null)
            {
                setCurrencyTextBoxValue(txtWechselgeld.Text, "Wechselgeld", 3, "MA5", "GW4", null);
            }
        }
        private void txtMaxRueck_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.MaxRueck != null)
            {
                setCurrencyTextBoxValue(txtMaxRueck.Text, "MaxRueck", 3, "MA5", "GW3", null);
            }
        }

        private void txtKartenlimit_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.Kartenlimit != null)
            {
                setCurrencyTextBoxValue(txtKartenlimit.Text, "Kartenlimit", 3, "MA5", "GW122", null);
            }
        }

        /// <summary>
        /// A count stored as raw text, not as hundredths like the amount boxes around it.
        /// </summary>
        private void txtMaxRueckAnz_TextChanged(object sender, EventArgs e)
        {
            if(iniVal.MaxRueckAnz != null)
            {
                setComboTextAndCheckBoxValue(txtMaxRueckAnz.Text, iniVal.MaxRueckAnz.ToString(), 3, "MA5", "GW37", null);
            }
        }

        private void cmbRueckgabe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(iniVal.Rueckgabe != null)
            {
                if (cmbRueckgabe.SelectedItem != null) setComboTextAndCheckBoxValue(((Rueckgabe)cmbRueckgabe.SelectedItem).Value.ToString(), iniVal.Rueckgabe.ToString(), 3, "MA5", "GW94", null);
            }
        }

        private void chkRueckgabeFehler_CheckedChanged(object sender, EventArgs e)
        {
            if(iniVal.RueckgabeF != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkRueckgabeFehler.Checked).ToString(), iniVal.RueckgabeF.ToString(), 3, "MA5", "GW75", null);
            }
        }

        private void chkAkku_CheckedChanged(object sender, EventArgs e)
        {
            if(iniVal.Akku != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkAkku.Checked).ToString(), iniVal.Akku.ToString(), 3, "MA5", "GW100", null);
            }
        }

        /// <summary>
        /// Column 4 of the MA5/GW121 row. The lock mask combo writes column 3 of the same row.
        /// </summary>
        private void chkTastatur_CheckedChanged(object sender, EventArgs e)
        {
            if(iniVal.Tastatur != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkTastatur.Checked).ToString(), iniVal.Tastatur.ToString(), 4, "MA5", "GW121", null);
            }
        }

        private void chkMA5_DEV_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_DEV_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_DEV_01.Checked).ToString(), iniVal.MA5_DEV_01.ToString(), 3, "MA5", "DEV", null);
            }
        }

        private void chkMA5_CCS_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_CCS_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_CCS_01.Checked).ToString(), iniVal.MA5_CCS_01.ToString(), 3, "MA5", "CCS", null);
            }
        }

        private void ChkMA5_OTRA_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_OTRA_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_OTRA_01.Checked).ToString(), iniVal.MA5_OTRA_01.ToString(), 3, "MA5", "OTRA", null);
            }
        }

        /// <summary>
        /// The three FTLB controls share one row: the text box writes column 3, and the check boxes
        /// FTLB_02 and FTLB_03 write columns 4 and 5.
        /// </summary>
        private void ChkMA5_FTLB_02_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_FTLB_02 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_FTLB_02.Checked).ToString(), iniVal.MA5_FTLB_02.ToString(), 4, "MA5", "FTLB", null);
            }
        }

        private void ChkMA5_FTLB_03_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_FTLB_03 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_FTLB_03.Checked).ToString(), iniVal.MA5_FTLB_03.ToString(), 5, "MA5", "FTLB", null);
            }
        }

        /// <summary>
        /// KSPL_01 to KSPL_06 each write one column, 3 to 8 in order, of the single MA5/KSPL row.
        /// </summary>
        private void ChkMA5_KSPL_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSPL_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSPL_01.Checked).ToString(), iniVal.MA5_KSPL_01.ToString(), 3, "MA5", "KSPL", null);
            }
        }

        private void ChkMA5_KSPL_02_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSPL_02 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSPL_02.Checked).ToString(), iniVal.MA5_KSPL_02.ToString(), 4, "MA5", "KSPL", null);
            }
        }

        private void ChkMA5_KSPL_03_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSPL_03 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSPL_03.Checked).ToString(), iniVal.MA5_KSPL_03.ToString(), 5, "MA5", "KSPL", null);
            }
        }

        private void ChkMA5_KSPL_04_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSPL_04 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSPL_04.Checked).ToString(), iniVal.MA5_KSPL_04.ToString(), 6, "MA5", "KSPL", null);
            }
        }

        private void ChkMA5_KSPL_05_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSPL_05 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSPL_05.Checked).ToString(), iniVal.MA5_KSPL_05.ToString(), 7, "MA5", "KSPL", null);
            }
        }

        private void ChkMA5_KSPL_06_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSPL_06 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSPL_06.Checked).ToString(), iniVal.MA5_KSPL_06.ToString(), 8, "MA5", "KSPL", null);
            }
        }

        /// <summary>
        /// KEY_01 to KEY_07 each write one column, 3 to 9 in order, of the single MA5/KEY row.
        /// </summary>
        private void ChkMA5_KEY_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_01.Checked).ToString(), iniVal.MA5_KEY_01.ToString(), 3, "MA5", "KEY", null);
            }
        }

        private void ChkMA5_KEY_02_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_02 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_02.Checked).ToString(), iniVal.MA5_KEY_02.ToString(), 4, "MA5", "KEY", null);
            }
        }

        private void ChkMA5_KEY_03_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_03 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_03.Checked).ToString(), iniVal.MA5_KEY_03.ToString(), 5, "MA5", "KEY", null);
            }
        }

        private void ChkMA5_KEY_04_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_04 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_04.Checked).ToString(), iniVal.MA5_KEY_04.ToString(), 6, "MA5", "KEY", null);
            }
        }

        private void ChkMA5_KEY_05_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_05 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_05.Checked).ToString(), iniVal.MA5_KEY_05.ToString(), 7, "MA5", "KEY", null);
            }
        }

        private void ChkMA5_KEY_06_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_06 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_06.Checked).ToString(), iniVal.MA5_KEY_06.ToString(), 8, "MA5", "KEY", null);
            }
        }

        private void ChkMA5_KEY_07_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KEY_07 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KEY_07.Checked).ToString(), iniVal.MA5_KEY_07.ToString(), 9, "MA5", "KEY", null);
            }
        }

        private void cmbSperrmaske_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(iniVal.Sperrmaske != null)
            {
                if(cmbSperrmaske.SelectedItem != null) setComboTextAndCheckBoxValue(((Sperrmaske)cmbSperrmaske.SelectedItem).Value.ToString(), iniVal.Sperrmaske.ToString(), 3, "MA5", "GW121", null);
            }
        }

        /// <summary>
        /// The MA5/MD4 row holds the SSL profile in column 3 and the network selection in column 4.
        /// </summary>
        private void cmbSSL_Profil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(iniVal.SSL_Profil != null)
            {
                if(cmbSSL_Profil.SelectedItem != null) setComboTextAndCheckBoxValue(((SSL_Profil)cmbSSL_Profil.SelectedItem).Value.ToString(), iniVal.SSL_Profil.ToString(), 3, "MA5", "MD4", null);
            }
        }

        private void cmbNetzauswahl_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if(iniVal.Netzauswahl != null)
            {
                if (cmbNetzauswahl.SelectedItem != null) setComboTextAndCheckBoxValue(((Netzauswahl)cmbNetzauswahl.SelectedItem).Value.ToString(), iniVal.Netzauswahl.ToString(), 4, "MA5", "MD4", null);
            }
        }

        private void cmbAufbuchung_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(iniVal.Aufbuchung != null)
            {
                if (cmbAufbuchung.SelectedItem != null) setComboTextAndCheckBoxValue(((Aufbuchung)cmbAufbuchung.SelectedItem).Value.ToString(), iniVal.Aufbuchung.ToString(), 3, "MA5", "GW101", null);
            }
        }

        /// <summary>
        /// Cash sales uses column 3 and cash sales credit column 4 of the same MA5/GW133 row.
        /// </summary>
        private void chkCashSales_CheckedChanged(object sender, EventArgs e)
        {
            if(iniVal.CashSales != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkCashSales.Checked).ToString(), iniVal.CashSales.ToString(), 3, "MA5", "GW133", null);
            }
        }

        private void chkCashSalesCredit_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.CashSalesCredit != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkCashSalesCredit.Checked).ToString(), iniVal.CashSalesCredit.ToString(), 4, "MA5", "GW133", null);
            }
        }

        private void ChkMA5_MDBD_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_MDBD_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_MDBD_01.Checked).ToString(), iniVal.MA5_MDBD_01.ToString(), 3, "MA5", "MDBD", null);
            }
        }

        private void ChkMA5_DST_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_DST_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_DST_01.Checked).ToString(), iniVal.MA5_DST_01.ToString(), 3, "MA5", "DST", null);
            }
        }

        private void ChkMA5_CCRBLC_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_CCRBLC_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_CCRBLC_01.Checked).ToString(), iniVal.MA5_CCRBLC_01.ToString(), 3, "MA5", "CCRBLC", null);
            }
        }

        private void ChkMA5_KSK_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_KSK_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_KSK_01.Checked).ToString(), iniVal.MA5_KSK_01.ToString(), 3, "MA5", "KSK", null);
            }
        }

        /// <summary>
        /// Like the other single-flag handlers, it writes "1" or "0" into column 3 of its own MA5
        /// row.
        /// </summary>
        private void ChkMA5_AWI_01_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_AWI_01 != null)
            {
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_AWI_01.Checked).ToString(), iniVal.MA5_AWI_01.ToString(), 3, "MA5", "AWI", null);
            }
        }

    }
}
