/*
 * Windows Forms dialog for creating, viewing and editing encrypted license files, showing the
 * matching database record next to each one. The upper part builds a new license from a user name,
 * a level and two radio groups. That license gets a new GUID serial and is serialized to JSON,
 * encrypted with Globals.Encrypt and written wherever the save dialog points. The "Lizenz" group
 * shows the license file named in FileName_Edit, which starts as the startup-folder license and
 * can be switched with the open button. ReadFile decrypts a file and fills both groups, and
 * btnSave2 writes the edited values back to the same path and to the database. license_edit and
 * FileName_Edit are the state shared between loading, opening and saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using VenToolWin.Forms;

namespace VenToolWin
{
    /// <summary>
    /// Permission and translation handling is wired up in the constructor, and the level combo
    /// boxes are filled on Load, before any license is shown.
    /// </summary>
    public class frmLizenz : Form
    {
        /// <summary>
        /// Handed to the Globals combo-box translation helpers during Load, which work on this list
        /// for this form.
        /// </summary>
        private List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        /// <summary>
        /// The license currently shown in the "Lizenz" group; set on Load and again each time
        /// ReadFile parses a file.
        /// </summary>
        private Globals.License license_edit;
        /// <summary>
        /// Path of the application's own license file. ReadFile compares against the same path to
        /// decide whether Globals.license must be replaced.
        /// </summary>
        private string FileName = Application.StartupPath + "\\" + Globals.FileNameLicense_JSON; 
        /// <summary>
        /// Target of btnSave2. Stays empty until Load copies FileName into it, and is replaced by
        /// the path chosen in cmdOpenLicense_Click.
        /// </summary>
        private string FileName_Edit = "";

        public frmLizenz()
        {
            // Event handlers are attached first so the permission and translation passes below run
            // on a form that is already wired.
            InitializeComponent();

            //Alle Forms und Controls (Erweitert)
            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);

            //Form besitzt im Controls.ControlCollection keine Controls, die behandelt werden müssen
            Globals.HandlePermissions(this, toolTip1);
            Globals.HandleTranslations(this, toolTip1);
        }
        
        /// <summary>
        /// Right mouse button on a control opens the permission editor for that control at the
        /// cursor position, but only while the global license value is "5". Other buttons fall
        /// through the switch.
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        //prüft in welcher Version das Tool läuft. In LizenzversionEntwicker freigegeben (5 = Entwickler)
                        if ("5" == Globals.License_Value)
                        {
                            // The sender is passed as the control whose permissions are edited, so
                            // this handler must only be attached to controls.
                            frmCtrlPermission frmCP = new frmCtrlPermission((Control)sender, toolTip1);

                            frmCP.Location = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y);
                            frmCP.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception e1)
            {
                Logger.WriteToErrorLog(e1.Message.ToString());
                Globals.GetErrorMessageBox(e1, "frmLizenz", "Form_MouseDown");
            }
        }

        /// <summary>
        /// Same as Form_MouseDown, but for menu items: the editor receives this form together with
        /// the clicked ToolStripMenuItem.
        /// </summary>
        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        //prüft in welcher Version das Tool läuft. In LizenzversionEntwicker freigegeben (5 = Entwickler)
                        if ("5" == Globals.License_Value)
                        {
                            frmCtrlPermission frmCP = new frmCtrlPermission((Form)this, (ToolStripMenuItem)sender, toolTip1);

                            frmCP.Location = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y);
                            frmCP.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception e1)
            {
                Logger.WriteToErrorLog(e1.Message.ToString());
                Globals.GetErrorMessageBox(e1, "frmLizenz", "tsmiMenu_MouseDown");
            }
        }


        private void frmLizenz_Load(object sender, EventArgs e)
        {
            // This local value is set to "5" just above the checks, so the five-level list is the
            // one built here. The other branches show the smaller lists for values 4, 3 and 2.
            string License_Value = "5";
            try
            {
                List<UserLevel> userLevels;

                if (License_Value == "5") userLevels = new List<UserLevel> { new UserLevel { Name = "Level 1", Value = "1" }, new UserLevel { Name = "Level 2", Value = "2" }, new UserLevel { Name = "Level 3", Value = "3" }, new UserLevel { Name = "Level 4", Value = "4" }, new UserLevel { Name = "Level 5", Value = "5" } };
                else if (License_Value == "4") userLevels = new List<UserLevel> { new UserLevel { Name = "Level 1", Value = "1" }, new UserLevel { Name = "Level 2", Value = "2" }, new UserLevel { Name = "Level 3", Value = "3" } };
                else if (License_Value == "3") userLevels = new List<UserLevel> { new UserLevel { Name = "Level 1", Value = "1" }, new UserLevel { Name = "Level 2", Value = "2" } };
                else if (License_Value == "2") userLevels = new List<UserLevel> { new UserLevel { Name = "Level 1", Value = "1" } };
                else userLevels = null;

                if (userLevels != null)
                {
                    // Both combo boxes get the same list. Their SelectedValue is the string "1" to
                    // "5", which the save handlers convert to an int.
                    Globals.SetCMB_Datasource(cmbLevel, userLevels, true);
                    Globals.SetCMB_Datasource(cmbLevel_E, userLevels, true);
                    // The three translation calls run in this order after the data sources are
                    // set, so the translated texts apply to the items just bound.
                    Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);
                    Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);
                    Globals.FillComboBoxesWithTranslation(this);
                }

                //Das vorhandene Lizenzfile anzeigen
                FillLicenseControls(Globals.license);

                // From here on, btnSave2 writes to the startup license file until the user opens
                // another file.
                FileName_Edit = FileName;
                license_edit = Globals.license;
                lblLicensePath.Text = GetLicensePathForLabel(FileName_Edit);
            }
            catch (Exception e1)
            {
                Logger.WriteToErrorLog(e1.Message.ToString());
                Globals.GetErrorMessageBox(e1, "frmLizenz", "frmLizenz_Load");
            }
        }

        /// <summary>
        /// Rebuilds a license from the edit controls, writes it encrypted over FileName_Edit,
        /// reloads that file into the form, stores the license in the database and refreshes the
        /// database group. A missing level or name stops the save with a message.
        /// </summary>
        void btnSave2_Click(object sender, EventArgs e)
        {
            Globals.SetWaitCursor(true);
            try
            {
                if (cmbLevel_E.SelectedValue == null)
                {
                    MessageBox.Show("Bitte Level auswählen");
                    return;
                }

                var Level = cmbLevel_E.SelectedValue.ToString();

                string UserName = txtName.Text.ToString();

                if (UserName == "")
                {
                    MessageBox.Show("Bitte einen Namen angeben");
                    return;
                }

                // Language and MachineName are not taken from the controls, so the new object
                // keeps whatever Globals.License gives them by default.
                Globals.License license = new Globals.License();
                license.Level = Convert.ToInt32(Level);
                license.Name = UserName;
                license.EMail = txtEMail.Text;
                license.EMail_PWD = txtPWD.Text;
                // A box still showing the blank mask literal means no date; MinValue is stored,
                // and FillLicenseControls turns it back into an empty box. Any other text is
                // parsed by Convert.ToDateTime under the current culture.
                if (txtLastAccess.Text == "  .  .")
                {
                    license.LastAccess = DateTime.MinValue;
                }
                else
                {
                    license.LastAccess = Convert.ToDateTime(txtLastAccess.Text);
                }
                if (txtExpireDate.Text == "  .  .")
                {
                    license.ExpireDate = DateTime.MinValue;
                }
                else
                {
                    license.ExpireDate = Convert.ToDateTime(txtExpireDate.Text);
                }

                // "unbegrenzt" is the text FillLicenseControls shows for -1, so this branch turns
                // it back into -1. Any other text must parse as an int or the catch below reports
                // the error.
                if (txtAllowedInstallations.Text != "unbegrenzt")
                {
                    license.AllowedInstallations = Convert.ToInt32(txtAllowedInstallations.Text);
                }
                else
                {
                    license.AllowedInstallations = -1;
                }
                license.SerialNumber = txtSerialNumber.Text;
                license.Application = txtApplication.Text;

                string FileContent = Newtonsoft.Json.JsonConvert.SerializeObject(license, Newtonsoft.Json.Formatting.Indented);

                //verschlüsselung
                string EncryptedFileContent = Globals.Encrypt(FileContent);

                var filePath = FileName_Edit;

                File.WriteAllText(filePath, EncryptedFileContent);

                // Reading the file just written refreshes the controls and license_edit from what
                // is actually on disk. When the path is the startup license, ReadFile also
                // replaces Globals.license.
                ReadFile(license, filePath);
                Globals.SaveLicenseToDatabase(license);
                FillDataBaseControls(license);
            }
            catch (Exception e1)
            {
                Logger.WriteToErrorLog(e1.Message.ToString());
                Globals.GetErrorMessageBox(e1, "frmLizenz", "btnSave2_Click");
            }

            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// Creates a new license file from the top controls. Email fields are empty, LastAccess is
        /// the default DateTime, the application is fixed to "VENTOOL" and the serial is a fresh
        /// GUID on every click.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbLevel.SelectedValue == null)
                {
                    MessageBox.Show("Bitte Level auswählen");
                    return;
                }

                var Level = cmbLevel.SelectedValue.ToString();

                string UserName = txtUserName.Text.ToString().Trim();

                if (UserName == "")
                {
                    MessageBox.Show("Bitte einen Namen angeben");
                    return;
                }

                // Runs of whitespace become one underscore; for example, "Max  Muster" turns into
                // "Max_Muster". The name is reused in the default file name below.
                UserName = Regex.Replace(UserName, @"\s+", "_");

                Globals.License license = new Globals.License();
                license.Level = Convert.ToInt32(Level);
                license.Name = UserName;
                license.EMail = "";
                license.EMail_PWD = "";
                license.LastAccess = new DateTime();
                // Expiry is now plus 1, 3, 6 or 12 months. "Unlimited" stores new DateTime(),
                // which equals DateTime.MinValue and is shown as an empty date when the file is
                // viewed.
                if (optEXP1.Checked) license.ExpireDate = DateTime.Now.AddMonths(1);
                else if (optEXP2.Checked) license.ExpireDate = DateTime.Now.AddMonths(3);
                else if (optEXP3.Checked) license.ExpireDate = DateTime.Now.AddMonths(6);
                else if (optEXP4.Checked) license.ExpireDate = DateTime.Now.AddMonths(12);
                else if (optEXP5.Checked) license.ExpireDate = new DateTime();
                // Installation limits of 1, 3, 5 or 10. "Unlimited" stores -1, the same marker
                // that btnSave2 and FillLicenseControls use.
                if (optAI1.Checked)
                {
                    license.AllowedInstallations = 1;
                }
                else if (optAI2.Checked)
                {
                    license.AllowedInstallations = 3;
                }
                else if (optAI3.Checked)
                {
                    license.AllowedInstallations = 5;
                }
                else if (optAI4.Checked)
                {
                    license.AllowedInstallations = 10;
                }
                else if (optAI5.Checked)
                {
                    license.AllowedInstallations = -1;
                }
                license.SerialNumber = System.Guid.NewGuid().ToString();
                license.Application = "VENTOOL";


                string FileContent = Newtonsoft.Json.JsonConvert.SerializeObject(license, Newtonsoft.Json.Formatting.Indented);

                //verschlüsselung
                string EncryptedFileContent = Globals.Encrypt(FileContent);

                string Title = "Lizez Datei speichern";

                // Drops the last four characters of the configured license file name (its
                // extension, such as ".txt") and appends "_" plus the user name and ".txt".
                string DefaultFileName = Globals.FileNameLicense_JSON.Substring(0, Globals.FileNameLicense_JSON.Length - 4) + "_" + UserName + ".txt";

                SaveFileDialog sf = new SaveFileDialog()
                {
                    Title = Title,
                    RestoreDirectory = true,
                    FileName = DefaultFileName
                };
                sf.ShowDialog();
                if (sf.FileName != "")
                {
                    // The encrypted text is written as-is. Only the file is created here; unlike
                    // btnSave2, nothing is saved to the database.
                    File.WriteAllText(sf.FileName, EncryptedFileContent);
                }
            }
            catch (Exception e1)
            {
                Logger.WriteToErrorLog(e1.Message.ToString());
                Globals.GetErrorMessageBox(e1, "frmLizenz", "btnSave_Click");
            }
        }

        /// <summary>
        /// Lets the user pick a .txt license file, makes it the save target of btnSave2 and shows
        /// its content. The wait cursor is only on while the file is read, not while the dialog is
        /// open.
        /// </summary>
        private void cmdOpenLicense_Click(object sender, EventArgs e)
        {
            Globals.License license = null;

            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = "txt files (*.txt)|*.txt",
                FilterIndex = 1,
                RestoreDirectory = true
            };

            Globals.SetWaitCursor(false);
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Globals.SetWaitCursor(true);
                try
                {
                    // Set before reading, so the path is switched even if parsing the file fails
                    // later.
                    FileName_Edit = ofd.FileName;

                    //Das vorhandene Lizenzfile anzeigen
                    ReadFile(license, ofd.FileName);
                }
                catch (Exception e1)
                {
                    Logger.WriteToErrorLog(e1.Message.ToString());
                    Globals.GetErrorMessageBox(e1, "frmLicense", "cmdOpenLicense_Click");
                }
                Globals.SetWaitCursor(false);
            }
        }


        /// <summary>
        /// Splits a path after its last backslash so the label shows folder and file on two lines.
        /// For example, "C:\a\b.txt" becomes "C:\a\" and "b.txt"; without a backslash, ind is -1
        /// and the whole name goes on the second line.
        /// </summary>
        string GetLicensePathForLabel(string p_FileName)
        {
            int ind = p_FileName.LastIndexOf('\\');

            return p_FileName.Substring(0, ind + 1) + Environment.NewLine + p_FileName.Substring(ind + 1);

        }

        /// <summary>
        /// Decrypts a license file, parses the JSON and fills the form. The path label is updated
        /// even if parsing fails.
        /// </summary>
        void ReadFile(Globals.License p_license, string p_FileName)
        {
            int ind = p_FileName.LastIndexOf('\\');

            lblLicensePath.Text = GetLicensePathForLabel(p_FileName);

            string FileContent = File.ReadAllText(p_FileName);

            string DecryptedFileContent = Globals.Decrypt(FileContent);

            System.Diagnostics.Debug.Print(DecryptedFileContent);

            string _content = DecryptedFileContent;
            try
            {
                p_license = Newtonsoft.Json.JsonConvert.DeserializeObject<Globals.License>(_content);
            }
            catch (Exception e1)
            {
                Logger.WriteToErrorLog(e1.Message.ToString());
                MessageBox.Show("DasFile hat nicht das richtige Format");
                Globals.SetWaitCursor(false);
                return;
            }
            FillLicenseControls(p_license);
            license_edit = p_license;

            // The comparison ignores case and surrounding spaces. Only when the file is the
            // application's own license does the parsed license become the global one.
            if (p_FileName.Trim().ToUpper() == (Application.StartupPath + "\\" + Globals.FileNameLicense_JSON).Trim().ToUpper())
            {
                Globals.license = license_edit;
            }
        }

        /// <summary>
        /// Copies a license into the "Lizenz" group and then loads its database record. Level 1
        /// selects combo index 0, so the level must lie within the bound list.
        /// </summary>
        private void FillLicenseControls(Globals.License p_license)
        {
            cmbLevel_E.SelectedIndex = p_license.Level - 1;
            txtApplication.Text = p_license.Application;
            txtEMail.Text = p_license.EMail;
            if (p_license.ExpireDate != DateTime.MinValue)
            {
                // MinValue is the "no expiry" marker written by both save handlers, so it is shown
                // as an empty box.
                txtExpireDate.Text = p_license.ExpireDate.ToString();
            }
            else
            {
                txtExpireDate.Text = "";
            }
            txtLanguage.Text = p_license.Language;
            txtLastAccess.Text = p_license.LastAccess.ToString();
            txtName.Text = p_license.Name;
            txtPWD.Text = p_license.EMail_PWD;
            txtSerialNumber.Text = p_license.SerialNumber.ToString();
            if (p_license.MachineName != null)
            {
                var val = "";
                // Joins the names with ", " and then cuts the trailing separator; for example,
                // ["A","B"] gives "A, B, " and then "A, B". The cut expects at least one name in
                // the list.
                foreach (string s in p_license.MachineName)
                    val = val + s + ", ";
                val = val.Substring(0, val.Length - 2);
                txtMachineName.Text = val;
            }
            if (p_license.AllowedInstallations != -1)
            {
                txtAllowedInstallations.Text = p_license.AllowedInstallations.ToString();
            }
            else
            {
                txtAllowedInstallations.Text = "unbegrenzt";
            }

            FillDataBaseControls(p_license);
        }

        /// <summary>
        /// Looks up the database record by serial number and shows the first row; with no rows, all
        /// database fields are cleared. The out value license_id goes into the installations box,
        /// and Machines into the label.
        /// </summary>
        private void FillDataBaseControls(Globals.License p_license)
        {
            int license_id = 0;
            string Machines = "";
            DataTable license = Globals.getLicenseValues(p_license.SerialNumber.ToString(), out license_id, out Machines);
            if (license.Rows.Count > 0)
            {
                var License_Data = license.Rows[0];
                txt_lic_id.Text = License_Data["lic_id"].ToString();
                txt_lic_name.Text = License_Data["lic_name"].ToString();
                txt_lic_level.Text = License_Data["lic_level"].ToString();
                txt_lic_serialno.Text = License_Data["lic_serialno"].ToString();

                // Assumes the column converts to a date. MinValue means "no expiry" here too and
                // is shown empty.
                if (Convert.ToDateTime(License_Data["lic_expiredate"]) != DateTime.MinValue)
                {
                    txt_lic_expiredate.Text = License_Data["lic_expiredate"].ToString();
                }
                else
                {
                    txt_lic_expiredate.Text = "";
                }

                txt_lic_allowedinstallations.Text = License_Data["lic_allowedinstallations"].ToString();
                txt_Installations.Text = license_id.ToString();
                lbl_Machines.Text = Machines;
            }
            else
            {
                txt_lic_id.Text = "";
                txt_lic_name.Text = "";
                txt_lic_level.Text = "";
                txt_lic_serialno.Text = "";
                txt_lic_expiredate.Text = "";
                txt_lic_allowedinstallations.Text = "";
                txt_Installations.Text = "";
                lbl_Machines.Text = "";
            }
        }

        /// <summary>
        /// Typed letters are swallowed, so "unbegrenzt" only arrives through FillLicenseControls.
        /// Punctuation is let through as well as digits and control keys such as Backspace.
        /// </summary>
        private void txtAllowedInstallations_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow only numbers and control characters
            if (!(char.IsDigit(e.KeyChar) ||
                 char.IsControl(e.KeyChar) ||
                 char.IsPunctuation(e.KeyChar)))
                // handle the key press by ourselves
                e.Handled = true;
        }

        private void txtExpireDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only a fully filled mask is checked. A partly filled or empty box passes without
            // validation.
            if (txtExpireDate.MaskCompleted)
            {
                // The exact format is day.month.year with four year digits. A date that does not
                // exist, such as 31.02.2024, fails here as well.
                if (DateTime.TryParseExact(
                        txtExpireDate.Text,
                        "dd.MM.yyyy",
                        System.Globalization.CultureInfo.InvariantCulture,
                        System.Globalization.DateTimeStyles.None,
                        out DateTime result))
                {
                    txtExpireDate.ForeColor = System.Drawing.SystemColors.WindowText;
                }
                else
                {
                    // Cancelling keeps focus in the box until the date parses; the red text is
                    // reset on the next successful check.
                    txtExpireDate.ForeColor = System.Drawing.Color.Red;
                    e.Cancel = true;
                }
            }
        }

        private void optAI5_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the database license form modally over this one.
        /// </summary>
        private void cmdDataBase_Click(object sender, EventArgs e)
        {
            Globals.SetWaitCursor(true);
            try
            {
                frmLizenzOnDatabase frm = new frmLizenzOnDatabase();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                Globals.SetWaitCursor(false);
            }
            catch (Exception e1)
            {
                Logger.WriteToErrorLog(e1.Message.ToString());
                Globals.GetErrorMessageBox(e1, "frmLizenz", "cmdDataBase_Click");
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. Last access is disabled and read-only, while
        /// machine name and its label are hidden. The expiry default is "Unlimited" and the
        /// installation default is 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbLevel = new System.Windows.Forms.ComboBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.grpLicenseView = new System.Windows.Forms.GroupBox();
            this.lblLicensePath = new System.Windows.Forms.Label();
            this.btnSave2 = new System.Windows.Forms.Button();
            this.txtLastAccess = new System.Windows.Forms.MaskedTextBox();
            this.txtExpireDate = new System.Windows.Forms.MaskedTextBox();
            this.txtAllowedInstallations = new System.Windows.Forms.MaskedTextBox();
            this.cmbLevel_E = new System.Windows.Forms.ComboBox();
            this.lblAllowedInstallations = new System.Windows.Forms.Label();
            this.lblMachineName = new System.Windows.Forms.Label();
            this.txtMachineName = new System.Windows.Forms.TextBox();
            this.lblLastAccess = new System.Windows.Forms.Label();
            this.lblExpireDate = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblApplication = new System.Windows.Forms.Label();
            this.txtApplication = new System.Windows.Forms.TextBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.txtLanguage = new System.Windows.Forms.TextBox();
            this.lblPWD = new System.Windows.Forms.Label();
            this.txtPWD = new System.Windows.Forms.TextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cmdOpenLicense = new System.Windows.Forms.Button();
            this.lblAI = new System.Windows.Forms.Label();
            this.grpAI = new System.Windows.Forms.GroupBox();
            this.optAI5 = new System.Windows.Forms.RadioButton();
            this.optAI4 = new System.Windows.Forms.RadioButton();
            this.optAI3 = new System.Windows.Forms.RadioButton();
            this.optAI2 = new System.Windows.Forms.RadioButton();
            this.optAI1 = new System.Windows.Forms.RadioButton();
            this.grpExpiry = new System.Windows.Forms.GroupBox();
            this.optEXP5 = new System.Windows.Forms.RadioButton();
            this.optEXP4 = new System.Windows.Forms.RadioButton();
            this.optEXP3 = new System.Windows.Forms.RadioButton();
            this.optEXP2 = new System.Windows.Forms.RadioButton();
            this.optEXP1 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.grpDataBase = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Installations = new System.Windows.Forms.MaskedTextBox();
            this.lbl_Installations = new System.Windows.Forms.Label();
            this.txt_lic_level = new System.Windows.Forms.TextBox();
            this.lbl_lic_id = new System.Windows.Forms.Label();
            this.txt_lic_id = new System.Windows.Forms.TextBox();
            this.txt_lic_expiredate = new System.Windows.Forms.MaskedTextBox();
            this.txt_lic_allowedinstallations = new System.Windows.Forms.MaskedTextBox();
            this.lbl_lic_allowedinstallations = new System.Windows.Forms.Label();
            this.lbl_lic_expiredate = new System.Windows.Forms.Label();
            this.lbl_lic_serialno = new System.Windows.Forms.Label();
            this.txt_lic_serialno = new System.Windows.Forms.TextBox();
            this.lbl_lic_level = new System.Windows.Forms.Label();
            this.lbl_lic_name = new System.Windows.Forms.Label();
            this.txt_lic_name = new System.Windows.Forms.TextBox();
            this.lbl_Machines = new System.Windows.Forms.Label();
            this.cmdDataBase = new System.Windows.Forms.Button();
            this.grpLicenseView.SuspendLayout();
            this.grpAI.SuspendLayout();
            this.grpExpiry.SuspendLayout();
            this.grpDataBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbLevel
            // 
            this.cmbLevel.FormattingEnabled = true;
            this.cmbLevel.Location = new System.Drawing.Point(220, 73);
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.Size = new System.Drawing.Size(240, 21);
            this.cmbLevel.TabIndex = 0;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(220, 27);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(240, 20);
            this.txtUserName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Bitte den Berechtigungslevel auswählen";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Bitte den Namen des Users eingeben";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(317, 189);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(143, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Lizenz Datei erzeugen";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(843, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // grpLicenseView
            // 
            this.grpLicenseView.Controls.Add(this.lblLicensePath);
            this.grpLicenseView.Controls.Add(this.btnSave2);
            this.grpLicenseView.Controls.Add(this.txtLastAccess);
            this.grpLicenseView.Controls.Add(this.txtExpireDate);
            this.grpLicenseView.Controls.Add(this.txtAllowedInstallations);
            this.grpLicenseView.Controls.Add(this.cmbLevel_E);
            this.grpLicenseView.Controls.Add(this.lblAllowedInstallations);
            this.grpLicenseView.Controls.Add(this.lblMachineName);
            this.grpLicenseView.Controls.Add(this.txtMachineName);
            this.grpLicenseView.Controls.Add(this.lblLastAccess);
            this.grpLicenseView.Controls.Add(this.lblExpireDate);
            this.grpLicenseView.Controls.Add(this.lblSerialNumber);
            this.grpLicenseView.Controls.Add(this.txtSerialNumber);
            this.grpLicenseView.Controls.Add(this.lblApplication);
            this.grpLicenseView.Controls.Add(this.txtApplication);
            this.grpLicenseView.Controls.Add(this.lblLanguage);
            this.grpLicenseView.Controls.Add(this.txtLanguage);
            this.grpLicenseView.Controls.Add(this.lblPWD);
            this.grpLicenseView.Controls.Add(this.txtPWD);
            this.grpLicenseView.Controls.Add(this.lblEMail);
            this.grpLicenseView.Controls.Add(this.txtEMail);
            this.grpLicenseView.Controls.Add(this.lblLevel);
            this.grpLicenseView.Controls.Add(this.lblName);
            this.grpLicenseView.Controls.Add(this.txtName);
            this.grpLicenseView.Location = new System.Drawing.Point(12, 217);
            this.grpLicenseView.Name = "grpLicenseView";
            this.grpLicenseView.Size = new System.Drawing.Size(448, 348);
            this.grpLicenseView.TabIndex = 8;
            this.grpLicenseView.TabStop = false;
            this.grpLicenseView.Text = "Lizenz";
            // 
            // lblLicensePath
            // 
            this.lblLicensePath.Location = new System.Drawing.Point(11, 16);
            this.lblLicensePath.Name = "lblLicensePath";
            this.lblLicensePath.Size = new System.Drawing.Size(430, 40);
            this.lblLicensePath.TabIndex = 38;
            this.lblLicensePath.Text = "lblLicensePath";
            // 
            // btnSave2
            // 
            this.btnSave2.Location = new System.Drawing.Point(298, 314);
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new System.Drawing.Size(143, 26);
            this.btnSave2.TabIndex = 37;
            this.btnSave2.Text = "Speichern";
            this.btnSave2.UseVisualStyleBackColor = true;
            this.btnSave2.Click += new System.EventHandler(this.btnSave2_Click);
            // 
            // txtLastAccess
            // 
            this.txtLastAccess.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtLastAccess.Enabled = false;
            this.txtLastAccess.Location = new System.Drawing.Point(140, 265);
            this.txtLastAccess.Mask = "00/00/0000 00:00:00";
            this.txtLastAccess.Name = "txtLastAccess";
            this.txtLastAccess.ReadOnly = true;
            this.txtLastAccess.Size = new System.Drawing.Size(108, 20);
            this.txtLastAccess.TabIndex = 36;
            this.txtLastAccess.ValidatingType = typeof(System.DateTime);
            // 
            // txtExpireDate
            // 
            this.txtExpireDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtExpireDate.Location = new System.Drawing.Point(140, 240);
            this.txtExpireDate.Mask = "00/00/0000";
            this.txtExpireDate.Name = "txtExpireDate";
            this.txtExpireDate.Size = new System.Drawing.Size(71, 20);
            this.txtExpireDate.TabIndex = 35;
            this.txtExpireDate.ValidatingType = typeof(System.DateTime);
            this.txtExpireDate.Validating += new System.ComponentModel.CancelEventHandler(this.txtExpireDate_Validating);
            // 
            // txtAllowedInstallations
            // 
            this.txtAllowedInstallations.BackColor = System.Drawing.SystemColors.Window;
            this.txtAllowedInstallations.Location = new System.Drawing.Point(140, 290);
            this.txtAllowedInstallations.Name = "txtAllowedInstallations";
            this.txtAllowedInstallations.Size = new System.Drawing.Size(120, 20);
            this.txtAllowedInstallations.TabIndex = 34;
            this.txtAllowedInstallations.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAllowedInstallations_KeyPress);
            // 
            // cmbLevel_E
            // 
            this.cmbLevel_E.BackColor = System.Drawing.Color.White;
            this.cmbLevel_E.FormattingEnabled = true;
            this.cmbLevel_E.Location = new System.Drawing.Point(140, 84);
            this.cmbLevel_E.Name = "cmbLevel_E";
            this.cmbLevel_E.Size = new System.Drawing.Size(120, 21);
            this.cmbLevel_E.TabIndex = 29;
            // 
            // lblAllowedInstallations
            // 
            this.lblAllowedInstallations.AutoSize = true;
            this.lblAllowedInstallations.Location = new System.Drawing.Point(11, 293);
            this.lblAllowedInstallations.Name = "lblAllowedInstallations";
            this.lblAllowedInstallations.Size = new System.Drawing.Size(72, 13);
            this.lblAllowedInstallations.TabIndex = 27;
            this.lblAllowedInstallations.Text = "Lizenz Anzahl";
            // 
            // lblMachineName
            // 
            this.lblMachineName.AutoSize = true;
            this.lblMachineName.BackColor = System.Drawing.Color.Magenta;
            this.lblMachineName.Location = new System.Drawing.Point(11, 319);
            this.lblMachineName.Name = "lblMachineName";
            this.lblMachineName.Size = new System.Drawing.Size(83, 13);
            this.lblMachineName.TabIndex = 25;
            this.lblMachineName.Text = "Computer Name";
            this.lblMachineName.Visible = false;
            // 
            // txtMachineName
            // 
            this.txtMachineName.BackColor = System.Drawing.Color.Magenta;
            this.txtMachineName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMachineName.Location = new System.Drawing.Point(140, 317);
            this.txtMachineName.Name = "txtMachineName";
            this.txtMachineName.Size = new System.Drawing.Size(301, 20);
            this.txtMachineName.TabIndex = 24;
            this.txtMachineName.Visible = false;
            // 
            // lblLastAccess
            // 
            this.lblLastAccess.AutoSize = true;
            this.lblLastAccess.Location = new System.Drawing.Point(11, 268);
            this.lblLastAccess.Name = "lblLastAccess";
            this.lblLastAccess.Size = new System.Drawing.Size(72, 13);
            this.lblLastAccess.TabIndex = 23;
            this.lblLastAccess.Text = "Letzter Zugriff";
            // 
            // lblExpireDate
            // 
            this.lblExpireDate.AutoSize = true;
            this.lblExpireDate.Location = new System.Drawing.Point(11, 243);
            this.lblExpireDate.Name = "lblExpireDate";
            this.lblExpireDate.Size = new System.Drawing.Size(66, 13);
            this.lblExpireDate.TabIndex = 21;
            this.lblExpireDate.Text = "Ablaufdatum";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(11, 217);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(79, 13);
            this.lblSerialNumber.TabIndex = 19;
            this.lblSerialNumber.Text = "Serien Nummer";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerialNumber.Location = new System.Drawing.Point(140, 215);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(216, 20);
            this.txtSerialNumber.TabIndex = 18;
            // 
            // lblApplication
            // 
            this.lblApplication.AutoSize = true;
            this.lblApplication.Location = new System.Drawing.Point(11, 191);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(59, 13);
            this.lblApplication.TabIndex = 17;
            this.lblApplication.Text = "Application";
            // 
            // txtApplication
            // 
            this.txtApplication.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtApplication.Location = new System.Drawing.Point(140, 189);
            this.txtApplication.Name = "txtApplication";
            this.txtApplication.ReadOnly = true;
            this.txtApplication.Size = new System.Drawing.Size(216, 20);
            this.txtApplication.TabIndex = 16;
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(11, 165);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(47, 13);
            this.lblLanguage.TabIndex = 15;
            this.lblLanguage.Text = "Sprache";
            // 
            // txtLanguage
            // 
            this.txtLanguage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLanguage.Location = new System.Drawing.Point(140, 163);
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.ReadOnly = true;
            this.txtLanguage.Size = new System.Drawing.Size(71, 20);
            this.txtLanguage.TabIndex = 14;
            // 
            // lblPWD
            // 
            this.lblPWD.AutoSize = true;
            this.lblPWD.Location = new System.Drawing.Point(11, 139);
            this.lblPWD.Name = "lblPWD";
            this.lblPWD.Size = new System.Drawing.Size(50, 13);
            this.lblPWD.TabIndex = 13;
            this.lblPWD.Text = "Passwort";
            // 
            // txtPWD
            // 
            this.txtPWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPWD.Location = new System.Drawing.Point(140, 137);
            this.txtPWD.MaxLength = 10;
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.PasswordChar = '*';
            this.txtPWD.ReadOnly = true;
            this.txtPWD.Size = new System.Drawing.Size(216, 20);
            this.txtPWD.TabIndex = 12;
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(11, 113);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(33, 13);
            this.lblEMail.TabIndex = 11;
            this.lblEMail.Text = "EMail";
            // 
            // txtEMail
            // 
            this.txtEMail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEMail.Location = new System.Drawing.Point(140, 111);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.ReadOnly = true;
            this.txtEMail.Size = new System.Drawing.Size(216, 20);
            this.txtEMail.TabIndex = 10;
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(11, 87);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(33, 13);
            this.lblLevel.TabIndex = 9;
            this.lblLevel.Text = "Level";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(11, 61);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 7;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(140, 59);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(216, 20);
            this.txtName.TabIndex = 6;
            // 
            // cmdOpenLicense
            // 
            this.cmdOpenLicense.Location = new System.Drawing.Point(12, 189);
            this.cmdOpenLicense.Name = "cmdOpenLicense";
            this.cmdOpenLicense.Size = new System.Drawing.Size(143, 26);
            this.cmdOpenLicense.TabIndex = 5;
            this.cmdOpenLicense.Text = "Lizenz Datei ansehen";
            this.cmdOpenLicense.UseVisualStyleBackColor = true;
            this.cmdOpenLicense.Click += new System.EventHandler(this.cmdOpenLicense_Click);
            // 
            // lblAI
            // 
            this.lblAI.AutoSize = true;
            this.lblAI.Location = new System.Drawing.Point(9, 161);
            this.lblAI.Name = "lblAI";
            this.lblAI.Size = new System.Drawing.Size(72, 13);
            this.lblAI.TabIndex = 13;
            this.lblAI.Text = "Lizenz Anzahl";
            // 
            // grpAI
            // 
            this.grpAI.Controls.Add(this.optAI5);
            this.grpAI.Controls.Add(this.optAI4);
            this.grpAI.Controls.Add(this.optAI3);
            this.grpAI.Controls.Add(this.optAI2);
            this.grpAI.Controls.Add(this.optAI1);
            this.grpAI.Location = new System.Drawing.Point(174, 146);
            this.grpAI.Name = "grpAI";
            this.grpAI.Size = new System.Drawing.Size(286, 39);
            this.grpAI.TabIndex = 12;
            this.grpAI.TabStop = false;
            // 
            // optAI5
            // 
            this.optAI5.AutoSize = true;
            this.optAI5.Location = new System.Drawing.Point(211, 13);
            this.optAI5.Name = "optAI5";
            this.optAI5.Size = new System.Drawing.Size(68, 17);
            this.optAI5.TabIndex = 5;
            this.optAI5.Text = "Unlimited";
            this.optAI5.UseVisualStyleBackColor = true;
            this.optAI5.CheckedChanged += new System.EventHandler(this.optAI5_CheckedChanged);
            // 
            // optAI4
            // 
            this.optAI4.AutoSize = true;
            this.optAI4.Location = new System.Drawing.Point(153, 13);
            this.optAI4.Name = "optAI4";
            this.optAI4.Size = new System.Drawing.Size(37, 17);
            this.optAI4.TabIndex = 4;
            this.optAI4.Text = "10";
            this.optAI4.UseVisualStyleBackColor = true;
            // 
            // optAI3
            // 
            this.optAI3.AutoSize = true;
            this.optAI3.Location = new System.Drawing.Point(104, 13);
            this.optAI3.Name = "optAI3";
            this.optAI3.Size = new System.Drawing.Size(31, 17);
            this.optAI3.TabIndex = 3;
            this.optAI3.Text = "5";
            this.optAI3.UseVisualStyleBackColor = true;
            // 
            // optAI2
            // 
            this.optAI2.AutoSize = true;
            this.optAI2.Location = new System.Drawing.Point(55, 13);
            this.optAI2.Name = "optAI2";
            this.optAI2.Size = new System.Drawing.Size(31, 17);
            this.optAI2.TabIndex = 2;
            this.optAI2.Text = "3";
            this.optAI2.UseVisualStyleBackColor = true;
            // 
            // optAI1
            // 
            this.optAI1.AutoSize = true;
            this.optAI1.Checked = true;
            this.optAI1.Location = new System.Drawing.Point(6, 13);
            this.optAI1.Name = "optAI1";
            this.optAI1.Size = new System.Drawing.Size(31, 17);
            this.optAI1.TabIndex = 1;
            this.optAI1.TabStop = true;
            this.optAI1.Text = "1";
            this.optAI1.UseVisualStyleBackColor = true;
            // 
            // grpExpiry
            // 
            this.grpExpiry.Controls.Add(this.optEXP5);
            this.grpExpiry.Controls.Add(this.optEXP4);
            this.grpExpiry.Controls.Add(this.optEXP3);
            this.grpExpiry.Controls.Add(this.optEXP2);
            this.grpExpiry.Controls.Add(this.optEXP1);
            this.grpExpiry.Location = new System.Drawing.Point(174, 103);
            this.grpExpiry.Name = "grpExpiry";
            this.grpExpiry.Size = new System.Drawing.Size(286, 39);
            this.grpExpiry.TabIndex = 11;
            this.grpExpiry.TabStop = false;
            // 
            // optEXP5
            // 
            this.optEXP5.AutoSize = true;
            this.optEXP5.Checked = true;
            this.optEXP5.Location = new System.Drawing.Point(211, 13);
            this.optEXP5.Name = "optEXP5";
            this.optEXP5.Size = new System.Drawing.Size(68, 17);
            this.optEXP5.TabIndex = 5;
            this.optEXP5.TabStop = true;
            this.optEXP5.Text = "Unlimited";
            this.optEXP5.UseVisualStyleBackColor = true;
            // 
            // optEXP4
            // 
            this.optEXP4.AutoSize = true;
            this.optEXP4.Location = new System.Drawing.Point(153, 13);
            this.optEXP4.Name = "optEXP4";
            this.optEXP4.Size = new System.Drawing.Size(41, 17);
            this.optEXP4.TabIndex = 4;
            this.optEXP4.Text = "1 Y";
            this.optEXP4.UseVisualStyleBackColor = true;
            // 
            // optEXP3
            // 
            this.optEXP3.AutoSize = true;
            this.optEXP3.Location = new System.Drawing.Point(104, 13);
            this.optEXP3.Name = "optEXP3";
            this.optEXP3.Size = new System.Drawing.Size(43, 17);
            this.optEXP3.TabIndex = 3;
            this.optEXP3.Text = "6 M";
            this.optEXP3.UseVisualStyleBackColor = true;
            // 
            // optEXP2
            // 
            this.optEXP2.AutoSize = true;
            this.optEXP2.Location = new System.Drawing.Point(55, 13);
            this.optEXP2.Name = "optEXP2";
            this.optEXP2.Size = new System.Drawing.Size(43, 17);
            this.optEXP2.TabIndex = 2;
            this.optEXP2.Text = "3 M";
            this.optEXP2.UseVisualStyleBackColor = true;
            // 
            // optEXP1
            // 
            this.optEXP1.AutoSize = true;
            this.optEXP1.Location = new System.Drawing.Point(6, 13);
            this.optEXP1.Name = "optEXP1";
            this.optEXP1.Size = new System.Drawing.Size(43, 17);
            this.optEXP1.TabIndex = 1;
            this.optEXP1.Text = "1 M";
            this.optEXP1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Ablaufdatum";
            // 
            // grpDataBase
            // 
            this.grpDataBase.Controls.Add(this.label4);
            this.grpDataBase.Controls.Add(this.txt_Installations);
            this.grpDataBase.Controls.Add(this.lbl_Installations);
            this.grpDataBase.Controls.Add(this.txt_lic_level);
            this.grpDataBase.Controls.Add(this.lbl_lic_id);
            this.grpDataBase.Controls.Add(this.txt_lic_id);
            this.grpDataBase.Controls.Add(this.txt_lic_expiredate);
            this.grpDataBase.Controls.Add(this.txt_lic_allowedinstallations);
            this.grpDataBase.Controls.Add(this.lbl_lic_allowedinstallations);
            this.grpDataBase.Controls.Add(this.lbl_lic_expiredate);
            this.grpDataBase.Controls.Add(this.lbl_lic_serialno);
            this.grpDataBase.Controls.Add(this.txt_lic_serialno);
            this.grpDataBase.Controls.Add(this.lbl_lic_level);
            this.grpDataBase.Controls.Add(this.lbl_lic_name);
            this.grpDataBase.Controls.Add(this.txt_lic_name);
            this.grpDataBase.Location = new System.Drawing.Point(466, 217);
            this.grpDataBase.Name = "grpDataBase";
            this.grpDataBase.Size = new System.Drawing.Size(371, 347);
            this.grpDataBase.TabIndex = 14;
            this.grpDataBase.TabStop = false;
            this.grpDataBase.Text = "Datenbank";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 206);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 51;
            this.label4.Text = "Installiert auf:";
            // 
            // txt_Installations
            // 
            this.txt_Installations.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Installations.Location = new System.Drawing.Point(140, 177);
            this.txt_Installations.Name = "txt_Installations";
            this.txt_Installations.ReadOnly = true;
            this.txt_Installations.Size = new System.Drawing.Size(120, 20);
            this.txt_Installations.TabIndex = 50;
            // 
            // lbl_Installations
            // 
            this.lbl_Installations.AutoSize = true;
            this.lbl_Installations.Location = new System.Drawing.Point(11, 180);
            this.lbl_Installations.Name = "lbl_Installations";
            this.lbl_Installations.Size = new System.Drawing.Size(104, 13);
            this.lbl_Installations.TabIndex = 49;
            this.lbl_Installations.Text = "Anzahl Installationen";
            // 
            // txt_lic_level
            // 
            this.txt_lic_level.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_lic_level.Location = new System.Drawing.Point(140, 75);
            this.txt_lic_level.Name = "txt_lic_level";
            this.txt_lic_level.ReadOnly = true;
            this.txt_lic_level.Size = new System.Drawing.Size(216, 20);
            this.txt_lic_level.TabIndex = 48;
            // 
            // lbl_lic_id
            // 
            this.lbl_lic_id.AutoSize = true;
            this.lbl_lic_id.Location = new System.Drawing.Point(11, 25);
            this.lbl_lic_id.Name = "lbl_lic_id";
            this.lbl_lic_id.Size = new System.Drawing.Size(18, 13);
            this.lbl_lic_id.TabIndex = 47;
            this.lbl_lic_id.Text = "ID";
            // 
            // txt_lic_id
            // 
            this.txt_lic_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_lic_id.Location = new System.Drawing.Point(140, 23);
            this.txt_lic_id.Name = "txt_lic_id";
            this.txt_lic_id.ReadOnly = true;
            this.txt_lic_id.Size = new System.Drawing.Size(216, 20);
            this.txt_lic_id.TabIndex = 46;
            // 
            // txt_lic_expiredate
            // 
            this.txt_lic_expiredate.BackColor = System.Drawing.SystemColors.Control;
            this.txt_lic_expiredate.Location = new System.Drawing.Point(140, 126);
            this.txt_lic_expiredate.Mask = "00/00/0000";
            this.txt_lic_expiredate.Name = "txt_lic_expiredate";
            this.txt_lic_expiredate.ReadOnly = true;
            this.txt_lic_expiredate.Size = new System.Drawing.Size(71, 20);
            this.txt_lic_expiredate.TabIndex = 45;
            this.txt_lic_expiredate.ValidatingType = typeof(System.DateTime);
            // 
            // txt_lic_allowedinstallations
            // 
            this.txt_lic_allowedinstallations.BackColor = System.Drawing.SystemColors.Control;
            this.txt_lic_allowedinstallations.Location = new System.Drawing.Point(140, 151);
            this.txt_lic_allowedinstallations.Name = "txt_lic_allowedinstallations";
            this.txt_lic_allowedinstallations.ReadOnly = true;
            this.txt_lic_allowedinstallations.Size = new System.Drawing.Size(120, 20);
            this.txt_lic_allowedinstallations.TabIndex = 44;
            // 
            // lbl_lic_allowedinstallations
            // 
            this.lbl_lic_allowedinstallations.AutoSize = true;
            this.lbl_lic_allowedinstallations.Location = new System.Drawing.Point(11, 154);
            this.lbl_lic_allowedinstallations.Name = "lbl_lic_allowedinstallations";
            this.lbl_lic_allowedinstallations.Size = new System.Drawing.Size(72, 13);
            this.lbl_lic_allowedinstallations.TabIndex = 42;
            this.lbl_lic_allowedinstallations.Text = "Lizenz Anzahl";
            // 
            // lbl_lic_expiredate
            // 
            this.lbl_lic_expiredate.AutoSize = true;
            this.lbl_lic_expiredate.Location = new System.Drawing.Point(11, 129);
            this.lbl_lic_expiredate.Name = "lbl_lic_expiredate";
            this.lbl_lic_expiredate.Size = new System.Drawing.Size(66, 13);
            this.lbl_lic_expiredate.TabIndex = 41;
            this.lbl_lic_expiredate.Text = "Ablaufdatum";
            // 
            // lbl_lic_serialno
            // 
            this.lbl_lic_serialno.AutoSize = true;
            this.lbl_lic_serialno.Location = new System.Drawing.Point(11, 103);
            this.lbl_lic_serialno.Name = "lbl_lic_serialno";
            this.lbl_lic_serialno.Size = new System.Drawing.Size(79, 13);
            this.lbl_lic_serialno.TabIndex = 40;
            this.lbl_lic_serialno.Text = "Serien Nummer";
            // 
            // txt_lic_serialno
            // 
            this.txt_lic_serialno.AccessibleName = "txtLic_serialno";
            this.txt_lic_serialno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_lic_serialno.Location = new System.Drawing.Point(140, 101);
            this.txt_lic_serialno.Name = "txt_lic_serialno";
            this.txt_lic_serialno.ReadOnly = true;
            this.txt_lic_serialno.Size = new System.Drawing.Size(216, 20);
            this.txt_lic_serialno.TabIndex = 39;
            // 
            // lbl_lic_level
            // 
            this.lbl_lic_level.AutoSize = true;
            this.lbl_lic_level.Location = new System.Drawing.Point(11, 77);
            this.lbl_lic_level.Name = "lbl_lic_level";
            this.lbl_lic_level.Size = new System.Drawing.Size(33, 13);
            this.lbl_lic_level.TabIndex = 38;
            this.lbl_lic_level.Text = "Level";
            // 
            // lbl_lic_name
            // 
            this.lbl_lic_name.AutoSize = true;
            this.lbl_lic_name.Location = new System.Drawing.Point(11, 51);
            this.lbl_lic_name.Name = "lbl_lic_name";
            this.lbl_lic_name.Size = new System.Drawing.Size(35, 13);
            this.lbl_lic_name.TabIndex = 37;
            this.lbl_lic_name.Text = "Name";
            // 
            // txt_lic_name
            // 
            this.txt_lic_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_lic_name.Location = new System.Drawing.Point(140, 49);
            this.txt_lic_name.Name = "txt_lic_name";
            this.txt_lic_name.ReadOnly = true;
            this.txt_lic_name.Size = new System.Drawing.Size(216, 20);
            this.txt_lic_name.TabIndex = 36;
            // 
            // lbl_Machines
            // 
            this.lbl_Machines.Location = new System.Drawing.Point(606, 423);
            this.lbl_Machines.Name = "lbl_Machines";
            this.lbl_Machines.Size = new System.Drawing.Size(216, 127);
            this.lbl_Machines.TabIndex = 51;
            // 
            // cmdDataBase
            // 
            this.cmdDataBase.Location = new System.Drawing.Point(688, 30);
            this.cmdDataBase.Name = "cmdDataBase";
            this.cmdDataBase.Size = new System.Drawing.Size(143, 26);
            this.cmdDataBase.TabIndex = 52;
            this.cmdDataBase.Text = "Datenbank";
            this.cmdDataBase.UseVisualStyleBackColor = true;
            this.cmdDataBase.Click += new System.EventHandler(this.cmdDataBase_Click);
            // 
            // frmLizenz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 571);
            this.Controls.Add(this.cmdDataBase);
            this.Controls.Add(this.lbl_Machines);
            this.Controls.Add(this.grpDataBase);
            this.Controls.Add(this.lblAI);
            this.Controls.Add(this.grpAI);
            this.Controls.Add(this.grpExpiry);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grpLicenseView);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.cmbLevel);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.cmdOpenLicense);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmLizenz";
            this.Text = "Lizenz Datei erstellen";
            this.Load += new System.EventHandler(this.frmLizenz_Load);
            this.grpLicenseView.ResumeLayout(false);
            this.grpLicenseView.PerformLayout();
            this.grpAI.ResumeLayout(false);
            this.grpAI.PerformLayout();
            this.grpExpiry.ResumeLayout(false);
            this.grpExpiry.PerformLayout();
            this.grpDataBase.ResumeLayout(false);
            this.grpDataBase.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cmbLevel;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.GroupBox grpLicenseView;
        private System.Windows.Forms.Label lblAllowedInstallations;
        private System.Windows.Forms.Label lblMachineName;
        private System.Windows.Forms.TextBox txtMachineName;
        private System.Windows.Forms.Label lblLastAccess;
        private System.Windows.Forms.Label lblExpireDate;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblApplication;
        private System.Windows.Forms.TextBox txtApplication;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.TextBox txtLanguage;
        private System.Windows.Forms.Label lblPWD;
        private System.Windows.Forms.TextBox txtPWD;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.TextBox txtEMail;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Button cmdOpenLicense;
        private System.Windows.Forms.Label lblAI;
        private System.Windows.Forms.GroupBox grpAI;
        private System.Windows.Forms.RadioButton optAI5;
        private System.Windows.Forms.RadioButton optAI4;
        private System.Windows.Forms.RadioButton optAI3;
        private System.Windows.Forms.RadioButton optAI2;
        private System.Windows.Forms.RadioButton optAI1;
        private System.Windows.Forms.GroupBox grpExpiry;
        private System.Windows.Forms.RadioButton optEXP5;
        private System.Windows.Forms.RadioButton optEXP4;
        private System.Windows.Forms.RadioButton optEXP3;
        private System.Windows.Forms.RadioButton optEXP2;
        private System.Windows.Forms.RadioButton optEXP1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbLevel_E;
        /// <summary>
        /// Declared as a MaskedTextBox but given no Mask, so it takes free text limited only by the
        /// KeyPress filter.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtAllowedInstallations;
        /// <summary>
        /// Masked with date and time, and filled from LastAccess.ToString() in FillLicenseControls.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtLastAccess;
        private System.Windows.Forms.MaskedTextBox txtExpireDate;
        private System.Windows.Forms.Button btnSave2;
        private System.Windows.Forms.Label lblLicensePath;
        private System.Windows.Forms.GroupBox grpDataBase;
        private System.Windows.Forms.MaskedTextBox txt_lic_expiredate;
        private System.Windows.Forms.MaskedTextBox txt_lic_allowedinstallations;
        private System.Windows.Forms.Label lbl_lic_allowedinstallations;
        private System.Windows.Forms.Label lbl_lic_expiredate;
        private System.Windows.Forms.Label lbl_lic_serialno;
        private System.Windows.Forms.TextBox txt_lic_serialno;
        private System.Windows.Forms.Label lbl_lic_level;
        private System.Windows.Forms.Label lbl_lic_name;
        private System.Windows.Forms.TextBox txt_lic_name;
        private System.Windows.Forms.Label lbl_lic_id;
        private System.Windows.Forms.TextBox txt_lic_id;
        private System.Windows.Forms.TextBox txt_lic_level;
        private System.Windows.Forms.MaskedTextBox txt_Installations;
        private System.Windows.Forms.Label lbl_Installations;
        private System.Windows.Forms.Label lbl_Machines;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button cmdDataBase;

        #endregion
    }
}
