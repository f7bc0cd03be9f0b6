/*
 * Resets the form's entry fields, decides per control whether its value differs from the value
 * recorded when editing began, and writes data to a card block. The three SaveNeeded checks each
 * look up the control's entry in iniVal by control name and compare it, as a string, with the
 * control's current value. A control with no recorded entry is never reported as changed.
 * UpdateBinary turns a string into bytes and sends them through the shared mifareClassic_ object,
 * and any failure in the write is shown to the user in a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MifareTool
{
    public partial class frmInput : Form
    {
    //==========================================================================================================    
        #region " General Procedures "

        //==========================================================================================================
        private void btnShowMifareCard_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog is modal, so the check below runs only after the card window has been
                // closed.
                frmMifareCard cardContents = new frmMifareCard();
                cardContents.ShowDialog();

                if (optEdit.Checked)
                {
                }
            }
            catch (Exception ex)
            {
                // The failure is both logged and shown to the user, so the handler never throws
                // back into the WinForms event loop.
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "btnShowMifareCard_Click", "");
            } 
        }
        //==========================================================================================================    
        /// <summary>
        /// Clears all textbox values after printing or reading from file
        /// </summary>
        private void SaveValuesForFile()
        {
            try
            {
                // Only direct children of the form are visited, so fields placed inside panels or
                // group boxes are not reset.
                foreach (Control ctrl in this.Controls)
                {
                    // The reader selector and the serial number label are skipped, so the chosen
                    // reader survives a reset.
                    if (ctrl != cmbReaderNames && ctrl != lblSerialNumber)
                    {
                        // The exact runtime type is compared, so a control whose type only derives
                        // from one of these four is left untouched.
                        if (ctrl.GetType() == typeof(TextBox) || ctrl.GetType() == typeof(ComboBox) || ctrl.GetType() == typeof(DateTimePicker) || ctrl.GetType() == typeof(MaskedTextBox))
                        {
                            if (ctrl.GetType() == typeof(TextBox))
                            {
                                TextBox c1 = (TextBox)ctrl;
                                c1.Text = "";
                            }
                            if (ctrl.GetType() == typeof(ComboBox))
                            {
                                ComboBox cb = (ComboBox)ctrl;
                                // An index of -1 clears the selection, which SaveNeededForComboBox
                                // then reads as "-1" when SelectedValue is null.
                                cb.SelectedIndex = -1;
                            }
                            if (ctrl.GetType() == typeof(DateTimePicker))
                            {
                                DateTimePicker dt = (DateTimePicker)ctrl;
                                // The Value of the picker is not changed, but it is disabled and a
                                // single-space custom format makes it show as blank.
                                dt.Enabled = false;
                                dt.Format = DateTimePickerFormat.Custom;
                                dt.CustomFormat = " ";
                            }
                            if (ctrl.GetType() == typeof(MaskedTextBox))
                            {
                                MaskedTextBox m1 = (MaskedTextBox)ctrl;
                                m1.Text = "";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmInput", "SaveValuesForFile", "");
            }
        }
        //==========================================================================================================    
        /// <summary>
        /// Checks whether it is necessary to save file if values were changed in the combo box
        /// </summary>
        private bool SaveNeededForComboBox(ComboBox p_ctrl)
        {
            bool blReturnValue = false;
            // When no entry carries this control's name, ival is null and the method returns
            // false, meaning no save is needed.
            InitialValues ival = iniVal.Find(x => x.Control_Name == p_ctrl.Name);

            if (ival != null)
            {
                // With no SelectedValue the selected index is compared with the starting value.
                if (p_ctrl.SelectedValue == null)
                {
                    // For example, an entry recorded as "-1" and a combo box with nothing selected
                    // give "-1" == "-1", so the result is false.
                    if (ival.Value == p_ctrl.SelectedIndex.ToString())
                    {
                        blReturnValue = false;
                    }
                    else
                    {
                        blReturnValue = true;
                    }
                }
                else
                {
                    // A bound combo box is compared by its SelectedValue text, so two items that
                    // share the same value count as unchanged.
                    if (ival.Value == p_ctrl.SelectedValue.ToString())
                    {
                        blReturnValue = false;
                    }
                    else
                    {
                        blReturnValue = true;
                    }
                }
            }

            return blReturnValue;
        }
        //==========================================================================================================    
        /// <summary>
        /// Checks whether it is necessary to save file if values were changed in the masked textbox
        /// </summary>
        private bool SaveNeededForTextBox(MaskedTextBox p_ctrl)
        {
            bool blReturnValue = false;
            InitialValues ival = iniVal.Find(x => x.Control_Name == p_ctrl.Name);

            if (ival != null)
            {
                // Both branches compare the Text with the recorded value, so any difference,
                // including an empty field against a non-empty entry, returns true.
                if (p_ctrl.Text == "")
                {
                    if (ival.Value == p_ctrl.Text.ToString())
                    {
                        blReturnValue = false;
                    }
                    else
                    {
                        blReturnValue = true;
                    }
                }
                else
                {
                    if (ival.Value == p_ctrl.Text.ToString())
                    {
                        blReturnValue = false;
                    }
                    else
                    {
                        blReturnValue = true;
                    }
                }
            }

            return blReturnValue;
        }
        //==========================================================================================================    
        /// <summary>
        /// Checks whether it is necessary to save file if values were changed in the date picker
        /// </summary>
        private bool SaveNeededForDateTimePicker(DateTimePicker p_ctrl)
        {
            bool blReturnValue = false;
            InitialValues ival = iniVal.Find(x => x.Control_Name == p_ctrl.Name);

            if (ival != null)
            {
                // If the text of the picker's Value is empty, the result can only stay false.
                if (p_ctrl.Value.ToString() == "")
                {
                    if (ival.Value == p_ctrl.Value.ToString())
                    {
                        blReturnValue = false;
                    }
                }
                else
                {
                    // The comparison uses DateTime.ToString, so the recorded value must have been
                    // stored in the same culture format to count as unchanged.
                    if (ival.Value.ToString() == p_ctrl.Value.ToString())
                    {
                        blReturnValue = false;
                    }
                    else
                    {
                        blReturnValue = true;
                    }
                }
            }

            return blReturnValue;
        }
        //==========================================================================================================    
        /// <summary>
        /// updates bytes in block blockNumber with the string in p_Result
        /// </summary>
        /// <param name="p_BlockNumber"></param>
        /// <param name="p_Result"></param>
        private void UpdateBinary(int p_BlockNumber, string p_Result)
        {
            // This conversion sits outside the try block, so an exception from getBytes is not
            // caught here and reaches the caller.
            byte[] data = Acs.Helper.getBytes(p_Result);
            
            try
            {
                // The block number goes through decimal.ToByte, which throws OverflowException for
                // values outside 0 to 255. The length of 16 matches one MIFARE Classic block.
                mifareClassic_.updateBinary(decimal.ToByte(p_BlockNumber), data, 16);
            }
            catch (Exception ex)
            {
                // A write failure is shown to the user instead of being logged, and the caller
                // cannot tell from the return whether the write succeeded.
                MessageBox.Show(ex.Message);
            }

        }
        #endregion
        //==========================================================================================================    
    }
}
