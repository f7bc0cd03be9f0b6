using System;
using System.Drawing;
using System.Windows.Forms;

namespace VenToolWin.Forms
{
    /// <summary>
    /// Eine Taste des Tastenfelds in frmDesign: Anwahl (Wahlnummer), drei Preise und die Angabe,
    /// ob die Taste deaktiviert ist. Position (X_Value/Y_Value) und Größe des Tastenfelds
    /// (ArrayDimension_X/Y) setzt frmDesign. Wird die Anwahl geändert, wird AnwahlChanged ausgelöst,
    /// damit frmDesign die Mehrfachbelegungen prüfen kann.
    /// </summary>
    public partial class uctrlButton : UserControl
    {
        #region Members

        /// <summary>
        /// Wird ausgelöst, wenn der Benutzer die Anwahl der Taste ändert.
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
        /// Verhindert, dass SetControlValues die Änderungsereignisse der Controls auswertet.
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
        /// Markiert die Anwahl (Mehrfachbelegung).
        /// </summary>
        public void SetAnwahlBackColorBisque()
        {
            txtAnwahl.BackColor = Color.Bisque;
        }

        /// <summary>
        /// Nimmt die Markierung der Anwahl zurück.
        /// </summary>
        public void SetAnwahlBackColorWindow()
        {
            txtAnwahl.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Setzt die Checkbox "deaktiviert" und damit bDisabled.
        /// </summary>
        public void SetChkDisabled(bool p_bDisabled)
        {
            bDisabled = p_bDisabled;
            chkDisabled.Checked = p_bDisabled;
        }

        /// <summary>
        /// Zeigt intAnwahl, intPreis1-3 und bDisabled in den Controls an.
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
