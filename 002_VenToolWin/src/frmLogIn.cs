using System;
using System.Windows.Forms;

namespace VenToolWin
{
    /// <summary>
    /// Anmeldedialog für den Online Modus. Die Felder werden aus dem übergebenen ClassLogIn vorbelegt.
    /// "Anmelden" schreibt Benutzername und Passwort in dieses Objekt zurück und liefert DialogResult.OK,
    /// "Abbrechen" liefert DialogResult.Cancel (der Aufrufer verlässt dann den Online Modus).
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
