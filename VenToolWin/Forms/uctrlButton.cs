using System;
using System.Drawing;
using System.Windows.Forms;

namespace VenToolWin.Forms
{
    /// <summary>
    /// One key of the keypad in frmDesign: selection (Anwahl), three prices and whether the key is
    /// disabled. frmDesign sets the position (X_Value/Y_Value) and the size of the keypad
    /// (ArrayDimension_X/Y). A change of the selection raises AnwahlChanged, so that frmDesign
    /// can check for selections used more than once.
    /// </summary>
    public partial class uctrlButton : UserControl
    {
        #region Members

        /// <summary>
        /// Raised when the user changes the selection of the key.
        /// </summary>
        public event EventHandler AnwahlChanged;

        public int X_Value { get; set; }
        public int Y_Value { get; set; }
        public int ArrayDimension_X { get; set; }
        public int ArrayDimension_Y { get; set; }

        public int intAnwahl;
        public int intPreis1;
        public int intPreis2;
        public int intPreis3;
        public bool bDisabled;

        /// <summary>
        /// Keeps the change events of the controls from acting while SetControlValues runs.
        /// </summary>
        private bool bSetValues = false;

        #endregion Members

        public uctrlButton()
        {
            InitializeComponent();
            SetControlValues();
        }

        #region Methoden für frmDesign

        /// <summary>
        /// Marks the selection (used more than once).
        /// </summary>
        public void SetAnwahlBackColorBisque()
        {
            txtAnwahl.BackColor = Color.Bisque;
        }

        /// <summary>
        /// Removes the mark from the selection.
        /// </summary>
        public void SetAnwahlBackColorWindow()
        {
            txtAnwahl.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Sets the "disabled" checkbox and with it bDisabled.
        /// </summary>
        public void SetChkDisabled(bool p_bDisabled)
        {
            bDisabled = p_bDisabled;
            chkDisabled.Checked = p_bDisabled;
        }

        /// <summary>
        /// Shows intAnwahl, intPreis1-3 and bDisabled in the controls.
        /// </summary>
        public void SetControlValues()
        {
            try
            {
                bSetValues = true;
                txtAnwahl.Text = intAnwahl.ToString();
                txtPreis1.Text = intPreis1.ToString();
                txtPreis2.Text = intPreis2.ToString();
                txtPreis3.Text = intPreis3.ToString();
                chkDisabled.Checked = bDisabled;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "uctrlButton", "SetControlValues", "");
            }
            finally
            {
                bSetValues = false;
            }
        }

        #endregion Methoden für frmDesign

        #region Events der Controls

        private void txtAnwahl_TextChanged(object sender, EventArgs e)
        {
            if (bSetValues) return;
            int.TryParse(txtAnwahl.Text, out intAnwahl);
            AnwahlChanged?.Invoke(this, EventArgs.Empty);
        }

        private void txtPreis1_TextChanged(object sender, EventArgs e)
        {
            if (bSetValues) return;
            int.TryParse(txtPreis1.Text, out intPreis1);
        }

        private void txtPreis2_TextChanged(object sender, EventArgs e)
        {
            if (bSetValues) return;
            int.TryParse(txtPreis2.Text, out intPreis2);
        }

        private void txtPreis3_TextChanged(object sender, EventArgs e)
        {
            if (bSetValues) return;
            int.TryParse(txtPreis3.Text, out intPreis3);
        }

        private void chkDisabled_CheckedChanged(object sender, EventArgs e)
        {
            bDisabled = chkDisabled.Checked;
        }

        #endregion Events der Controls
    }
}
