/*
 * Lets a user whose current license value is 2 to 5 create encrypted license files for the MIFARE
 * application and view existing ones. On load, the level combo box is filled with the levels the
 * current license may grant. The save button builds a Globals.License from that level, the trimmed
 * user name and the expiry and installation radio groups. It serializes the license to indented
 * JSON, encrypts it with Globals.Encrypt and writes it to a file the user picks. The open button
 * reverses these steps with Globals.Decrypt and JSON deserialization and shows each field in
 * read-only text boxes, using the same encodings: a DateTime.MinValue expiry and zero
 * installations both mean no limit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;
using Newtonsoft.Json;
using System.IO;

namespace MifareTool
{
    public partial class frmLizenz : Form
    {
        public frmLizenz()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the helper receives the form and its tooltip,
            // which only exist once the controls are created.
            Globals.HandlePermissions(this, toolTip1, true);
        }


        private void frmLizenz_Load(object sender, EventArgs e)
        {
            // The levels offered depend on the current license value, compared as a string. Value
            // "4" offers levels 1 to 3, "3" offers 1 and 2, and "2" offers only 1; "5" is the only
            // value that offers its own level.
            var licenseLevel = Globals.License_Value;

            try
            {
                List<UserLevel> level;

                if (licenseLevel == "5")
                {
                    level = new List<UserLevel>{
                new UserLevel { Name = "Level 1", Value = "1" },
                new UserLevel { Name = "Level 2", Value = "2" },
                    new UserLevel { Name = "Level 3", Value = "3" },
                    new UserLevel { Name = "Level 4", Value = "4" },
                    new UserLevel { Name = "Level 5", Value = "5" }
        };
                }
                else if (licenseLevel == "4")
                {
                    level = new List<UserLevel>{
                new UserLevel { Name = "Level 1", Value = "1" },
                new UserLevel { Name = "Level 2", Value = "2" },
                    new UserLevel { Name = "Level 3", Value = "3" }
        };
                }
                else if (licenseLevel == "3")
                {
                    level = new List<UserLevel>{
                new UserLevel { Name = "Level 1", Value = "1" },
                new UserLevel { Name = "Level 2", Value = "2" }
        };
                }
                else if (licenseLevel == "2")
                {
                    level = new List<UserLevel>{
                new UserLevel { Name = "Level 1", Value = "1" }
        };
                }
                else
                {
                    // Any other value, including "1" or null, leaves the combo box unbound, so
                    // btnSave_Click finds no SelectedValue and refuses to save.
                    level = null;
                }

                if (level != null)
                {
                    Globals.SetCMB_Datasource(cmbLevel, level);
                }

                
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 73, "frmLizenz_Load", "C:\\Users\\developer\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmLizenz.cs");
                Globals.GetErrorMessageBox(ex,"frmLizenz", "frmLizenz_Load", "");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Catches an unbound or empty combo box before the selected value is converted to
                // an integer for the license.
                if (cmbLevel.SelectedValue == null)
                {
                    MessageBox.Show("Bitte Level auswählen");
                    return;
                }

                var Level = cmbLevel.SelectedValue.ToString();

                var userName = txtUserName.Text.ToString().Trim();


                if (userName == "")
                {
                    MessageBox.Show("Bitte einen Namen angeben");
                    return;
                }

                // Every run of whitespace becomes one underscore, so "a  b c" becomes "a_b_c". The
                // result is used both in the license and in the suggested file name.
                userName = Regex.Replace(userName, @"\s+", "_");

                // The e-mail fields start empty and LastAccess starts at DateTime.MinValue.
                // Convert.ToInt32 throws on a non-numeric level, and the catch below reports that.
                Globals.License license = new Globals.License
                {
                    Level = Convert.ToInt32(Level),
                    Name = userName,
                    EMail = "",
                    EMail_PWD = "",
                    LastAccess = new DateTime()
                };

                // Expiry is counted from the current local time. AddMonths clamps to the last day
                // of the month, so choosing 1 M on 31 January gives 28 or 29 February.
                if (optEXP1.Checked == true)
                {
                    license.ExpireDate = DateTime.Now.AddMonths(1);
                }
                else if (optEXP2.Checked == true)
                {
                    license.ExpireDate = DateTime.Now.AddMonths(3);
                }
                else if (optEXP3.Checked == true)
                {
                    license.ExpireDate = DateTime.Now.AddMonths(6);
                }
                else if (optEXP4.Checked == true)
                {
                    license.ExpireDate = DateTime.Now.AddMonths(12);
                }
                else if (optEXP5.Checked == true)
                {
                    // DateTime.MinValue marks no expiry, and cmdOpenLicense_Click shows an empty
                    // expiry box for exactly this value.
                    license.ExpireDate = new DateTime();
                }

                if (optAI1.Checked == true)
                {
                    license.AllowedInstallations = 1;
                }
                else if (optAI2.Checked == true)
                {
                    license.AllowedInstallations = 3;
                }
                else if (optAI3.Checked == true)
                {
                    license.AllowedInstallations = 5;
                }
                else if (optAI4.Checked == true)
                {
                    license.AllowedInstallations = 10;
                }
                else if (optAI5.Checked == true)
                {
                    // Zero encodes unlimited installations, which is shown as "unbegrenzt" when a
                    // file is opened.
                    license.AllowedInstallations = 0;
                }

                license.SerialNumber = "";
                license.Application = "MIFARE";

                // The JSON is encrypted before saving, so the file can only be read back through
                // Globals.Decrypt with the same flag, as cmdOpenLicense_Click does.
                var jsonData = JsonConvert.SerializeObject(license, Formatting.Indented);

                var encryptData = Globals.Encrypt(jsonData, false);

                var SaveFileDialog = new SaveFileDialog
                {
                    Title = "Lizez Datei speichern",
                    RestoreDirectory = true,
                    FileName = Globals.FileNameLicense_MifareTool_JSON + "_" + userName
                };

                var dialogResult = SaveFileDialog.ShowDialog();

                // Cancelling writes nothing. If a file already exists at the chosen path,
                // WriteAllText replaces it.
                if (dialogResult == DialogResult.OK && SaveFileDialog.FileName != "")
                {

                    System.IO.File.WriteAllText(SaveFileDialog.FileName, encryptData);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 182, "btnSave_Click", "C:\\Users\\developer\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmLizenz.cs");
                Globals.GetErrorMessageBox(ex,"frmLizenz", "btnSave_Click", "");
            }
        }

        private void cmdOpenLicense_Click(object sender, EventArgs e)
        {
            Globals.License license=null;

            var openFileDialog1 = new OpenFileDialog
            {
                Filter = "txt files (*.txt)|*.txt",
                FilterIndex = 1,
                RestoreDirectory = true
            };

            // The wait-cursor helper is called with false before the dialog opens and again on
            // every exit after a file is chosen.
            Globals.SetWaitCursor(this, false);

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Globals.SetWaitCursor(this, true);

                try
                {
                    string encryptData = System.IO.File.ReadAllText(openFileDialog1.FileName);

                    string decryptData = "";

                    decryptData = Globals.Decrypt(encryptData, false);

                    Debug.Print(decryptData);

                    string jsonData = (string)decryptData;

                    try
                    {
                        license = JsonConvert.DeserializeObject<Globals.License>(jsonData);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("DasFile hat nicht das richtige Format");
                        // The return below skips the reset after the outer try, so the cursor is
                        // reset here.
                        Globals.SetWaitCursor(this, false);
                        return;
                    }

                    txtApplication.Text = license.Application;
                    txtEMail.Text = license.EMail;
                    // A MinValue expiry is the unlimited encoding written by btnSave_Click, so it
                    // is shown as blank rather than as a date.
                    if(license.ExpireDate!=DateTime.MinValue)
                    {
                        txtExpireDate.Text = license.ExpireDate.ToString();
                    }
                    else
                    {
                        txtExpireDate.Text = "";
                    }
                               
                    txtLanguage.Text = license.Language;
                    txtLastAccess.Text = license.LastAccess.ToString();
                    txtLevel.Text = license.Level.ToString();
                    txtName.Text = license.Name;
                    txtPWD.Text = license.EMail_PWD;
                    txtPWD.Text = "Test";

                    txtSerialNumber.Text = license.SerialNumber.ToString();

                    // When the list is null, the box is left unchanged and keeps any value from a
                    // previously opened file.
                    if (license.MachineName != null)
                    {
                        string computernames = "";

                        // Names are joined with ", " and the trailing separator is cut off, so [A,
                        // B] gives "A, B, " and then "A, B". An empty list leaves an empty string
                        // and skips the cut.
                        foreach (var computer in license.MachineName)
                        {
                            computernames = computernames + computer + ", ";
                        }

                        if (computernames.Length >= 2)
                        {
                            computernames = computernames.Substring(0, computernames.Length - 2);
                        }
                        txtMachineName.Text = computernames;
                    }

                    if (license.AllowedInstallations != 0)
                    {
                        txtAllowedInstallations.Text = license.AllowedInstallations.ToString();
                    }
                    else
                    {
                        txtAllowedInstallations.Text = "unbegrenzt";
                    }
                }

                catch (Exception ex)
                {
                    // Read, decryption and display failures are logged and shown here, after which
                    // the cursor reset below still runs.
                    Logger.WriteToErrorLog(ex.Message.ToString(), 265, "cmdOpenLicense_Click", "C:\\Users\\developer\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmLizenz.cs");
                    Globals.GetErrorMessageBox(ex, "frmLicense", "cmdOpenLicense_Click", "");
                }

                Globals.SetWaitCursor(this, false);

            }
        }
    }

    /// <summary>
    /// Pairs a caption with a level number held as a string. btnSave_Click converts the selected
    /// value with Convert.ToInt32, so Value must stay numeric.
    /// </summary>
    public class UserLevel
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
