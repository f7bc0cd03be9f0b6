using System;
using System.Windows.Forms;

namespace VenToolWin
{
    /// <summary>
    /// Login dialog for the Online Mode. The fields are filled from the ClassLogIn passed in.
    /// "Anmelden" writes user name and password back into that object and returns DialogResult.OK,
    /// "Abbrechen" returns DialogResult.Cancel (the caller then leaves the Online Mode).
    /// </summary>
    public partial class frmLogIn : Form
    {
        private ClassLogIn objLogIn;

        public frmLogIn(ClassLogIn p_objLogIn)
        {
            InitializeComponent();
            try
            {
                objLogIn = p_objLogIn;
                txtUserName.Text = objLogIn.username;
                txtPassword.Text = objLogIn.password;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmLogIn", "frmLogIn", "");
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                objLogIn.username = txtUserName.Text;
                objLogIn.password = txtPassword.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmLogIn", "cmdOK_Click", "");
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
