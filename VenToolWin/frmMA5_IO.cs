/*
 * Edits the rows of a shared table whose Column1 is "MA5" and Column2 is "IO". Fill_dgvMA5 copies
 * those rows into a separate working table, pads it to 10 rows and binds it to the upper grid.
 * Selecting a grid row loads its columns 3 to 10 into eight combos through InitializeControls.
 * Picking a combo value writes into the working row through set_MA5_IO_x and HandleChanges, which
 * rebuild the change grid and the caller's grid. Saving accepts the working rows, copies them back
 * into the shared table by ROW_ID and rebuilds everything. A template file can replace the rows,
 * and the isLoading and iniVal flags stop the handlers from reacting while controls are rebound.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VenToolWin
{
    /// <summary>
    /// Gets its tables and change grid from the caller in the constructor. It builds its views in
    /// the Load handler and changes the shared table only when a row is padded, a template is
    /// applied or the user saves.
    /// </summary>
    public class frmMA5_IO : Form
    {
        /// <summary>
        /// The caller's full table. Only its MA5/IO rows are shown, but padding rows, template rows
        /// and saved values are all written straight into it.
        /// </summary>
        DataTable dt_EVA;
        /// <summary>
        /// Holds the pending changes. HandleChanges and GetChanges set it, and null means nothing
        /// differs from the last accepted state, which cmdSave_Click tests before doing anything.
        /// </summary>
        DataTable dt_CHG;
        public DataTable dt_EVA_Org;
        /// <summary>
        /// The caller's grid. HandleChanges binds it to dt_CHG so the caller sees the same pending
        /// changes as this form.
        /// </summary>
        public DataGridView dg_CHG;
        /// <summary>
        /// Working copy of the MA5/IO rows of dt_EVA. Edits go here first and reach dt_EVA only on
        /// save.
        /// </summary>
        DataTable dt_MA5_IO;
        /// <summary>
        /// In the shown code it is used only to count the columns of template lines.
        /// </summary>
        DataTableCS dtc = new DataTableCS();
        /// <summary>
        /// Gates the HandleChanges call in each set_MA5_IO_x method. Every assignment in this class
        /// sets it to true.
        /// </summary>
        bool bolHandleChanges = true;
        /// <summary>
        /// While true, dgvMA5_SelectionChanged and cmbTemplates_SelectedIndexChanged return at
        /// once. Each block that sets it to true clears it again a few lines later.
        /// </summary>
        bool isLoading = false;
        /// <summary>
        /// Replaced by InitializeControls for each row that is loaded into the combos.
        /// </summary>
        InitialValues iniVal = new InitialValues();

        /// <summary>
        /// Created once with the form. Fill_dgvMA5 adds to these counts and does not reset them, so
        /// counts from earlier calls (after a save or a template) carry into later padding
        /// decisions.
        /// </summary>
        IO IOS = new IO();

        /// <summary>
        /// Bound to the working table. Column 0 of the current row is the ROW_ID that every lookup
        /// in this form uses.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvMA5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_MA5_IO_2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_MA5_IO_1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_MA5_IO_3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmb_MA5_IO_5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmb_MA5_IO_4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmb_MA5_IO_6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmb_MA5_IO_8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmb_MA5_IO_7;
        /// <summary>
        /// Lists the dt_EVA rows whose ROW_ID belongs to a pending change, filled by GetChanges.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_Changes;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Its items carry the full template path as the value, plus the "-1" placeholder.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTemplates;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// Designer container that owns toolTip1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Item type for cmb_MA5_IO_1: Name is displayed and Value is stored in column 3. The
        /// handler casts SelectedItem to this type, so the combo's list must be built from it.
        /// </summary>
        public class MA5_IO_1
        {
            public String Name { get; set; }
            public String Value { get; set; }
        }
        /// <summary>
        /// Item type for cmb_MA5_IO_2, the function code stored in column 4.
        /// </summary>
        public class MA5_IO_2
        {
            public String Name { get; set; }
            public String Value { get; set; }
        }
        /// <summary>
        /// Item type for cmb_MA5_IO_3, the first reporting action in column 5.
        /// </summary>
        public class MA5_IO_3
        {
            public String Name { get; set; }
            public String Value { get; set; }
        }
        /// <summary>
        /// Item type for cmb_MA5_IO_4, the second reporting action in column 6.
        /// </summary>
        public class MA5_IO_4
        {
            public String Name { get; set; }
            public String Value { get; set; }
        }
        /// <summary>
        /// Item type for cmb_MA5_IO_5, the third reporting action in column 7.
        /// </summary>
        public class MA5_IO_5
        {
            public String Name { get; set; }
            public String Value { get; set; }
        }
        /// <summary>
        /// Item type for cmb_MA5_IO_6, the mode code in column 8.
        /// </summary>
        public class MA5_IO_6
        {
            public String Name { get; set; }
            public String Value { get; set; }
        }
        /// <summary>
        /// Item type for cmb_MA5_IO_7, the debounce code in column 9.
        /// </summary>
        public class MA5_IO_7
        {
            public String Name { get; set; }
            public String Value { get; set; }
        }
        /// <summary>
        /// Item type for cmb_MA5_IO_8, the value stored in column 10.
        /// </summary>
        public class MA5_IO_8
        {
            public String Name { get; set; }
            public String Value { get; set; }
        }
        /// <summary>
        /// Entry of cmbTemplates. Name is the file name and Value is either the full path or the
        /// placeholder "-1".
        /// </summary>
        public class Templates
        {
            public String Name { get; set; }
            public String Value { get; set; }
        }
        /// <summary>
        /// Per-channel row counts used while padding the table to 10 rows.
        /// </summary>
        public class IO
        {
            /// <summary>
            /// Each property counts the rows whose column 3 equals its name. Values outside these
            /// six names are not counted.
            /// </summary>
            public int I1 { get; set; } = 0;
            public int I2 { get; set; } = 0;
            public int I3 { get; set; } = 0;
            public int I4 { get; set; } = 0;
            /// <summary>
            /// O1 and O2 are counted, but the padding loop in Fill_dgvMA5 assigns only I1 to I4.
            /// </summary>
            public int O1 { get; set; } = 0;
            public int O2 { get; set; } = 0;
        }
        /// <summary>
        /// Values of the selected row as last loaded into the combos. A null field means the row is
        /// not loaded yet and blocks write-back from that combo.
        /// </summary>
        public class InitialValues
        {
            /// <summary>
            /// Text of column 3 as loaded, and likewise columns 4 to 10 for the fields below. Only
            /// the null test in the combo handlers reads these fields.
            /// </summary>
            public String MA5_IO_1 { get; set; }
            public String MA5_IO_2 { get; set; }
            public String MA5_IO_3 { get; set; }
            public String MA5_IO_4 { get; set; }
            public String MA5_IO_5 { get; set; }
            public String MA5_IO_6 { get; set; }
            public String MA5_IO_7 { get; set; }
            public String MA5_IO_8 { get; set; }
        }

        //Lists for Translations
        private List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        /// <summary>
        /// Filled and read by the Globals translation helpers when a grid's data source changes.
        /// </summary>
        private List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        /// <summary>
        /// The tables and the change grid come from the caller by reference. Rows written back into
        /// dt_EVA on save are therefore visible to the caller.
        /// </summary>
        public frmMA5_IO(ref FormCallerParameter p_FCP)
        {
            // Must run first so that menuStrip1, toolTip1 and the grids exist before handlers and
            // permissions are applied to them.
            InitializeComponent();
            // Hands both right-click handlers to Globals.AddPermissionEventHandlers, which
            // attaches them to this form and its menu strip.
            Globals.AddPermissionEventHandlers(this, menuStrip1, new MouseEventHandler(Form_MouseDown), new MouseEventHandler(tsmiMenu_MouseDown));
            try
            {
                // With an empty license the form is closed during construction.
                if (Globals.GetLicense() == "") this.Close();
                Globals.HandlePermissions(this, toolTip1, true);
                Globals.HandleTranslations(this, toolTip1);
                // These are reference assignments: the form works on the caller's own DataTable
                // and grid objects, not on copies.
                dt_EVA = p_FCP.p_dt_EVA;
                dt_CHG = p_FCP.p_dt_CHG;
                dg_CHG = p_FCP.p_dg_c;
                dt_EVA_Org = p_FCP.p_dt_EVA_Org;
            }
            catch (Exception EX)
            {
                // After an exception the constructor continues, so any table fields not yet
                // assigned stay null.
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, "frmMA5_IO");
            }
            // Software-version permissions apply only outside editor mode.
            if (!Globals.isEditorMode)
            {
                // Runs after the try block, so it is applied even when the block above failed.
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
        }
        /// <summary>
        /// Right-click opens the permission editor for the clicked control. Left-click and other
        /// buttons do nothing.
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        break;
                    case MouseButtons.Right:
                        // The permission editor opens at the cursor only when License_Value is
                        // "5".
                        if (Globals.License_Value == "5")
                        {
                            // The sender is the control that was clicked, so the editor edits the
                            // permissions of that control.
                            frmCtrlPermission CTRLPerm = new frmCtrlPermission((Control)sender, toolTip1);
                            CTRLPerm.Location = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
                            // Modal: the handler waits here until the permission editor closes.
                            CTRLPerm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Same as Form_MouseDown, but for menu items: the editor gets this form and the clicked
        /// ToolStripMenuItem.
        /// </summary>
        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        break;
                    case MouseButtons.Right:
                        // The same license check as in Form_MouseDown gates the editor.
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission CTRLPerm = new frmCtrlPermission((Form)this, (ToolStripMenuItem)sender, toolTip1);
                            CTRLPerm.Location = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
                            CTRLPerm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }


        private void frmMA5_IO_Load(object sender, EventArgs e)
        {
            try
            {
                // isLoading suppresses SelectionChanged and template events while the grid and
                // combos are bound. The first row is then selected and loaded explicitly below.
                isLoading = true;
                // Runs first so that the working table exists and the grid is bound before the
                // template and value combos are filled.
                Fill_dgvMA5();
                // Template combo events raised here are ignored because isLoading is still true.
                LoadTemplates();
                FillComboBoxes();
                // Runs after FillComboBoxes so that the translations apply to the items just
                // bound.
                Globals.FillComboBoxesWithTranslation(this);
                // "-1" is the placeholder entry added by LoadTemplates. The template handler
                // ignores it.
                cmbTemplates.SelectedValue = "-1";
                isLoading = false;
                // DataSource stays null when dt_EVA has no MA5/IO rows. Otherwise the padding in
                // Fill_dgvMA5 guarantees that Rows[0] exists.
                if (dgvMA5.DataSource != null)
                {
                    dgvMA5.Rows[0].Selected = true;
                    // Loads the combos for the first row, because SelectionChanged was suppressed
                    // while the grid was bound.
                    InitializeControls();
                }
                // Enter on the form triggers Save.
                this.AcceptButton = cmdSave;
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        private void LoadTemplates()
        {
            try
            {
                // The template folder sits next to the executable.
                string erg = Application.StartupPath + "\\MA5_IO_Templates";
                if (!Directory.Exists(erg))
                {
                    // Created on first use so that an empty template folder always exists.
                    Directory.CreateDirectory(erg);
                }
                List<Templates> templatesList = new List<Templates>();
                // With an empty folder the combo gets no items at all, not even the placeholder.
                if (Directory.GetFiles(erg).Count() > 0)
                {
                    // The placeholder is listed only when at least one file exists. Its value "-1"
                    // is the one cmbTemplates_SelectedIndexChanged skips.
                    templatesList.Add(new Templates { Name = "<Bitte Template auswählen>", Value = "-1" });
                    // Files appear in the order Directory.GetFiles returns them, after the
                    // placeholder at index 0.
                    foreach (String itm in Directory.GetFiles(erg))
                    {
                        // Shows the file name after the last backslash and keeps the full path as
                        // the value, which File.ReadAllLines later opens.
                        templatesList.Add(new Templates { Name = itm.Substring(itm.LastIndexOf('\\') + 1), Value = itm });
                    }
                    // Binding the list can raise SelectedIndexChanged, which is ignored while
                    // isLoading is true.
                    Globals.SetCMB_Datasource(cmbTemplates, templatesList);
                    // Keeps the placeholder selected so that no template is applied while the form
                    // loads.
                    cmbTemplates.SelectedValue = "-1";
                }

            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Builds the fixed item lists of the eight value combos. Each list type matches the cast
        /// in that combo's SelectedIndexChanged handler.
        /// </summary>
        private void FillComboBoxes()
        {
            // Item values are strings because they are stored in, and compared with, the text
            // cells of the table.
            List<MA5_IO_1> actlist_MA5_IO_1 = new List<MA5_IO_1>(){
                                        new MA5_IO_1 { Name = "I1", Value = "I1" }, new MA5_IO_1 { Name = "I2", Value = "I2" }, new MA5_IO_1 { Name = "I3", Value = "I3" }, new MA5_IO_1 { Name = "I4", Value = "I4" }, new MA5_IO_1 { Name = "O1", Value = "O1" }, new MA5_IO_1 { Name = "O2", Value = "O2" }
                                };
            // Values "I1" to "O2" match the names counted in IO and written by the padding loop.
            Globals.SetCMB_Datasource(cmb_MA5_IO_1, actlist_MA5_IO_1);

            // Function codes "0" to "9" are stored in column 4. "0" is also the padding default.
            List<MA5_IO_2> actlist_MA5_IO_2 = new List<MA5_IO_2>(){
                                        new MA5_IO_2 { Name = "Keine", Value = "0" }, new MA5_IO_2 { Name = "Tür", Value = "1" }, new MA5_IO_2 { Name = "Kasse", Value = "2" }, new MA5_IO_2 { Name = "Service", Value = "3" }, new MA5_IO_2 { Name = "Befüllung", Value = "4" }, new MA5_IO_2 { Name = "Probeverkäufe", Value = "5" }, new MA5_IO_2 { Name = "Freiverkäufe", Value = "6" }, new MA5_IO_2 { Name = "Schwellwertsensor", Value = "7" }, new MA5_IO_2 { Name = "Produktfreigabe", Value = "8" }, new MA5_IO_2 { Name = "Umbuchung", Value = "9" }
                                };
            Globals.SetCMB_Datasource(cmb_MA5_IO_2, actlist_MA5_IO_2);

            // Lists 3, 4 and 5 are identical: all three reporting action slots share codes 0 to
            // 20.
            List<MA5_IO_3> actlist_MA5_IO_3 = new List<MA5_IO_3>(){
                                        new MA5_IO_3 { Name = "Keine", Value = "0" }, new MA5_IO_3 { Name = "Tür auf", Value = "1" }, new MA5_IO_3 { Name = "Kasse auf", Value = "2" }, new MA5_IO_3 { Name = "Befüllung", Value = "3" }, new MA5_IO_3 { Name = "EVA Liste 1", Value = "4" }, new MA5_IO_3 { Name = "Tubeninventur", Value = "5" }, new MA5_IO_3 { Name = "Tür zu", Value = "6" }, new MA5_IO_3 { Name = "Kasse zu", Value = "7" }, new MA5_IO_3 { Name = "EVA Liste 50", Value = "8" }, new MA5_IO_3 { Name = "Probeverkauf an", Value = "9" }, new MA5_IO_3 { Name = "Probeverkauf aus", Value = "10" }, new MA5_IO_3 { Name = "Freiverkauf an", Value = "11" }, new MA5_IO_3 { Name = "Freiverkauf aus", Value = "12" }, new MA5_IO_3 { Name = "Schwellwert überschritten", Value = "13" }, new MA5_IO_3 { Name = "Schwellwert unterschritten", Value = "14" }, new MA5_IO_3 { Name = "Freigabe an", Value = "15" }, new MA5_IO_3 { Name = "Freigabe aus", Value = "16" }, new MA5_IO_3 { Name = "Umbuchung #1", Value = "17" }, new MA5_IO_3 { Name = "Umbuchung #2", Value = "18" }, new MA5_IO_3 { Name = "Umbuchung #3", Value = "19" }, new MA5_IO_3 { Name = "Vend Meldung", Value = "20" }
                                };
            // Bound to column 5. SelectedValue "0" selects the first entry.
            Globals.SetCMB_Datasource(cmb_MA5_IO_3, actlist_MA5_IO_3);

            List<MA5_IO_4> actlist_MA5_IO_4 = new List<MA5_IO_4>(){
                                        new MA5_IO_4 { Name = "Keine", Value = "0" }, new MA5_IO_4 { Name = "Tür auf", Value = "1" }, new MA5_IO_4 { Name = "Kasse auf", Value = "2" }, new MA5_IO_4 { Name = "Befüllung", Value = "3" }, new MA5_IO_4 { Name = "EVA Liste 1", Value = "4" }, new MA5_IO_4 { Name = "Tubeninventur", Value = "5" }, new MA5_IO_4 { Name = "Tür zu", Value = "6" }, new MA5_IO_4 { Name = "Kasse zu", Value = "7" }, new MA5_IO_4 { Name = "EVA Liste 50", Value = "8" }, new MA5_IO_4 { Name = "Probeverkauf an", Value = "9" }, new MA5_IO_4 { Name = "Probeverkauf aus", Value = "10" }, new MA5_IO_4 { Name = "Freiverkauf an", Value = "11" }, new MA5_IO_4 { Name = "Freiverkauf aus", Value = "12" }, new MA5_IO_4 { Name = "Schwellwert überschritten", Value = "13" }, new MA5_IO_4 { Name = "Schwellwert unterschritten", Value = "14" }, new MA5_IO_4 { Name = "Freigabe an", Value = "15" }, new MA5_IO_4 { Name = "Freigabe aus", Value = "16" }, new MA5_IO_4 { Name = "Umbuchung #1", Value = "17" }, new MA5_IO_4 { Name = "Umbuchung #2", Value = "18" }, new MA5_IO_4 { Name = "Umbuchung #3", Value = "19" }, new MA5_IO_4 { Name = "Vend Meldung", Value = "20" }
                                };
            // Bound to column 6. It has the same codes as the combos for columns 5 and 7.
            Globals.SetCMB_Datasource(cmb_MA5_IO_4, actlist_MA5_IO_4);

            List<MA5_IO_5> actlist_MA5_IO_5 = new List<MA5_IO_5>(){
                                        new MA5_IO_5 { Name = "Keine", Value = "0" }, new MA5_IO_5 { Name = "Tür auf", Value = "1" }, new MA5_IO_5 { Name = "Kasse auf", Value = "2" }, new MA5_IO_5 { Name = "Befüllung", Value = "3" }, new MA5_IO_5 { Name = "EVA Liste 1", Value = "4" }, new MA5_IO_5 { Name = "Tubeninventur", Value = "5" }, new MA5_IO_5 { Name = "Tür zu", Value = "6" }, new MA5_IO_5 { Name = "Kasse zu", Value = "7" }, new MA5_IO_5 { Name = "EVA Liste 50", Value = "8" }, new MA5_IO_5 { Name = "Probeverkauf an", Value = "9" }, new MA5_IO_5 { Name = "Probeverkauf aus", Value = "10" }, new MA5_IO_5 { Name = "Freiverkauf an", Value = "11" }, new MA5_IO_5 { Name = "Freiverkauf aus", Value = "12" }, new MA5_IO_5 { Name = "Schwellwert überschritten", Value = "13" }, new MA5_IO_5 { Name = "Schwellwert unterschritten", Value = "14" }, new MA5_IO_5 { Name = "Freigabe an", Value = "15" }, new MA5_IO_5 { Name = "Freigabe aus", Value = "16" }, new MA5_IO_5 { Name = "Umbuchung #1", Value = "17" }, new MA5_IO_5 { Name = "Umbuchung #2", Value = "18" }, new MA5_IO_5 { Name = "Umbuchung #3", Value = "19" }, new MA5_IO_5 { Name = "Vend Meldung", Value = "20" }
                                };
            // Bound to column 7. It has the same codes as the combos for columns 5 and 6.
            Globals.SetCMB_Datasource(cmb_MA5_IO_5, actlist_MA5_IO_5);

            // Mode codes 0 to 3 combine with or without a start message and a LOW or HIGH level.
            List<MA5_IO_6> actlist_MA5_IO_6 = new List<MA5_IO_6>(){
                                        new MA5_IO_6 { Name = "mit Start Meldung. Pegel LOW", Value = "0" }, new MA5_IO_6 { Name = "mit Start Meldung. Pegel HIGH", Value = "1" }, new MA5_IO_6 { Name = "ohne Start Meldung. Pegel LOW", Value = "2" }, new MA5_IO_6 { Name = "ohne Start Meldung. Pegel HIGH", Value = "3" }
                                };
            // Bound to column 8. The padding default "0" selects the first mode entry.
            Globals.SetCMB_Datasource(cmb_MA5_IO_6, actlist_MA5_IO_6);

            // Debounce codes 0 to 3 stand for 500 ms, 1 s, 2 s and 3 s.
            List<MA5_IO_7> actlist_MA5_IO_7 = new List<MA5_IO_7>(){
                                        new MA5_IO_7 { Name = "500 ms", Value = "0" }, new MA5_IO_7 { Name = "1 sec", Value = "1" }, new MA5_IO_7 { Name = "2 sec", Value = "2" }, new MA5_IO_7 { Name = "3 sec", Value = "3" }
                                };
            // Bound to column 9. The padding default "0" selects "500 ms".
            Globals.SetCMB_Datasource(cmb_MA5_IO_7, actlist_MA5_IO_7);

            // Only code "0" is offered; this combo and its label are hidden in the designer.
            List<MA5_IO_8> actlist_MA5_IO_8 = new List<MA5_IO_8>(){
                                        new MA5_IO_8 { Name = "", Value = "0" }
                                };
            // Bound to column 10, whose padding default is also "0".
            Globals.SetCMB_Datasource(cmb_MA5_IO_8, actlist_MA5_IO_8);

            // Runs after every data source is set so that the translations apply to the bound
            // items.
            Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);
            // Writes out the list that the previous call filled for this form.
            Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);

        }
        /// <summary>
        /// Reads the ROW_ID of the current grid row, finds that row in the working table and loads
        /// its columns 3 to 10 into the eight combos in order, recording each value in a new
        /// InitialValues.
        /// </summary>
        private void InitializeControls()
        {
            try
            {
                DataRow[] rows;
                string val = "";
                // Cells[0] holds ROW_ID, which identifies the row in dt_MA5_IO.
                int slave = (int)dgvMA5.CurrentRow.Cells[0].Value;
                // Before the first load, the lookup falls back to the shared table itself.
                if (dt_MA5_IO == null)
                    dt_MA5_IO = dt_EVA;
                // The filter is built from the integer key. With ROW_ID 7 it reads "ROW_ID = 7".
                rows = dt_MA5_IO.Select("ROW_ID = " + slave.ToString());
                DataRow row = rows[0];
                val = "";
                iniVal = null;
                // Each SelectedValue below is set while the matching iniVal field is still null,
                // so the combo's SelectedIndexChanged handler skips its write-back; the field is
                // filled only afterwards. Assigning iniVal first would send every loaded value
                // back through set_MA5_IO_x and HandleChanges.
                iniVal = new InitialValues();
                if (rows.Count() > 0)
                {
                    // Columns 3 to 10 of the row map, in order, to combos 1 to 8. ToString turns
                    // DBNull into an empty string.
                    val = row.ItemArray[3].ToString();
                    // A value that is not in the combo's list (for example an empty string from
                    // DBNull) leaves the combo without a matching item.
                    cmb_MA5_IO_1.SelectedValue = val;
                    iniVal.MA5_IO_1 = val;

                }
                else
                {
                    cmb_MA5_IO_1.SelectedIndex = -1;
                }
                val = "";
                if (rows.Count() > 0)
                {
                    val = row.ItemArray[4].ToString();
                    cmb_MA5_IO_2.SelectedValue = val;
                    iniVal.MA5_IO_2 = val;
                }
                else
                {
                    cmb_MA5_IO_2.SelectedIndex = -1;
                }
                val = "";
                if (rows.Count() > 0)
                {
                    val = row.ItemArray[5].ToString();
                    cmb_MA5_IO_3.SelectedValue = val;
                    iniVal.MA5_IO_3 = val;
                }
                else
                {
                    cmb_MA5_IO_3.SelectedIndex = -1;
                }
                val = "";
                if (rows.Count() > 0)
                {
                    val = row.ItemArray[6].ToString();
                    cmb_MA5_IO_4.SelectedValue = val;
                    iniVal.MA5_IO_4 = val;
                }
                else
                {
                    cmb_MA5_IO_4.SelectedIndex = -1;
                }
                val = "";
                if (rows.Count() > 0)
                {
                    val = row.ItemArray[7].ToString();
                    cmb_MA5_IO_5.SelectedValue = val;
                    iniVal.MA5_IO_5 = val;
                }
                else
                {
                    cmb_MA5_IO_5.SelectedIndex = -1;
                }
                val = "";
                if (rows.Count() > 0)
                {
                    val = row.ItemArray[8].ToString();
                    cmb_MA5_IO_6.SelectedValue = val;
                    iniVal.MA5_IO_6 = val;
                }
                else
                {
                    cmb_MA5_IO_6.SelectedIndex = -1;
                }
                val = "";
                if (rows.Count() > 0)
                {
                    val = row.ItemArray[9].ToString();
                    cmb_MA5_IO_7.SelectedValue = val;
                    iniVal.MA5_IO_7 = val;
                }
                else
                {
                    cmb_MA5_IO_7.SelectedIndex = -1;
                }
                val = "";
                if (rows.Count() > 0)
                {
                    val = row.ItemArray[10].ToString();
                    cmb_MA5_IO_8.SelectedValue = val;
                    iniVal.MA5_IO_8 = val;
                }
                else
                {
                    cmb_MA5_IO_8.SelectedIndex = -1;
                }
            }
            catch(Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                // Unlike the other handlers, this one logs and then shows a plain message box
                // rather than Globals.GetErrorMessageBox.
                MessageBox.Show("hier stimmt was nicht  " + ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the working table from dt_EVA, pads it to 10 rows by adding new rows to both
        /// tables, rebinds the grid and sets the visible columns and headers.
        /// </summary>
        private void Fill_dgvMA5()
        {
            try
            {
                bolHandleChanges = true;
                // Leaves dt_MA5_IO null when dt_EVA has no MA5/IO rows, in which case no padding
                // happens and the grid is bound to null.
                fillMA5_IO_Values_DataTables();
                if (dt_MA5_IO != null)
                {
                    // The table is padded to 10 rows. With 7 rows NoOfIO is 3 and three default
                    // rows are added. With exactly 10 nothing happens, and with more than 10
                    // NoOfIO is negative, so the loop adds nothing.
                    if (dt_MA5_IO.Rows.Count != 10)
                    {
                        // Counts how many rows already use each channel. The loop below picks the
                        // first of I4, I3, I2, I1 whose count is under 3.
                        foreach (DataRow row in dt_MA5_IO.Rows)
                        {

                            // Column 3 holds the channel name. The counts show which inputs
                            // already have three rows.
                            switch (row.ItemArray[3].ToString())
                            {
                                case "I1":
                                    IOS.I1++;
                                    break;
                                case "I2":
                                    IOS.I2++;
                                    break;
                                case "I3":
                                    IOS.I3++;
                                    break;
                                case "I4":
                                    IOS.I4++;
                                    break;
                                case "O1":
                                    IOS.O1++;
                                    break;
                                case "O2":
                                    IOS.O2++;
                                    break;
                            }
                        }
                        int NoOfIO = 10 - dt_MA5_IO.Rows.Count;
                        bool bolwrote = false;
                        for (int i = 0; i < NoOfIO; i++)
                        {

                            // Created from dt_EVA so that the row has the shared table's columns.
                            // Column 0 is not set here and comes from dt_EVA's own schema.
                            DataRow dr = dt_EVA.NewRow();
                            // Example: with counts I4 = 3 and I3 = 1, the next row gets "I3" and
                            // I3 becomes 2. If all four input counts are 3 or more, no branch runs
                            // and column 3 keeps its default.
                            if (IOS.I4 < 3)
                            {
                                dr[3] = "I4";
                                IOS.I4++;
                            }
                            else if (IOS.I3 < 3)
                            {
                                dr[3] = "I3";
                                IOS.I3++;
                            }
                            else if (IOS.I2 < 3)
                            {
                                dr[3] = "I2";
                                IOS.I2++;
                            }
                            else if (IOS.I1 < 3)
                            {
                                dr[3] = "I1";
                                IOS.I1++;
                            }
                            // "MA5" and "IO" in columns 1 and 2 make the new row pass the filter
                            // in fillMA5_IO_Values_DataTables. Every other field defaults to code
                            // "0".
                            dr[1] = "MA5";
                            dr[2] = "IO";
                            dr[4] = "0";
                            dr[5] = "0";
                            dr[6] = "0";
                            dr[7] = "0";
                            dr[8] = "0";
                            dr[9] = "0";
                            dr[10] = "0";
                            // The row goes into dt_EVA, the shared table, as well as into the
                            // working copy. The reload below then rebuilds dt_MA5_IO from dt_EVA,
                            // so both agree.
                            dt_EVA.Rows.Add(dr);
                            // ImportRow adds a copy to the working table. The reload that follows
                            // replaces that table anyway.
                            dt_MA5_IO.ImportRow(dr);
                            bolwrote = true;
                        }    
                        // The reload runs only when rows were added, so an already full table
                        // keeps its current working copy.
                        if (bolwrote)
                            fillMA5_IO_Values_DataTables();
                            
                    }
                }
                // Setting null first forces a rebind and raises DataSourceChanged even when the
                // same table instance is assigned again.
                dgvMA5.DataSource = null;
                // Raises DataSourceChanged, which sets the default headers and translations before
                // the overrides below.
                dgvMA5.DataSource = dt_MA5_IO;

                if (dgvMA5.DataSource != null)
                {
                    bolHandleChanges = true;
                    // Column 0 (ROW_ID) stays visible, while columns 10 to 18 are hidden when the
                    // table has them.
                    dgvMA5.Columns[0].Visible = true;
                    // Column 10 is hidden here even though its header is set to "Erweiterung"
                    // further down.
                    if (dgvMA5.ColumnCount >= 11) dgvMA5.Columns[10].Visible = false;
                    if (dgvMA5.ColumnCount >= 12) dgvMA5.Columns[11].Visible = false;
                    if (dgvMA5.ColumnCount >= 13) dgvMA5.Columns[12].Visible = false;
                    if (dgvMA5.ColumnCount >= 14) dgvMA5.Columns[13].Visible = false;
                    if (dgvMA5.ColumnCount >= 15) dgvMA5.Columns[14].Visible = false;
                    if (dgvMA5.ColumnCount >= 16) dgvMA5.Columns[15].Visible = false;
                    if (dgvMA5.ColumnCount >= 17) dgvMA5.Columns[16].Visible = false;
                    if (dgvMA5.ColumnCount >= 18) dgvMA5.Columns[17].Visible = false;
                    if (dgvMA5.ColumnCount >= 19) dgvMA5.Columns[18].Visible = false;
                    // These overwrite the headers SetHeaderText already set from
                    // DataSourceChanged.
                    dgvMA5.Columns[3].HeaderText = "Input/Output";
                    dgvMA5.Columns[4].HeaderText = "Funktion";
                    dgvMA5.Columns[5].HeaderText = "Melde Aktion 1";
                    dgvMA5.Columns[6].HeaderText = "Melde Aktion 2";
                    dgvMA5.Columns[7].HeaderText = "Melde Aktion 3";
                    dgvMA5.Columns[8].HeaderText = "Mode";
                    dgvMA5.Columns[9].HeaderText = "Anti Prall";
                    dgvMA5.Columns[10].HeaderText = "Erweiterung";
                }
                // Left true on exit, whatever path the method took.
                bolHandleChanges = true;
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        private void fillMA5_IO_Values_DataTables()
        {
            try
            {
                // Cleared first so that dt_MA5_IO stays null when no MA5/IO rows exist; callers
                // test for null rather than for an empty table.
                dt_MA5_IO = null;
                // Rows are sorted by the text of Column3, so channels group in the order I1, I2,
                // I3, I4, O1, O2.
                DataRow[] MA5_IO_Row = dt_EVA.Select("Column1 = 'MA5'and Column2 = 'IO'", "Column3 ASC");
                // CopyToDataTable throws on an empty sequence, hence the count check. The result
                // is a separate table, so edits made through the combos stay in dt_MA5_IO until
                // cmdSave_Click copies them back into dt_EVA.
                if (MA5_IO_Row.Count() > 0)
                    dt_MA5_IO = MA5_IO_Row.CopyToDataTable();
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Reloads the combos and the change list for the newly selected row, then highlights that
        /// row in the change grid if it has pending changes.
        /// </summary>
        private void dgvMA5_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isLoading)
                {
                    // The combos are reloaded for the new row before the change list is rebuilt.
                    // Then the matching change row, if any, is highlighted.
                    InitializeControls();
                    GetChanges();
                    if (dgv_Changes.Rows.Count > 0)
                    {
                        // Compared as text, because the change grid is a separate table built from
                        // dt_EVA.
                        string aS = dgvMA5.CurrentRow.Cells[0].Value.ToString();
                        foreach (DataGridViewRow row in dgv_Changes.Rows)
                        {
                            // Each matching row is selected and made current. dgv_Changes has
                            // MultiSelect off, so only one selection remains.
                            if (row.Cells["Row_ID"].Value.ToString() == aS)
                            {
                                dgv_Changes.Rows[row.Index].Selected = true;
                                dgv_Changes.CurrentCell = dgv_Changes.Rows[row.Index].Cells["Row_ID"];
                            }
                        }
                    }
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Applies the chosen template file. The placeholder "-1" and events during loading are
        /// ignored.
        /// </summary>
        private void cmbTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isLoading)
                {
                    if (cmbTemplates.SelectedValue.ToString() != "-1")
                    {

                        // Both grids are unbound first, so their DataSourceChanged handlers run
                        // with no columns while the tables are rebuilt.
                        dgvMA5.DataSource = null;
                        dgv_Changes.DataSource = null;
                        // Chooses between filling an empty shared table and replacing its existing
                        // MA5/IO rows.
                        if (dt_EVA == null || dt_EVA.Rows.Count == 0)
                        {
                            // Template files hold one row per line, with fields separated by '*'.
                            string[] arrayLines = File.ReadAllLines(cmbTemplates.SelectedValue.ToString());
                            int NumberOfCols = dtc.GetNumberOfCols(arrayLines);
                            // dt_EVA is empty here, so the template rows are only appended.
                            FillDataTable(arrayLines, NumberOfCols, true);
                            // Fill_dgvMA5 below rebuilds dt_MA5_IO from dt_EVA with the MA5/IO
                            // filter.
                            dt_MA5_IO = dt_EVA;
                            // Selection and template events raised while rebinding are ignored
                            // until isLoading is cleared. Resetting the template combo to "-1"
                            // inside this window does not re-enter this handler.
                            isLoading = true;
                            Fill_dgvMA5();
                            // The value combos are rebuilt only in this branch, where the table
                            // started empty.
                            FillComboBoxes();
                            Globals.FillComboBoxesWithTranslation(this);
                            cmbTemplates.SelectedValue = "-1";
                            isLoading = false;
                            if (dgvMA5.DataSource != null)
                            {
                                dgvMA5.Rows[0].Selected = true;
                                InitializeControls();
                            }
                            dgv_Changes.DataSource = null;
                            // Recomputes the pending changes from the rebuilt working table.
                            dt_CHG = dt_MA5_IO.GetChanges();
                        }
                        else
                        {
                            string[] arrayLines = File.ReadAllLines(cmbTemplates.SelectedValue.ToString());
                            int NumberOfCols = dtc.GetNumberOfCols(arrayLines);
                            // append = false removes the existing MA5/IO rows from dt_EVA before
                            // the template rows are added, so the template replaces them.
                            FillDataTable(arrayLines, NumberOfCols, false);
                            isLoading = true;
                            Fill_dgvMA5();
                            // Cleared before the first row is loaded, so the combo handlers can
                            // write back again once iniVal is filled.
                            isLoading = false;
                            if (dgvMA5.DataSource != null)
                            {
                                dgvMA5.Rows[0].Selected = true;
                                InitializeControls();
                            }
                            dgv_Changes.DataSource = null;
                            // Same as in the other branch: the pending changes now reflect the
                            // template rows.
                            dt_CHG = dt_MA5_IO.GetChanges();
                        }
                    }
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Adds one dt_EVA row per template line. When append is false, it first removes the
        /// existing MA5/IO rows.
        /// </summary>
        private void FillDataTable(string[] RowContentString, int NumberOfCols, bool append = true)
        {
            try
            {
                if (!append)
                {
                    // The same MA5/IO filter as in fillMA5_IO_Values_DataTables, so exactly the
                    // rows shown by this form are replaced.
                    DataRow[] rows = dt_EVA.Select("Column1 = 'MA5'and Column2 = 'IO'", "Column3 ASC");
                    foreach (DataRow row in rows)
                    {
                        // Rows.Remove takes the rows out of the collection entirely rather than
                        // marking them Deleted.
                        dt_EVA.Rows.Remove(row);
                    }
                }
                foreach (String itm in RowContentString)
                {
                    DataRow dr = dt_EVA.NewRow();
                    string[] sa = new string[NumberOfCols];
                    // Split returns a fresh array, and its length sets how many columns are
                    // filled. An empty line gives one empty field, so only column 1 is set to "".
                    sa = itm.Split('*');
                    // Field k of a line goes to column k, starting at 1; column 0 (ROW_ID) is not
                    // taken from the file. A line such as "MA5*IO*I1*..." fills columns 1, 2, 3
                    // and onward in order.
                    int k = 1;
                    foreach (string s in sa)
                    {
                        // A line with more fields than the table has columns throws here. The
                        // catch reports it, and lines added before it stay in dt_EVA.
                        dr[k] = s;
                        k++;
                    }
                    // Rows are added to dt_EVA one line at a time, so a failure leaves the lines
                    // processed so far in the table.
                    dt_EVA.Rows.Add(dr);
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Writes the selected channel name into column 3 of the current row.
        /// </summary>
        private void cmb_MA5_IO_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no data source, for example while a
                // template is being applied.
                if (dgvMA5.CurrentRow != null)
                {
                    // iniVal fields are null until InitializeControls has read the current row. A
                    // null SelectedItem means SelectedIndex is -1. In either case nothing is
                    // written.
                    if (iniVal.MA5_IO_1 != null && cmb_MA5_IO_1.SelectedItem != null)
                        set_MA5_IO_1((((MA5_IO_1)cmb_MA5_IO_1.SelectedItem).Value).ToString());
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Same gate as for cmb_MA5_IO_1, here for the function code in column 4.
        /// </summary>
        private void cmb_MA5_IO_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvMA5.CurrentRow != null)
                {
                    if (iniVal.MA5_IO_2 != null && cmb_MA5_IO_2.SelectedItem != null)
                        set_MA5_IO_2((((MA5_IO_2)cmb_MA5_IO_2.SelectedItem).Value).ToString());
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Same gate, for the first reporting action in column 5.
        /// </summary>
        private void cmb_MA5_IO_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvMA5.CurrentRow != null)
                {
                    if (iniVal.MA5_IO_3 != null && cmb_MA5_IO_3.SelectedItem != null)
                        set_MA5_IO_3((((MA5_IO_3)cmb_MA5_IO_3.SelectedItem).Value).ToString());
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Same gate, for the second reporting action in column 6.
        /// </summary>
        private void cmb_MA5_IO_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvMA5.CurrentRow != null)
                {
                    if (iniVal.MA5_IO_4 != null && cmb_MA5_IO_4.SelectedItem != null)
                        set_MA5_IO_4((((MA5_IO_4)cmb_MA5_IO_4.SelectedItem).Value).ToString());
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Same gate, for the third reporting action in column 7.
        /// </summary>
        private void cmb_MA5_IO_5_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvMA5.CurrentRow != null)
                {
                    if (iniVal.MA5_IO_5 != null && cmb_MA5_IO_5.SelectedItem != null)
                        set_MA5_IO_5((((MA5_IO_5)cmb_MA5_IO_5.SelectedItem).Value).ToString());
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Same gate, for the mode code in column 8.
        /// </summary>
        private void cmb_MA5_IO_6_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvMA5.CurrentRow != null)
                {
                    if (iniVal.MA5_IO_6 != null && cmb_MA5_IO_6.SelectedItem != null)
                        set_MA5_IO_6((((MA5_IO_6)cmb_MA5_IO_6.SelectedItem).Value).ToString());
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Same gate, for the debounce code in column 9. Here the CurrentRow check sits outside the
        /// try, and errors go to the message box without a log entry.
        /// </summary>
        private void cmb_MA5_IO_7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvMA5.CurrentRow != null)
            {
                try
                {
                    if (iniVal.MA5_IO_7 != null && cmb_MA5_IO_7.SelectedItem != null)
                        set_MA5_IO_7((((MA5_IO_7)cmb_MA5_IO_7.SelectedItem).Value).ToString());
                }
                catch (Exception EX)
                {
                    Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                }
            }
        }
        /// <summary>
        /// Same gate, for column 10.
        /// </summary>
        private void cmb_MA5_IO_8_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvMA5.CurrentRow != null)
                {
                    if (iniVal.MA5_IO_8 != null && cmb_MA5_IO_8.SelectedItem != null)
                        set_MA5_IO_8((((MA5_IO_8)cmb_MA5_IO_8.SelectedItem).Value).ToString());
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Writes the value into column 3 of the working row whose ROW_ID matches the current grid
        /// row, then reports the change.
        /// </summary>
        private void set_MA5_IO_1(String value)
        {
            try
            {
                DataRow[] rows;
                DataRow row;
                // The key is converted to int and back to text, so a cell holding 7 gives the
                // filter "ROW_ID = '7'".
                rows = dt_MA5_IO.Select("ROW_ID = '" + (Convert.ToInt32(dgvMA5.CurrentRow.Cells[0].Value)).ToString() + "'");
                row = rows[0];
                // Column 3 holds the channel name. Columns 4 to 10 are written by set_MA5_IO_2 to
                // set_MA5_IO_8 in the same order as the combos.
                row[3] = value;
                if (bolHandleChanges)
                    HandleChanges(row, row[3, DataRowVersion.Original].ToString(), value);
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Writes column 4 and reports the change. It does nothing when no working row has the
        /// current ROW_ID.
        /// </summary>
        private void set_MA5_IO_2(String value)
        {
            try
            {
                DataRow[] rows;
                DataRow row;
                rows = dt_MA5_IO.Select("ROW_ID = '" + (Convert.ToInt32(dgvMA5.CurrentRow.Cells[0].Value)).ToString() + "'");
                if (rows.Count() > 0)
                {
                    row = rows[0];
                    row[4] = value;
                    if (bolHandleChanges)
                        HandleChanges(row, row[4, DataRowVersion.Original].ToString(), value);
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Writes column 5 only when exactly one working row matches the current ROW_ID.
        /// </summary>
        private void set_MA5_IO_3(String value)
        {
            try
            {
                DataRow[] rows;
                DataRow row;
                rows = dt_MA5_IO.Select("ROW_ID = '" + (Convert.ToInt32(dgvMA5.CurrentRow.Cells[0].Value)).ToString() + "'");
                if (rows.Count() == 1)
                {
                    row = rows[0];
                    row[5] = value;
                    if (bolHandleChanges)
                        HandleChanges(row, row[5, DataRowVersion.Original].ToString(), value);
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Writes column 6 and reports the change. It does nothing when no working row matches.
        /// </summary>
        private void set_MA5_IO_4(String value)
        {
            try
            {
                DataRow[] rows;
                DataRow row;
                rows = dt_MA5_IO.Select("ROW_ID = '" + (Convert.ToInt32(dgvMA5.CurrentRow.Cells[0].Value)).ToString() + "'");
                if (rows.Count() > 0)
                {
                    row = rows[0];
                    row[6] = value;
                    if (bolHandleChanges)
                        HandleChanges(row, row[6, DataRowVersion.Original].ToString(), value);
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Writes column 7 and reports the change. It does nothing when no working row matches.
        /// </summary>
        private void set_MA5_IO_5(String value)
        {
            try
            {
                DataRow[] rows;
                DataRow row;
                rows = dt_MA5_IO.Select("ROW_ID = '" + (Convert.ToInt32(dgvMA5.CurrentRow.Cells[0].Value)).ToString() + "'");
                if (rows.Count() > 0)
                {
                    row = rows[0];
                    row[7] = value;
                    if (bolHandleChanges)
                        HandleChanges(row, row[7, DataRowVersion.Original].ToString(), value);
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Writes column 8 and reports the change. It does nothing when no working row matches.
        /// </summary>
        private void set_MA5_IO_6(String value)
        {
            try
            {
                DataRow[] rows;
                DataRow row;
                rows = dt_MA5_IO.Select("ROW_ID = '" + (Convert.ToInt32(dgvMA5.CurrentRow.Cells[0].Value)).ToString() + "'");
                if (rows.Count() > 0)
                {
                    row = rows[0];
                    row[8] = value;
                    if (bolHandleChanges)
                        HandleChanges(row, row[8, DataRowVersion.Original].ToString(), value);
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Writes column 9 and reports the change. It does nothing when no working row matches.
        /// </summary>
        private void set_MA5_IO_7(String value)
        {
            try
            {
                DataRow[] rows;
                DataRow row;
                rows = dt_MA5_IO.Select("ROW_ID = '" + (Convert.ToInt32(dgvMA5.CurrentRow.Cells[0].Value)).ToString() + "'");
                if (rows.Count() > 0)
                {
                    row = rows[0];
                    row[9] = value;
                    if (bolHandleChanges)
                        HandleChanges(row, row[9, DataRowVersion.Original].ToString(), value);
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Writes column 10 and reports the change. It does nothing when no working row matches.
        /// </summary>
        private void set_MA5_IO_8(String value)
        {
            try
            {
                DataRow[] rows;
                DataRow row;
                rows = dt_MA5_IO.Select("ROW_ID = '" + (Convert.ToInt32(dgvMA5.CurrentRow.Cells[0].Value)).ToString() + "'");
                if (rows.Count() > 0)
                {
                    row = rows[0];
                    row[10] = value;
                    if (bolHandleChanges)
                        HandleChanges(row, row[10, DataRowVersion.Original].ToString(), value);
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        #region Change Control
        /// <summary>
        /// Called after each combo write. It may revert the row, refreshes the change grid and
        /// rebinds the caller's grid to the current pending changes.
        /// </summary>
        private void HandleChanges(DataRow row, string initialVal, string value)
        {
            try
            {
                // A value set back to its original may leave the row with no changes at all.
                // CheckChanges then reverts it, so it drops out of GetChanges.
                if (initialVal == value)
                {
                    CheckChanges(row);
                }
                // Refreshes dgv_Changes. It also sets dt_CHG to dt_EVA rows, which the next line
                // replaces.
                GetChanges();
                // GetChanges returns null when no row is modified, so the caller's grid is then
                // cleared.
                dt_CHG = dt_MA5_IO.GetChanges();
                // The caller's grid gets the working-table changes, not the dt_EVA rows shown in
                // dgv_Changes.
                dg_CHG.DataSource = dt_CHG;
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Binds dgv_Changes to the dt_EVA rows whose ROW_IDs have pending changes in the working
        /// table, or clears it when there are none.
        /// </summary>
        private void GetChanges()
        {
            try
            {
                // DataTable.GetChanges returns a copy of the changed rows, or null when none are
                // changed.
                dt_CHG = dt_MA5_IO.GetChanges();
                if (dt_CHG == null)
                {
                    dgv_Changes.DataSource = null;
                }
                else
                {
                    // Builds a comma list of ROW_IDs from the changed rows. Rows 3 and 7 give
                    // "3,7," and, once the last comma is trimmed, the filter "ROW_ID IN (3,7)".
                    string inClause = "";
                    foreach (DataRow dr in dt_CHG.Rows)
                    {
                        inClause = inClause + dr[0].ToString() + ",";
                    }
                    inClause = inClause.Substring(0, inClause.Length - 1);
                    // Rows are read from dt_EVA by ROW_ID, so this grid shows the values held in
                    // dt_EVA for the changed rows.
                    DataRow[] rows = dt_EVA.Select("ROW_ID IN (" + inClause + ")");
                    dt_CHG = null;
                    // Throws if none of the ROW_IDs exist in dt_EVA, because CopyToDataTable
                    // rejects an empty sequence. The catch then reports it.
                    dt_CHG = rows.CopyToDataTable();
                    dgv_Changes.DataSource = dt_CHG;
                    // Hides columns 10 to 18 as in Fill_dgvMA5, then restores the headers of
                    // columns 3 to 10.
                    if (dgv_Changes.ColumnCount >= 11) dgv_Changes.Columns[10].Visible = false;
                    if (dgv_Changes.ColumnCount >= 12) dgv_Changes.Columns[11].Visible = false;
                    if (dgv_Changes.ColumnCount >= 13) dgv_Changes.Columns[12].Visible = false;
                    if (dgv_Changes.ColumnCount >= 14) dgv_Changes.Columns[13].Visible = false;
                    if (dgv_Changes.ColumnCount >= 15) dgv_Changes.Columns[14].Visible = false;
                    if (dgv_Changes.ColumnCount >= 16) dgv_Changes.Columns[15].Visible = false;
                    if (dgv_Changes.ColumnCount >= 17) dgv_Changes.Columns[16].Visible = false;
                    if (dgv_Changes.ColumnCount >= 18) dgv_Changes.Columns[17].Visible = false;
                    if (dgv_Changes.ColumnCount >= 19) dgv_Changes.Columns[18].Visible = false;
                    dgv_Changes.Columns[3].HeaderText = "Input/Output";
                    dgv_Changes.Columns[4].HeaderText = "Funktion";
                    dgv_Changes.Columns[5].HeaderText = "Melde Aktion 1";
                    dgv_Changes.Columns[6].HeaderText = "Melde Aktion 2";
                    dgv_Changes.Columns[7].HeaderText = "Melde Aktion 3";
                    dgv_Changes.Columns[8].HeaderText = "Mode";
                    dgv_Changes.Columns[9].HeaderText = "Anti Prall";
                    dgv_Changes.Columns[10].HeaderText = "Erweiterung";
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Reverts the row when no column differs from its Original value, so a value that was set
        /// back leaves no pending change.
        /// </summary>
        private void CheckChanges(DataRow row)
        {
            try
            {
                bool bolHasChanges = false;
                // Every column is compared as a string, so DBNull and an empty string count as
                // equal. A single differing column keeps the row marked as changed.
                for (int i = 0; i < row.ItemArray.Length; i++)
                {
                    // Both versions are read for every column, so the row must have an Original
                    // version.
                    if (row[i, DataRowVersion.Original].ToString() != row[i, DataRowVersion.Current].ToString())
                    {
                        bolHasChanges = true;
                    }
                }
                if (!bolHasChanges)
                {
                    // RejectChanges returns the row to its Original values and Unchanged state.
                    row.RejectChanges();
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        /// <summary>
        /// Saves the pending edits: accepts them in the working table, copies every working row
        /// into dt_EVA by ROW_ID and rebuilds the view.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                // dt_CHG is null when nothing has changed since the last save, and then the click
                // does nothing.
                if (dt_CHG != null)
                {
                    // Commits any open grid edit before the rows are accepted.
                    dgvMA5.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    // isLoading keeps the grid's SelectionChanged handler from re-reading the rows
                    // while they are accepted.
                    isLoading = true;
                    // After AcceptChanges the Current values become Original, so later edits are
                    // measured against the saved state and GetChanges returns null.
                    dt_MA5_IO.AcceptChanges();
                    isLoading = false;
                    DataRow[] MA5_IO_Row = dt_EVA.Select("Column1 = 'MA5'and Column2 = 'IO'", "Column3 ASC");
                    // Copies each working row back to the dt_EVA row with the same ROW_ID,
                    // compared as text. The inner loop scans all of dt_EVA for every working row.
                    foreach (DataRow NewRow in dt_MA5_IO.Rows)
                    {
                        for (int i = 0; i < dt_EVA.Rows.Count; i++)
                        {
                            if (NewRow[0].ToString() == dt_EVA.Rows[i].ItemArray[0].ToString())
                            {
                                // Assigning ItemArray replaces all values of the matching dt_EVA
                                // row at once, so the shared table takes every column of the
                                // working row.
                                dt_EVA.Rows[i].ItemArray = NewRow.ItemArray;
                            }
                        }
                    }

                    isLoading = true;
                    // The working copy is rebuilt from dt_EVA. Because isLoading suppressed
                    // SelectionChanged, the first row is selected and the combos are loaded
                    // explicitly.
                    Fill_dgvMA5();
                    isLoading = false;
                    dgvMA5.Rows[0].Selected = true;
                    // Reloads the combos and iniVal from the rebuilt row, because SelectionChanged
                    // was suppressed.
                    InitializeControls();
                    // Refreshes the change grid against the rebuilt working table.
                    GetChanges();
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }
        /// <summary>
        /// Grid cell clicks do nothing. Values change only through the combos.
        /// </summary>
        private void dgvMA5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        /// <summary>
        /// Sets the default headers of columns 0 to 18 on the given grid. It is called from both
        /// grids' DataSourceChanged handlers.
        /// </summary>
        private void SetHeaderText(DataGridView p_dg)
        {
            try
            {
                // Once any column exists, columns 0 to 18 are assumed to exist. A narrower table
                // throws, and the catch reports it.
                if (p_dg.Columns.Count > 0)
                {
                    p_dg.Columns[0].HeaderText = "Zeilen Nr";
                    p_dg.Columns[1].HeaderText = "Spalte 1";
                    p_dg.Columns[2].HeaderText = "Spalte 2";
                    p_dg.Columns[3].HeaderText = "Input/Output";
                    p_dg.Columns[4].HeaderText = "Funktion";
                    p_dg.Columns[5].HeaderText = "Melde Aktion 1";
                    p_dg.Columns[6].HeaderText = "Melde Aktion 2";
                    p_dg.Columns[7].HeaderText = "Melde Aktion 3";
                    p_dg.Columns[8].HeaderText = "Mode";
                    p_dg.Columns[9].HeaderText = "Anti Prall";
                    p_dg.Columns[10].HeaderText = "Erweiterung";
                    p_dg.Columns[11].HeaderText = "Spalte 11";
                    p_dg.Columns[12].HeaderText = "Spalte 12";
                    p_dg.Columns[13].HeaderText = "Spalte 13";
                    p_dg.Columns[14].HeaderText = "Spalte 14";
                    p_dg.Columns[15].HeaderText = "Spalte 15";
                    p_dg.Columns[16].HeaderText = "Spalte 16";
                    p_dg.Columns[17].HeaderText = "Spalte 17";
                    p_dg.Columns[18].HeaderText = "Spalte 18";
                }
            }
            catch (Exception EX)
            {
                Logger.WriteToErrorLog(EX.Message.ToString());
                Globals.GetErrorMessageBox(EX, "frmEVA55", System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Also fires when DataSource is set to null, which the column-count check in SetHeaderText
        /// covers.
        /// </summary>
        private void dgvMA5_DataSourceChanged(object sender, EventArgs e)
        {
            // Sets the default headers first and then applies the grid translations.
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }
        /// <summary>
        /// Same as dgvMA5_DataSourceChanged, for the change grid.
        /// </summary>
        private void dgv_Changes_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }
        private void frmMA5_IO_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, and with it toolTip1, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. Both grids are read-only with
        /// row selection, so values change only through the combos. cmb_MA5_IO_8 and label8 start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMA5_IO));
            this.dgvMA5 = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_MA5_IO_8 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_MA5_IO_7 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_MA5_IO_6 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_MA5_IO_5 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_MA5_IO_4 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_MA5_IO_3 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_MA5_IO_2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_MA5_IO_1 = new System.Windows.Forms.ComboBox();
            this.dgv_Changes = new System.Windows.Forms.DataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbTemplates = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMA5)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Changes)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMA5
            // 
            this.dgvMA5.AllowUserToAddRows = false;
            this.dgvMA5.AllowUserToDeleteRows = false;
            this.dgvMA5.AllowUserToResizeColumns = false;
            this.dgvMA5.AllowUserToResizeRows = false;
            this.dgvMA5.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMA5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMA5.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvMA5.Location = new System.Drawing.Point(12, 87);
            this.dgvMA5.Name = "dgvMA5";
            this.dgvMA5.ReadOnly = true;
            this.dgvMA5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMA5.Size = new System.Drawing.Size(960, 275);
            this.dgvMA5.TabIndex = 2;
            this.dgvMA5.TabStop = false;
            this.dgvMA5.DataSourceChanged += new System.EventHandler(this.dgvMA5_DataSourceChanged);
            this.dgvMA5.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMA5_CellContentClick);
            this.dgvMA5.SelectionChanged += new System.EventHandler(this.dgvMA5_SelectionChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdSave);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmb_MA5_IO_8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmb_MA5_IO_7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmb_MA5_IO_6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmb_MA5_IO_5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmb_MA5_IO_4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmb_MA5_IO_3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmb_MA5_IO_2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmb_MA5_IO_1);
            this.groupBox1.Location = new System.Drawing.Point(12, 507);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 141);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bearbeiten";
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(846, 13);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(108, 23);
            this.cmdSave.TabIndex = 14;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.label8.Location = new System.Drawing.Point(565, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Erweiterung";
            this.label8.Visible = false;
            // 
            // cmb_MA5_IO_8
            // 
            this.cmb_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.cmb_MA5_IO_8.FormattingEnabled = true;
            this.cmb_MA5_IO_8.Location = new System.Drawing.Point(619, 114);
            this.cmb_MA5_IO_8.Name = "cmb_MA5_IO_8";
            this.cmb_MA5_IO_8.Size = new System.Drawing.Size(158, 21);
            this.cmb_MA5_IO_8.TabIndex = 19;
            this.cmb_MA5_IO_8.Visible = false;
            this.cmb_MA5_IO_8.SelectedIndexChanged += new System.EventHandler(this.cmb_MA5_IO_8_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(844, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Anti Prall";
            // 
            // cmb_MA5_IO_7
            // 
            this.cmb_MA5_IO_7.FormattingEnabled = true;
            this.cmb_MA5_IO_7.Location = new System.Drawing.Point(898, 52);
            this.cmb_MA5_IO_7.Name = "cmb_MA5_IO_7";
            this.cmb_MA5_IO_7.Size = new System.Drawing.Size(56, 21);
            this.cmb_MA5_IO_7.TabIndex = 13;
            this.cmb_MA5_IO_7.SelectedIndexChanged += new System.EventHandler(this.cmb_MA5_IO_7_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(544, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Mode";
            // 
            // cmb_MA5_IO_6
            // 
            this.cmb_MA5_IO_6.FormattingEnabled = true;
            this.cmb_MA5_IO_6.Location = new System.Drawing.Point(579, 52);
            this.cmb_MA5_IO_6.Name = "cmb_MA5_IO_6";
            this.cmb_MA5_IO_6.Size = new System.Drawing.Size(259, 21);
            this.cmb_MA5_IO_6.TabIndex = 11;
            this.cmb_MA5_IO_6.SelectedIndexChanged += new System.EventHandler(this.cmb_MA5_IO_6_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(297, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Melde Aktion 3";
            // 
            // cmb_MA5_IO_5
            // 
            this.cmb_MA5_IO_5.FormattingEnabled = true;
            this.cmb_MA5_IO_5.Location = new System.Drawing.Point(382, 111);
            this.cmb_MA5_IO_5.Name = "cmb_MA5_IO_5";
            this.cmb_MA5_IO_5.Size = new System.Drawing.Size(158, 21);
            this.cmb_MA5_IO_5.TabIndex = 9;
            this.cmb_MA5_IO_5.SelectedIndexChanged += new System.EventHandler(this.cmb_MA5_IO_5_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(297, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Melde Aktion 2";
            // 
            // cmb_MA5_IO_4
            // 
            this.cmb_MA5_IO_4.FormattingEnabled = true;
            this.cmb_MA5_IO_4.Location = new System.Drawing.Point(382, 82);
            this.cmb_MA5_IO_4.Name = "cmb_MA5_IO_4";
            this.cmb_MA5_IO_4.Size = new System.Drawing.Size(158, 21);
            this.cmb_MA5_IO_4.TabIndex = 7;
            this.cmb_MA5_IO_4.SelectedIndexChanged += new System.EventHandler(this.cmb_MA5_IO_4_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(297, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Melde Aktion 1";
            // 
            // cmb_MA5_IO_3
            // 
            this.cmb_MA5_IO_3.FormattingEnabled = true;
            this.cmb_MA5_IO_3.Location = new System.Drawing.Point(382, 52);
            this.cmb_MA5_IO_3.Name = "cmb_MA5_IO_3";
            this.cmb_MA5_IO_3.Size = new System.Drawing.Size(158, 21);
            this.cmb_MA5_IO_3.TabIndex = 5;
            this.cmb_MA5_IO_3.SelectedIndexChanged += new System.EventHandler(this.cmb_MA5_IO_3_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(136, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Funktion";
            // 
            // cmb_MA5_IO_2
            // 
            this.cmb_MA5_IO_2.FormattingEnabled = true;
            this.cmb_MA5_IO_2.Location = new System.Drawing.Point(190, 52);
            this.cmb_MA5_IO_2.Name = "cmb_MA5_IO_2";
            this.cmb_MA5_IO_2.Size = new System.Drawing.Size(101, 21);
            this.cmb_MA5_IO_2.TabIndex = 3;
            this.cmb_MA5_IO_2.SelectedIndexChanged += new System.EventHandler(this.cmb_MA5_IO_2_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Input/Output";
            // 
            // cmb_MA5_IO_1
            // 
            this.cmb_MA5_IO_1.FormattingEnabled = true;
            this.cmb_MA5_IO_1.Location = new System.Drawing.Point(80, 52);
            this.cmb_MA5_IO_1.Name = "cmb_MA5_IO_1";
            this.cmb_MA5_IO_1.Size = new System.Drawing.Size(41, 21);
            this.cmb_MA5_IO_1.TabIndex = 1;
            this.cmb_MA5_IO_1.SelectedIndexChanged += new System.EventHandler(this.cmb_MA5_IO_1_SelectedIndexChanged);
            // 
            // dgv_Changes
            // 
            this.dgv_Changes.AllowUserToAddRows = false;
            this.dgv_Changes.AllowUserToDeleteRows = false;
            this.dgv_Changes.AllowUserToResizeColumns = false;
            this.dgv_Changes.AllowUserToResizeRows = false;
            this.dgv_Changes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Changes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Changes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_Changes.Location = new System.Drawing.Point(12, 369);
            this.dgv_Changes.MultiSelect = false;
            this.dgv_Changes.Name = "dgv_Changes";
            this.dgv_Changes.ReadOnly = true;
            this.dgv_Changes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Changes.Size = new System.Drawing.Size(960, 132);
            this.dgv_Changes.TabIndex = 6;
            this.dgv_Changes.TabStop = false;
            this.dgv_Changes.DataSourceChanged += new System.EventHandler(this.dgv_Changes_DataSourceChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(168, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Bitte wählen sie ein Template aus:";
            // 
            // cmbTemplates
            // 
            this.cmbTemplates.FormattingEnabled = true;
            this.cmbTemplates.Location = new System.Drawing.Point(12, 34);
            this.cmbTemplates.Name = "cmbTemplates";
            this.cmbTemplates.Size = new System.Drawing.Size(447, 21);
            this.cmbTemplates.TabIndex = 1;
            this.cmbTemplates.SelectedIndexChanged += new System.EventHandler(this.cmbTemplates_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // frmMA5_IO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 654);
            this.Controls.Add(this.cmbTemplates);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dgv_Changes);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvMA5);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMA5_IO";
            this.Text = "MA5*IO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMA5_IO_FormClosing);
            this.Load += new System.EventHandler(this.frmMA5_IO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMA5)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Changes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
