/*
 * A WinForms dialog that shows sixty-four combo boxes, each paired with a label, in eight blocks
 * of eight named C1 to C8 and IO_1 to IO_8. The constructor takes its data tables, change grid and
 * cube object from a FormCallerParameter, fills the combo boxes and sets them from dt_EVA.
 * CheckForChanges reports whether any of the sixty-four labels shows the changed colour.
 * Right-clicking a control or menu item opens a modal permission dialog when the license value is
 * "5". When the form loads, the file names in the MA5_IO_Templates folder under the startup
 * directory are bound to the template combo box.
 */
namespace VenToolWin
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public partial class frmMA5_IO_New : Form
    {
        /// <summary>
        /// Delegate bound to CheckForChanges in the constructor, so a caller can ask whether
        /// anything changed without reaching the labels itself.
        /// </summary>
        private delCheckForChanges objCheckForChanges;

        private DataTableCS dtc = new DataTableCS();
        /// <summary>
        /// Table passed in by the caller; InitializeControls reads it to set the combo boxes, so it
        /// must be assigned before that call.
        /// </summary>
        private DataTable dt_EVA;
        private DataTable dt_CHG;

        /// <summary>
        /// Public reference to the caller's table, kept as it was handed over in
        /// p_FCP.p_dt_EVA_Org.
        /// </summary>
        public DataTable dt_EVA_Org;
        public DataGridView dg_CHG;
        private DataTable dt_MA5_IO;

        public ClassVenCube objVenCube;

        /// <summary>
        /// Each lbl_Cn_MA5_IO_k label pairs by name with cmb_Cn_MA5_IO_k; CheckForChanges looks
        /// only at the labels' ForeColor, not at the combo box values.
        /// </summary>
        private GroupBox groupBox1;
        private Label lbl_C1_MA5_IO_2;
        private ComboBox cmb_C1_MA5_IO_2;
        private Label lbl_C1_MA5_IO_1;
        private ComboBox cmb_C1_MA5_IO_1;
        private Label lbl_C1_MA5_IO_3;
        private ComboBox cmb_C1_MA5_IO_3;
        private Label lbl_C1_MA5_IO_5;
        private ComboBox cmb_C1_MA5_IO_5;
        private Label lbl_C1_MA5_IO_4;
        private ComboBox cmb_C1_MA5_IO_4;
        private Label lbl_C1_MA5_IO_6;
        private ComboBox cmb_C1_MA5_IO_6;
        private Label lbl_C1_MA5_IO_8;
        private ComboBox cmb_C1_MA5_IO_8;
        private Label lbl_C1_MA5_IO_7;
        private ComboBox cmb_C1_MA5_IO_7;
        private Label label9;
        private ComboBox cmbTemplates;
        private ToolTip toolTip1;
        private MenuStrip menuStrip1;
        private GroupBox grpHead;
        private Button cmdClose;
        private Button cmdDiscard;
        private Label lblChanges;
        private GroupBox groupBox2;
        private Label lbl_C2_MA5_IO_8;
        private ComboBox cmb_C2_MA5_IO_8;
        private Label lbl_C2_MA5_IO_7;
        private ComboBox cmb_C2_MA5_IO_7;
        private Label lbl_C2_MA5_IO_6;
        private ComboBox cmb_C2_MA5_IO_6;
        private Label lbl_C2_MA5_IO_5;
        private ComboBox cmb_C2_MA5_IO_5;
        private Label lbl_C2_MA5_IO_4;
        private ComboBox cmb_C2_MA5_IO_4;
        private Label lbl_C2_MA5_IO_3;
        private ComboBox cmb_C2_MA5_IO_3;
        private Label lbl_C2_MA5_IO_2;
        private ComboBox cmb_C2_MA5_IO_2;
        private Label lbl_C2_MA5_IO_1;
        private ComboBox cmb_C2_MA5_IO_1;
        private GroupBox groupBox3;
        private Label lbl_C3_MA5_IO_8;
        private ComboBox cmb_C3_MA5_IO_8;
        private Label lbl_C3_MA5_IO_7;
        private ComboBox cmb_C3_MA5_IO_7;
        private Label lbl_C3_MA5_IO_6;
        private ComboBox cmb_C3_MA5_IO_6;
        private Label lbl_C3_MA5_IO_5;
        private ComboBox cmb_C3_MA5_IO_5;
        private Label lbl_C3_MA5_IO_4;
        private ComboBox cmb_C3_MA5_IO_4;
        private Label lbl_C3_MA5_IO_3;
        private ComboBox cmb_C3_MA5_IO_3;
        private Label lbl_C3_MA5_IO_2;
        private ComboBox cmb_C3_MA5_IO_2;
        private Label lbl_C3_MA5_IO_1;
        private ComboBox cmb_C3_MA5_IO_1;
        private GroupBox groupBox4;
        private Label lbl_C4_MA5_IO_8;
        private ComboBox cmb_C4_MA5_IO_8;
        private Label lbl_C4_MA5_IO_7;
        private ComboBox cmb_C4_MA5_IO_7;
        private Label lbl_C4_MA5_IO_6;
        private ComboBox cmb_C4_MA5_IO_6;
        private Label lbl_C4_MA5_IO_5;
        private ComboBox cmb_C4_MA5_IO_5;
        private Label lbl_C4_MA5_IO_4;
        private ComboBox cmb_C4_MA5_IO_4;
        private Label lbl_C4_MA5_IO_3;
        private ComboBox cmb_C4_MA5_IO_3;
        private Label lbl_C4_MA5_IO_2;
        private ComboBox cmb_C4_MA5_IO_2;
        private Label lbl_C4_MA5_IO_1;
        private ComboBox cmb_C4_MA5_IO_1;
        private GroupBox groupBox5;
        private Label lbl_C5_MA5_IO_8;
        private ComboBox cmb_C5_MA5_IO_8;
        private Label lbl_C5_MA5_IO_7;
        private ComboBox cmb_C5_MA5_IO_7;
        private Label lbl_C5_MA5_IO_6;
        private ComboBox cmb_C5_MA5_IO_6;
        private Label lbl_C5_MA5_IO_5;
        private ComboBox cmb_C5_MA5_IO_5;
        private Label lbl_C5_MA5_IO_4;
        private ComboBox cmb_C5_MA5_IO_4;
        private Label lbl_C5_MA5_IO_3;
        private ComboBox cmb_C5_MA5_IO_3;
        private Label lbl_C5_MA5_IO_2;
        private ComboBox cmb_C5_MA5_IO_2;
        private Label lbl_C5_MA5_IO_1;
        private ComboBox cmb_C5_MA5_IO_1;
        private GroupBox groupBox6;
        private Label lbl_C6_MA5_IO_8;
        private ComboBox cmb_C6_MA5_IO_8;
        private Label lbl_C6_MA5_IO_7;
        private ComboBox cmb_C6_MA5_IO_7;
        private Label lbl_C6_MA5_IO_6;
        private ComboBox cmb_C6_MA5_IO_6;
        private Label lbl_C6_MA5_IO_5;
        private ComboBox cmb_C6_MA5_IO_5;
        private Label lbl_C6_MA5_IO_4;
        private ComboBox cmb_C6_MA5_IO_4;
        private Label lbl_C6_MA5_IO_3;
        private ComboBox cmb_C6_MA5_IO_3;
        private Label lbl_C6_MA5_IO_2;
        private ComboBox cmb_C6_MA5_IO_2;
        private Label lbl_C6_MA5_IO_1;
        private ComboBox cmb_C6_MA5_IO_1;
        private GroupBox groupBox7;
        private Label lbl_C7_MA5_IO_8;
        private ComboBox cmb_C7_MA5_IO_8;
        private Label lbl_C7_MA5_IO_7;
        private ComboBox cmb_C7_MA5_IO_7;
        private Label lbl_C7_MA5_IO_6;
        private ComboBox cmb_C7_MA5_IO_6;
        private Label lbl_C7_MA5_IO_5;
        private ComboBox cmb_C7_MA5_IO_5;
        private Label lbl_C7_MA5_IO_4;
        private ComboBox cmb_C7_MA5_IO_4;
        private Label lbl_C7_MA5_IO_3;
        private ComboBox cmb_C7_MA5_IO_3;
        private Label lbl_C7_MA5_IO_2;
        private ComboBox cmb_C7_MA5_IO_2;
        private Label lbl_C7_MA5_IO_1;
        private ComboBox cmb_C7_MA5_IO_1;
        private GroupBox groupBox8;
        private Label lbl_C8_MA5_IO_8;
        private ComboBox cmb_C8_MA5_IO_8;
        private Label lbl_C8_MA5_IO_7;
        private ComboBox cmb_C8_MA5_IO_7;
        private Label lbl_C8_MA5_IO_6;
        private ComboBox cmb_C8_MA5_IO_6;
        private Label lbl_C8_MA5_IO_5;
        private ComboBox cmb_C8_MA5_IO_5;
        private Label lbl_C8_MA5_IO_4;
        private ComboBox cmb_C8_MA5_IO_4;
        private Label lbl_C8_MA5_IO_3;
        private ComboBox cmb_C8_MA5_IO_3;
        private Label lbl_C8_MA5_IO_2;
        private ComboBox cmb_C8_MA5_IO_2;
        private Label lbl_C8_MA5_IO_1;
        private ComboBox cmb_C8_MA5_IO_1;
        private Button cmdSaveConfig;

        private bool bolHandleChanges = true;

        /// <summary>
        /// Set to true only while frmMA5_IO_New_Load binds the template list and selects its
        /// placeholder entry.
        /// </summary>
        private bool isLoading = false;

        private InitialValues iniVal = new InitialValues();

        private IO IOS = new IO();

        int intChangesAtStart = 0;

        /// <summary>
        /// Both lists start empty when the form is created.
        /// </summary>
        private List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        private List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();


        /// <summary>
        /// p_FCP is passed by ref, but only its fields are read here. Every step runs inside one
        /// try block, so a failure is logged and shown in a message box instead of escaping to the
        /// caller, and any later steps are skipped.
        /// </summary>
        public frmMA5_IO_New(ref FormCallerParameter p_FCP)
        {
            // The designer controls must exist before the permission handlers, translations and
            // combo fills below can reach them.
            InitializeComponent();
            // Hooks Form_MouseDown to controls and tsmiMenu_MouseDown to items of menuStrip1,
            // which gives the right-click permission dialog.
            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);

            try
            {
                // The form is closed when the license lookup returns an empty string.
                if (Globals.GetLicense() == "") { this.Close(); }
                Globals.HandlePermissions(this, toolTip1, true);
                Globals.HandleTranslations(this, toolTip1);
                // The tables and grid are copied from the caller before FillComboBoxes and
                // InitializeControls, because InitializeControls takes dt_EVA as its input.
                dt_EVA = p_FCP.p_dt_EVA;
                dt_CHG = p_FCP.p_dt_CHG;
                dg_CHG = p_FCP.p_dg_c;
                dt_EVA_Org = p_FCP.p_dt_EVA_Org;

                objCheckForChanges = new delCheckForChanges(this.CheckForChanges);

                // The combo boxes are filled first, translated next, and only then set from
                // dt_EVA, so the values are chosen from the finished, translated lists.
                FillComboBoxes();
                Globals.FillComboBoxesWithTranslation(this);
                InitializeControls(dt_EVA);

                objVenCube = p_FCP.p_objVenCube;

                // Outside editor mode the permissions for the software version are applied. In
                // editor mode only the changes label is hidden.
                if (!Globals.isEditorMode)
                {
                    Permissions.ExecutePermissionsForSoftwareVersion(this);
                }
                else
                {
                    lblChanges.Visible = false;
                }
            }
            catch (Exception x) { Logger.WriteToErrorLog(x.Message.ToString()); Globals.GetErrorMessageBox(x, "frmMA5_IO_New", "frmMA5_IO_New"); }
        }

        /// <summary>
        /// Checks all sixty-four labels, C1_1 through C8_8, with no early exit. The result is true
        /// if at least one label's ForeColor equals Globals.C_Changed. For example, if only
        /// lbl_C3_MA5_IO_5 has that colour, the method returns true. If no label has it, the method
        /// returns false.
        /// </summary>
        private bool CheckForChanges()
        {
            bool Changed = false;

            if (lbl_C1_MA5_IO_1.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C1_MA5_IO_2.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C1_MA5_IO_3.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C1_MA5_IO_4.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C1_MA5_IO_5.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C1_MA5_IO_6.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C1_MA5_IO_7.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C1_MA5_IO_8.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C2_MA5_IO_1.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C2_MA5_IO_2.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C2_MA5_IO_3.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C2_MA5_IO_4.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C2_MA5_IO_5.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C2_MA5_IO_6.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C2_MA5_IO_7.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C2_MA5_IO_8.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C3_MA5_IO_1.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C3_MA5_IO_2.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C3_MA5_IO_3.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C3_MA5_IO_4.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C3_MA5_IO_5.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C3_MA5_IO_6.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C3_MA5_IO_7.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C3_MA5_IO_8.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C4_MA5_IO_1.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C4_MA5_IO_2.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C4_MA5_IO_3.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C4_MA5_IO_4.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C4_MA5_IO_5.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C4_MA5_IO_6.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C4_MA5_IO_7.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C4_MA5_IO_8.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C5_MA5_IO_1.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C5_MA5_IO_2.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C5_MA5_IO_3.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C5_MA5_IO_4.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C5_MA5_IO_5.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C5_MA5_IO_6.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C5_MA5_IO_7.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C5_MA5_IO_8.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C6_MA5_IO_1.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C6_MA5_IO_2.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C6_MA5_IO_3.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C6_MA5_IO_4.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C6_MA5_IO_5.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C6_MA5_IO_6.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C6_MA5_IO_7.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C6_MA5_IO_8.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C7_MA5_IO_1.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C7_MA5_IO_2.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C7_MA5_IO_3.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C7_MA5_IO_4.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C7_MA5_IO_5.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C7_MA5_IO_6.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C7_MA5_IO_7.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C7_MA5_IO_8.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C8_MA5_IO_1.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C8_MA5_IO_2.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C8_MA5_IO_3.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C8_MA5_IO_4.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C8_MA5_IO_5.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C8_MA5_IO_6.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C8_MA5_IO_7.ForeColor == Globals.C_Changed) { Changed = true; }
            if (lbl_C8_MA5_IO_8.ForeColor == Globals.C_Changed) { Changed = true; }

            return Changed;
        }

        /// <summary>
        /// Handles right clicks on the form's controls. Other mouse buttons fall through the switch
        /// and do nothing.
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        {
                            // The dialog opens only when Globals.License_Value is exactly the
                            // string "5". Any other value makes the right click do nothing.
                            if (Globals.License_Value == "5")
                            {
                                // sender is cast to Control, so this handler expects a control as
                                // the event source. A failed cast is caught and reported below.
                                frmCtrlPermission fCtlPerm = new frmCtrlPermission((Control)sender, toolTip1);
                                // The dialog is placed at the current screen cursor position and
                                // shown modally, so the form waits until the dialog is closed.
                                fCtlPerm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                                fCtlPerm.ShowDialog();
                            }

                            break;
                        }
                }
            }
            catch (Exception x) { Logger.WriteToErrorLog(x.Message.ToString()); Globals.GetErrorMessageBox(x, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Handles right clicks on menu items, following the same rule as Form_MouseDown. The
        /// difference is that it passes the form together with the item.
        /// </summary>
        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        {
                            if (Globals.License_Value == "5")
                            {
                                // sender is cast to ToolStripMenuItem. This overload of
                                // frmCtrlPermission gets the form as well as the item.
                                frmCtrlPermission fCtlPerm = new frmCtrlPermission(this, (ToolStripMenuItem)sender, toolTip1);
                                fCtlPerm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                                fCtlPerm.ShowDialog();
                            }

                            break;
                        }
                }
            }
            catch (Exception x) { Logger.WriteToErrorLog(x.Message.ToString()); Globals.GetErrorMessageBox(x, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// The isLoading flag is raised around the template load and lowered afterwards. An
        /// exception inside the try skips the reset, so isLoading stays true.
        /// </summary>
        private void frmMA5_IO_New_Load(object sender, EventArgs e)
        {
            try
            {
                isLoading = true;
                LoadTemplates();
                // Selects the placeholder again after LoadTemplates. When the folder has no files,
                // the combo box gets no data source from LoadTemplates.
                cmbTemplates.SelectedValue = "-1";
                isLoading = false;
            }
            catch (Exception x) { Logger.WriteToErrorLog(x.Message.ToString()); Globals.GetErrorMessageBox(x, "frmMA5_IO_New", "frmMA5_IO_New_Load"); }
        }

        /// <summary>
        /// Builds the template list from the files directly inside the folder, without subfolders.
        /// The list is bound only when at least one file exists, and errors are logged and shown.
        /// </summary>
        private void LoadTemplates()
        {
            try
            {
                // The path is built by joining strings with a backslash, so it assumes Windows
                // path separators.
                string sPath = Application.StartupPath + "\\MA5_IO_Templates";
                if (!Directory.Exists(sPath))
                {
                    // The folder is created when it is missing, so the first run starts with an
                    // empty folder and no bound list.
                    Directory.CreateDirectory(sPath);
                }
                List<Templates> lsTemplates = new List<Templates>();
                if (Directory.GetFiles(sPath).Count() > 0)
                {
                    // The placeholder entry comes first and has Value "-1". This is the value the
                    // form selects to show that no template is chosen.
                    lsTemplates.Add(new Templates() { Name = "<Bitte Template auswählen>", Value = "-1" });
                    foreach (string sTemplateFile in Directory.GetFiles(sPath))
                    {
                        // The display name is the text after the last backslash, and the value is
                        // the full path. For example, "C:\App\MA5_IO_Templates\a.json" shows as
                        // "a.json" and keeps the full path as its value.
                        lsTemplates.Add(new Templates() { Name = sTemplateFile.Substring(sTemplateFile.LastIndexOf('\\') + 1), Value = sTemplateFile });
                    }
                    // The list is bound through a helper, and the placeholder is selected at once
                    // so that no file is preselected.
                    Globals.SetCMB_Datasource(cmbTemplates, lsTemplates, true);
                    cmbTemplates.SelectedValue = "-1";
                }
            }
            catch (Exception x) { Logger.WriteToErrorLog(x.Message.ToString()); Globals.GetErrorMessageBox(x, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }
    }
}
