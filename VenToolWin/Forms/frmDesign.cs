/*
 * Lets the user lay out a grid of uctrlButton controls, save and load that grid as a
 * pipe-separated text template, and write the buttons' prices into the rows of the DataTable
 * passed to the constructor. CreatePanel builds an empty grid from the two combo boxes, and
 * LoadPanel rebuilds one from a template's lines; both set bIsLoading so the AnwahlChanged handler
 * ignores events while cells are being filled. Buttons that share an intAnwahl value are found by
 * comparing every pair in this.Controls and are coloured, and in automatic mode all but one of
 * each group get SetChkDisabled(true). CheckDisabledButton gates saving, copying to the table and
 * closing: every shared value must have exactly one enabled button. On closing, the table is
 * compared with the grid, and the user is offered the copy if they differ.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VenToolWin.Forms
{

    public partial class frmDesign : Form
    {
        /// <summary>
        /// Passed to every error-log call as the source location, next to the method name and a
        /// fixed number.
        /// </summary>
        private const string SourceFile = "C:\\PRO\\vendorfolder\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmDesign.cs";

        /// <summary>
        /// Grid of buttons indexed [column, row]; it is null until a grid is created or loaded, and
        /// the save, copy and closing checks do nothing while it is null.
        /// </summary>
        private uctrlButton[,] arrBtn;
        /// <summary>
        /// True while CreatePanel or LoadPanel is filling the grid, so UserControl_AnwahlChanged
        /// skips the duplicate scan for each value set during that fill.
        /// </summary>
        private bool bIsLoading = false;
        /// <summary>
        /// Top-left corner of cell [0,0]; the Y offset leaves room for the combo boxes, radio group
        /// and buttons above the grid.
        /// </summary>
        private Point iniPoint = new Point(10, 60);
        /// <summary>
        /// Price table; CmdCopyEVA_Click writes its columns 4 to 6 in place, so the caller holding
        /// the same DataTable sees the changes.
        /// </summary>
        DataTable dt_EVA55;

        public frmDesign(DataTable p_dt_EVA55)
        {
            InitializeComponent();

            try
            {
                // An empty license string closes the form straight away, before permissions are
                // applied or the table is stored.
                if (Globals.GetLicense() == "") Close();
                Globals.HandlePermissions(this, toolTip1, true);
                this.dt_EVA55 = p_dt_EVA55;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 37, ".ctor", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "frmDesign", "");
            }
        }


        private void FrmDesign_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces any existing grid with x columns by y rows of blank buttons, each told its own
        /// position and the grid size so CmdTemplate_Click can write them out later.
        /// </summary>
        private void CreatePanel(int x, int y)
        {
            try
            {
                bIsLoading = true;
                this.RemoveUserControls();

                // A throwaway instance used only to read the default control size that spaces the
                // cells; it is never added to the form.
                uctrlButton uc = new uctrlButton();

                this.arrBtn = new uctrlButton[x, y];
                uc.SuspendLayout();
                int width = uc.Width;
                int height = uc.Height;
                for (int i = 0; i < x; i++)
                {
                    for (int j = 0; j < y; j++)
                    {
                        this.arrBtn[i, j] = new uctrlButton();
                        // Cells are spaced by the control size plus a 10-pixel gap; for example,
                        // with a width of 100, cell i = 2 sits at X = 2 * 110 + 10 = 230.
                        this.arrBtn[i, j].Location = new System.Drawing.Point(((i * (width + 10)) + iniPoint.X), ((j * (height + 10)) + iniPoint.Y));
                        this.Controls.Add(this.arrBtn[i, j]);
                        // Each new button reports changes to its selection value, so the duplicate
                        // colouring is recomputed after every edit once bIsLoading is false again.
                        this.arrBtn[i, j].AnwahlChanged += new EventHandler(this.UserControl_AnwahlChanged);
                        this.arrBtn[i, j].X_Value = i;
                        this.arrBtn[i, j].Y_Value = j;
                        this.arrBtn[i, j].ArrayDimension_X = x;
                        this.arrBtn[i, j].ArrayDimension_Y = y;
                    }
                }

                this.SetFormSize(iniPoint, width, height, x, y);

                uc.ResumeLayout();
                bIsLoading = false;

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 82, "CreatePanel", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "CreatePanel", "");
            }
        }

        /// <summary>
        /// Sizes the form to the grid: the height is capped at 800 and the width is at least 700,
        /// and AutoScroll reaches cells that fall outside these bounds.
        /// </summary>
        private void SetFormSize(Point iniPoint, int width, int height, int x, int y)
        {
            try
            {
                // For example, with a control height of 100 and y = 3: 3 * 110 + 60 + 60 = 450,
                // which is under 800, so the form becomes 450 high.
                if ((((y * (height + 10)) + iniPoint.Y) + 60) <= 800)
                {
                    this.Height = ((y * (height + 10)) + iniPoint.Y) + 60;
                }
                else
                {
                    this.Height = 800;
                }

                // For example, with a control width of 120 and x = 4: 4 * 130 + 10 + 17 = 547,
                // which is below 700, so the width stays at 700.
                if ((((x * (width + 10)) + iniPoint.X) + 17) >= 700)
                {
                    this.Width = ((x * (width + 10)) + iniPoint.X) + 17;
                }
                else
                {
                    this.Width = 700;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 113, "SetFormSize", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "SetFormSize", "");
            }

        }

        private void CmdCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens until both dimensions are chosen; each combo only offers 1 to
                // 10, so the parsed values are positive.
                if (this.cmbX.SelectedItem != null && this.cmbY.SelectedItem != null)
                {
                    this.SuspendLayout();
                    int x;
                    int y;

                    int.TryParse(this.cmbX.SelectedItem.ToString(), out x);
                    int.TryParse(this.cmbY.SelectedItem.ToString(), out y);

                    this.CreatePanel(x, y);
                    this.ResumeLayout();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 134, "CmdCreate_Click", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "CmdCreate_Click", "");
            }
        }

        /// <summary>
        /// Writes one line per cell in the form Xdim|Ydim|X|Y|Anwahl|Preis1|Preis2|Preis3|Disabled,
        /// which LoadPanel reads back by column index. It only writes if every shared selection
        /// value has exactly one enabled button.
        /// </summary>
        private void CmdTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.arrBtn != null)
                {
                    if (this.CheckDisabledButton())
                    {
                        string sb = "";
                        // A foreach over a two-dimensional array runs with the last index fastest,
                        // so lines come out as [0,0], [0,1] and so on, column by column.
                        foreach (var c in this.arrBtn)
                        {
                            var x_Dim = c.ArrayDimension_X;
                            var y_Dim = c.ArrayDimension_Y;
                            var x_Val = c.X_Value;
                            var y_Val = c.Y_Value;
                            var anwahl = c.intAnwahl;
                            var preis1 = c.intPreis1;
                            var preis2 = c.intPreis2;
                            var preis3 = c.intPreis3;
                            // The disabled flag is stored as 1 or 0; LoadPanel accepts only "0" or
                            // "1" in this column.
                            var disabled = c.bDisabled == true ? 1 : 0;
                            sb = sb + $"{x_Dim}|{y_Dim}|{x_Val}|{y_Val}|{anwahl}|{preis1}|{preis2}|{preis3}|{disabled}{System.Environment.NewLine}";
                        }
                        
                        this.SaveFile(sb);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 178, "CmdTemplate_Click", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "CmdTemplate_Click", "");
            }
        }

        /// <summary>
        /// Copies the grid into the price table: every row is first reset to 9999 in columns 4 to
        /// 6, then each row whose column 2 equals an enabled button's intAnwahl receives that
        /// button's three prices.
        /// </summary>
        private void CmdCopyEVA_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.arrBtn != null)
                {
                    if (this.CheckDisabledButton())
                    {
                        //Alle Einträge erstmal deaktivieren
                        foreach (DataRow dr in dt_EVA55.Rows)
                        {
                            // 9999 is the value the closing check expects in rows that have no
                            // enabled button.
                            dr[4] = 9999;
                            dr[5] = 9999;
                            dr[6] = 9999;
                        }

                        foreach (var c in this.arrBtn)
                        {
                            foreach (DataRow dr in dt_EVA55.Rows)
                            {
                                // Disabled buttons are skipped, so for a shared selection value
                                // only the one enabled button's prices reach the table.
                                if (Convert.ToInt32(dr[2]) == c.intAnwahl && c.bDisabled == false)
                                {
                                    dr[4] = c.intPreis1;
                                    dr[5] = c.intPreis2;
                                    dr[6] = c.intPreis3;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 227, "CmdCopyEVA_Click", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "CmdCopyEVA_Click", "");
            }
        }

        /// <summary>
        /// Closing is only checked when a grid exists. If CheckDisabledButton fails, the close is
        /// cancelled so the user must fix the multiple assignments first.
        /// </summary>
        private void FrmDesign_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //Prüfen ob es eine Abweichung zwischen geladenem Template und Preisliste gibt
                if (this.arrBtn != null)
                {
                    if (this.CheckDisabledButton())
                    {
                        var foundDifference = false;
                        var checkEntry = false;
                        // For each table row, the first enabled button with the same selection
                        // value is compared price by price; a row with no such button must hold
                        // 9999 in all three price columns. The scan stops at the first difference.
                        foreach (DataRow dr in dt_EVA55.Rows)
                        {
                            checkEntry = false;
                            foreach (var c in this.arrBtn)
                            {
                                if (Convert.ToInt32(dr[2]) == c.intAnwahl && c.bDisabled == false)
                                {
                                    if (Convert.ToInt32(dr[4]) != c.intPreis1) foundDifference = true;
                                    if (Convert.ToInt32(dr[5]) != c.intPreis2) foundDifference = true;
                                    if (Convert.ToInt32(dr[6]) != c.intPreis3) foundDifference = true;
                                    checkEntry = true;
                                    break;
                                }
                            }
                            if (foundDifference) { break; }
                            
                            if (!checkEntry)
                            {
                                if (Convert.ToInt32(dr[4]) != 9999) foundDifference = true;
                                if (Convert.ToInt32(dr[5]) != 9999) foundDifference = true;
                                if (Convert.ToInt32(dr[6]) != 9999) foundDifference = true;
                            }

                            if (foundDifference) { break; }
                        }

                        if (foundDifference)
                        {
                            var sbQuestion = "Die Automatenkonfiguration stimmt nicht mit der angezeigten Preisliste überein." +
                                Environment.NewLine + "Wenn sie die Konfiguration übernehmen wollen drücken sie bitte den \'Ja\' Button";

                            // The default button is No, so pressing Enter closes without changing
                            // the table.
                            var r = MessageBox.Show(sbQuestion, "Konfiguration übernehmen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            switch (r)
                            {
                                case DialogResult.Yes:
                                    // Called with null arguments; CmdCopyEVA_Click ignores them
                                    // and runs CheckDisabledButton again before writing.
                                    this.CmdCopyEVA_Click(null, null);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 294, "FrmDesign_FormClosing", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "FrmDesign_FormClosing", "");
            }
        }

        /// <summary>
        /// Shows a save dialog with a time-stamped default name and writes the template text. It
        /// returns true whether the dialog was confirmed or cancelled, and false only when an
        /// exception was caught.
        /// </summary>
        private bool SaveFile(string pFileContent)
        {
            try
            {
                bool bRetVal = false;
                SaveFileDialog saveFileDialog1 = new SaveFileDialog
                {
                    Title = "Template speichern",
                    RestoreDirectory = true,
                    Filter = "EVA files (*.txt)|*.txt",
                    FilterIndex = 1,
                    FileName = "BelegungsTemplate " + DateTime.Now.ToString("yyyyMMddhhmm") + ".txt",
                };

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllText(saveFileDialog1.FileName, pFileContent);
                }
                bRetVal = true;
                return bRetVal;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 324, "SaveFile", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "SaveFile", "");
                return false;
            }
        }

        /// <summary>
        /// Returns every line of the chosen text file, or null if the dialog is cancelled or the
        /// file cannot be read; in that case the inner catch shows its own message box.
        /// </summary>
        private string[] LoadFile()
        {
            string[] rowContent1 = null;
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog
                {
                    Filter = "txt files (*.txt)|*.txt",
                    FilterIndex = 1,
                    RestoreDirectory = true
                };

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        rowContent1 = System.IO.File.ReadAllLines(openFileDialog1.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                }

                return rowContent1;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 368, "LoadFile", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "LoadFile", "");
                return rowContent1;
            }
        }

        /// <summary>
        /// Loads a template into a new grid and then recolours it by mode: manual only marks
        /// duplicates and keeps the disabled flags read from the file, while automatic recomputes
        /// those flags.
        /// </summary>
        private void CmdLoadFile_Click(object sender, EventArgs e)
        {
            try
            {
                var rowContent1 = this.LoadFile();

                if (rowContent1 != null)
                {
                    this.LoadPanel(rowContent1);

                    if (this.optMan.Checked) MarkMultipleButtons();
                    else if (this.optAuto.Checked) this.UserControl_AnwahlChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 390, "CmdLoadFile_Click", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "CmdLoadFile_Click", "");
            }
        }

        /// <summary>
        /// Removes and disposes every uctrlButton on the form. They are gathered into a list first
        /// because removing items from this.Controls while enumerating it would change the
        /// collection under the loop.
        /// </summary>
        private void RemoveUserControls()
        {
            try
            {
                List<uctrlButton> removelist = new List<uctrlButton>();
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl.GetType() == typeof(uctrlButton))
                    {
                        removelist.Add((uctrlButton)ctrl);
                    }
                }

                foreach (uctrlButton uc in removelist)
                {
                    this.Controls.Remove(uc);
                    uc.Dispose();
                }

                removelist = null;
                this.Refresh();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 419, "RemoveUserControls", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "RemoveUserControls", "");
            }
        }

        /// <summary>
        /// Recolours relative to the sender only: buttons with the sender's selection value turn
        /// bisque, other buttons turn back to window colour unless they share a value with some
        /// other button, and the sender is reset if it has no partner. Sender must be a
        /// uctrlButton.
        /// </summary>
        protected void UserControl_AnwahlChanged_Old(object sender, System.EventArgs e)
        {
            try
            {
                if (!bIsLoading)
                {
                    uctrlButton myButton = (uctrlButton)sender;

                    //10er Pad Anwahl holen
                    int iAnwahl = myButton.intAnwahl;

                    //Alle UC's in List Speichern
                    List<uctrlButton> UserControlList = new List<uctrlButton>();
                    foreach (Control ctrl in this.Controls)
                    {
                        if (ctrl.GetType() == typeof(uctrlButton))
                        {
                            UserControlList.Add((uctrlButton)ctrl);
                        }
                    }

                    //Nachschauen welche UC's den gleichen Anwahlpad haben
                    bool bFound;
                    foreach (uctrlButton uc1 in UserControlList)
                    {
                        if (uc1.intAnwahl == iAnwahl)
                        {
                            //Marker setzen
                            uc1.SetAnwahlBackColorBisque();
                        }
                        else
                        {
                            //prüfen ob es noch weitere mit der gleiche Anwahl gibt
                            bFound = false;
                            foreach (uctrlButton uc2 in UserControlList)
                            {
                                if (uc1.intAnwahl == uc2.intAnwahl & uc1 != uc2)
                                {
                                    bFound = true;
                                    break;
                                }
                            }
                            //Unmarkieren wenn nix gefunden wurde
                            if (!bFound) uc1.SetAnwahlBackColorWindow();
                            bFound = false;
                        }
                    }

                    //myButton unmarkieren wenn sonst nix mehr gefunden wird
                    bFound = false;
                    foreach (uctrlButton uc in UserControlList)
                    {
                        if (uc.intAnwahl == iAnwahl & uc != myButton)
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (!bFound) myButton.SetAnwahlBackColorWindow();
                    bFound = false;


                    UserControlList = null;
                    this.Refresh();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 494, "UserControl_AnwahlChanged_Old", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "UserControl_AnwahlChanged_Old", "");
            }
        }

        /// <summary>
        /// Recomputes the duplicate state for the whole grid, whatever the sender; callers pass
        /// null when they only want this full rescan.
        /// </summary>
        protected void UserControl_AnwahlChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!bIsLoading)
                {
                    if (sender != null)
                    {
                        uctrlButton myButton = (uctrlButton)sender;
                        //10er Pad Anwahl holen
                        int iAnwahl = myButton.intAnwahl;
                    }
                        

                    List<uctrlButton> UserControlList = new List<uctrlButton>();
                    List<uctrlButton> IdenticalUserControlList = new List<uctrlButton>();
                    List<int> IdenticalUserControlInt = new List<int>();
                    //Alle UC's in List Speichern
                    foreach (Control ctrl in this.Controls)
                    {
                        if (ctrl.GetType() == typeof(uctrlButton))
                        {
                            UserControlList.Add((uctrlButton)ctrl);
                        }
                    }
                    // all identical Buttons in list
                    foreach (uctrlButton uc1 in UserControlList)
                    {
                        foreach (uctrlButton uc2 in UserControlList)
                        {
                            if (uc1.intAnwahl == uc2.intAnwahl & uc1 != uc2)
                            {
                                if (!IdenticalUserControlList.Contains(uc1)) IdenticalUserControlList.Add(uc1);
                                if (!IdenticalUserControlList.Contains(uc2)) IdenticalUserControlList.Add(uc2);
                            }
                        }
                    }

                    // Every duplicate turns bisque; in automatic mode all of them get
                    // SetChkDisabled(true) here, and one per value is switched back below.
                    foreach (uctrlButton uc in IdenticalUserControlList)
                    {
                        uc.SetAnwahlBackColorBisque();

                        if (this.optAuto.Checked)
                        { 
                            uc.SetChkDisabled(true); 
                        }
                        else
                        {
                            uc.SetChkDisabled(false);
                        }
                        if (!IdenticalUserControlInt.Contains(uc.intAnwahl)) IdenticalUserControlInt.Add(uc.intAnwahl);

                    }

                    // IdenticalUserControlInt holds each shared value once, so only the first
                    // button per value in list order is switched back to false before the value is
                    // removed. For example, buttons A, B and C with value 7 leave A enabled and B
                    // and C disabled.
                    foreach (uctrlButton uc in IdenticalUserControlList)
                    {
                        if (this.optAuto.Checked)
                        {
                            if (IdenticalUserControlInt.Contains(uc.intAnwahl))
                                uc.SetChkDisabled(false);
                        }

                        IdenticalUserControlInt.Remove(uc.intAnwahl);
                    }

                    // Buttons with a unique value get window colour and SetChkDisabled(false),
                    // which undoes any earlier marking once a duplicate has been resolved.
                    foreach (uctrlButton uc in UserControlList)
                    {
                        if (!IdenticalUserControlList.Contains(uc))
                        {
                            uc.SetAnwahlBackColorWindow();
                            uc.SetChkDisabled(false);
                        }
                            
                    }


                    UserControlList = null;
                    this.Refresh();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 579, "UserControl_AnwahlChanged", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "UserControl_AnwahlChanged", "");
            }
        }

        /// <summary>
        /// Marks every button that shares its selection value with another as bisque; unlike
        /// UserControl_AnwahlChanged, it leaves the disabled flags and the colour of unique buttons
        /// untouched.
        /// </summary>
        protected void MarkMultipleButtons()
        {
            try
            {
                List<uctrlButton> UserControlList = new List<uctrlButton>();
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl.GetType() == typeof(uctrlButton))
                    {
                        UserControlList.Add((uctrlButton)ctrl);
                    }
                }

                List<uctrlButton> IdenticalUserControlList = new List<uctrlButton>();
                foreach (uctrlButton uc1 in UserControlList)
                {
                    foreach (uctrlButton uc2 in UserControlList)
                    {
                        if (uc1.intAnwahl == uc2.intAnwahl & uc1 != uc2)
                        {
                            if (!IdenticalUserControlList.Contains(uc1)) IdenticalUserControlList.Add(uc1);
                            if (!IdenticalUserControlList.Contains(uc2)) IdenticalUserControlList.Add(uc2);
                        }
                    }
                }

                List<int> IdenticalUserControlInt = new List<int>();
                foreach (uctrlButton uc in IdenticalUserControlList)
                {
                    uc.SetAnwahlBackColorBisque();
                    if (!IdenticalUserControlInt.Contains(uc.intAnwahl)) IdenticalUserControlInt.Add(uc.intAnwahl);
                }

                UserControlList = null;
                this.Refresh();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 656, "MarkMultipleButtons", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "MarkMultipleButtons", "");
            }
        }

        /// <summary>
        /// Returns true only if each selection value used by more than one button has exactly one
        /// enabled button; otherwise it shows a message and returns false. It also returns false
        /// after any exception.
        /// </summary>
        private bool CheckDisabledButton()
        {
            try
            {
                List<uctrlButton> UserControlList = new List<uctrlButton>();
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl.GetType() == typeof(uctrlButton))
                    {
                        UserControlList.Add((uctrlButton)ctrl);
                    }
                }

                List<uctrlButton> IdenticalUserControlList = new List<uctrlButton>();
                foreach (uctrlButton uc1 in UserControlList)
                {
                    foreach (uctrlButton uc2 in UserControlList)
                    {
                        if (uc1.intAnwahl == uc2.intAnwahl & uc1 != uc2)
                        {
                            if (!IdenticalUserControlList.Contains(uc1)) IdenticalUserControlList.Add(uc1);
                            if (!IdenticalUserControlList.Contains(uc2)) IdenticalUserControlList.Add(uc2);
                        }
                    }
                }

                List<uctrlButton> AnwahlTasten = new List<uctrlButton>();

                // The check runs once per member of a duplicate group, so a group of three is
                // checked three times with the same result; AnwahlTasten is cleared after each
                // pass.
                foreach (uctrlButton uc1 in IdenticalUserControlList)
                {
                    foreach (uctrlButton tmpcls in UserControlList)
                    {
                        if (uc1.intAnwahl == tmpcls.intAnwahl)
                        {
                            AnwahlTasten.Add(tmpcls);
                        }
                    }

                    int iCountDisabled = 0;
                    foreach (uctrlButton tmpCls in AnwahlTasten) 
                    {
                        if (tmpCls.bDisabled) iCountDisabled++;
                    }



                    // For example, three buttons with value 5, two of them disabled: 3 == 2 + 1
                    // passes; with none disabled, 3 != 0 + 1 and the check fails.
                    if (AnwahlTasten.Count != iCountDisabled + 1)
                    {
                        var msg = "Eine oder mehrere Tasten sind mehrfach belegt." + System.Environment.NewLine
                            + "Bei einer Mehrfachbelegung darf nur eine Taste aktiv sein." + System.Environment.NewLine
                            + "Bitte überprüfen sie die Einstellungen.";

                        MessageBox.Show(msg);
                        return false;
                    }

                    AnwahlTasten.Clear();
                }

                UserControlList = null;
                this.Refresh();
                return true;
                
                
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 732, "CheckDisabledButton", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "CheckDisabledButton", "");
                return false;
            }
           
        }

        /// <summary>
        /// Rebuilds the grid from template lines: the size comes from columns 0 and 1 of the first
        /// line, then each cell takes the values of the first line whose columns 2 and 3 match its
        /// position. Cells with no matching line keep the new control's defaults.
        /// </summary>
        private void LoadPanel(string[] RowContentString)
        {
            try
            {
                bIsLoading = true;
                this.RemoveUserControls();

                var x = -1;
                var y = -1;
                var colContent = RowContentString[0].Split('|');
                // A column that fails to parse yields 0, because int.TryParse overwrites the -1
                // starting value.
                int.TryParse(colContent[0], out x);
                int.TryParse(colContent[1], out y);

                // Clearing Text first makes SelectedText write the loaded dimension as the combo's
                // whole text, so CmdCreate_Click can read it back later.
                cmbX.Text = "";
                cmbY.Text = "";
                cmbX.SelectedText = x.ToString();
                cmbY.SelectedText = y.ToString();

                uctrlButton uc = new uctrlButton();
                arrBtn = new uctrlButton[x, y];
                uc.SuspendLayout();
                int width = uc.Width;
                int height = uc.Height;
                for (int i = 0; i < x; i++)
                {
                    for (int j = 0; j < y; j++)
                    {
                        this.arrBtn[i, j] = new uctrlButton();
                        this.arrBtn[i, j].Location = new System.Drawing.Point(((i * (width + 10)) + iniPoint.X), ((j * (height + 10)) + iniPoint.Y));
                        this.Controls.Add(this.arrBtn[i, j]);
                        this.arrBtn[i, j].AnwahlChanged += new EventHandler(this.UserControl_AnwahlChanged);
                        this.arrBtn[i, j].X_Value = i;
                        this.arrBtn[i, j].Y_Value = j;
                        this.arrBtn[i, j].ArrayDimension_X = x;
                        this.arrBtn[i, j].ArrayDimension_Y = y;
                    }
                }

                this.SetFormSize(iniPoint, width, height, x, y);

                {
                    var withBlock = this.arrBtn;
                    int upb0 = withBlock.GetUpperBound(0);
                    int upb1 = withBlock.GetUpperBound(1);
                    for (int i0 = withBlock.GetLowerBound(0); i0 <= upb0; i0++)
                    {
                        for (int i1 = withBlock.GetLowerBound(1); i1 <= upb1; i1++)
                        {
                            var c = withBlock[i0, i1];
                            foreach (string s in RowContentString)
                            {
                                colContent = null;
                                colContent = s.Split('|');

                                var x_dim = -1;
                                var y_dim = -1;
                                int.TryParse(colContent[2], out x_dim);
                                int.TryParse(colContent[3], out y_dim);

                                // Columns 2 and 3 are the cell's own column and row indices as
                                // written by CmdTemplate_Click.
                                if (x_dim == c.X_Value & y_dim == c.Y_Value)
                                {
                                    var anwahl = -1;
                                    int.TryParse(colContent[4], out anwahl);
                                    c.intAnwahl = anwahl;
                                    int.TryParse(colContent[5], out anwahl);
                                    c.intPreis1 = anwahl;
                                    int.TryParse(colContent[6], out anwahl);
                                    c.intPreis2 = anwahl;
                                    int.TryParse(colContent[7], out anwahl);
                                    c.intPreis3 = anwahl;
                                    // Any value other than "0" or "1" leaves bDisabled as the new
                                    // control set it.
                                    if (colContent[8] == "0") c.bDisabled = false;
                                    else if (colContent[8] == "1") c.bDisabled = true;

                                    // Pushes the values just assigned onto the control; bIsLoading
                                    // is still true, so any AnwahlChanged this raises is ignored.
                                    c.SetControlValues();
                                    break;
                                }
                            }
                        }
                    }
                }


                uc.ResumeLayout();
                bIsLoading = false;

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 816, "LoadPanel", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "LoadPanel", "");
            }
        }

        /// <summary>
        /// Both radio buttons raise CheckedChanged on a switch; only the one that became checked
        /// recomputes, so the grid is rescanned once. In automatic mode this disables all but one
        /// button per shared value.
        /// </summary>
        private void OptAuto_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (optAuto.Checked) UserControl_AnwahlChanged(null, null);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 830, "OptAuto_CheckedChanged", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "OptAuto_CheckedChanged", "");
            }
        }

        private void OptMan_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // In manual mode the rescan passes SetChkDisabled(false) to every button, so the
                // user chooses which buttons to disable.
                if (optMan.Checked) UserControl_AnwahlChanged(null, null);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 844, "OptMan_CheckedChanged", SourceFile);
                Globals.GetErrorMessageBox(ex, "frmDesign", "OptMan_CheckedChanged", "");
            }
        }
    }
}
