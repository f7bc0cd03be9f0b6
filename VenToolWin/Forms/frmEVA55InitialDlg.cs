using System;
using System.Windows.Forms;

namespace VenToolWin.Forms
{
    /// <summary>
    /// Dialog for "Initialisieren" (frmEVA55, frmEVA15): asks for the start number from which the
    /// 100 new entries are created. On OK the start number is in p_StartValue[0].
    /// </summary>
    public partial class frmEVA55InitialDlg : Form
    {
        private int[] iStartValue;

        public frmEVA55InitialDlg(ref int[] p_StartValue)
        {
            InitializeComponent();
            iStartValue = p_StartValue;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                iStartValue[0] = Convert.ToInt32(nudStartValue.Value);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEVA55InitialDlg", "cmdOK_Click", "");
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
