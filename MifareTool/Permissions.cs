/*
 * Keeps a '|'-separated permission file with one row per form control or menu item: Form, Name,
 * and the Boolean columns Level 1 to Level 5. It also applies that file to forms. WritePermFile
 * walks a form and appends Form/Name pairs the file lacks, using default levels. It then prunes
 * rows for controls that are gone and re-sorts the file. Writes go through DataTableToStringArray,
 * StringArrayToString and Globals.Encrypt, and reads go through FileToDataTable. At runtime,
 * ExecutePermissions and the two lookup methods read Globals.dtPerm, using the level column named
 * after Globals.License_Value. Both form walks use ctrlToCheck to decide which controls count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MifareTool
{
    public static class Permissions
    {

        /// <summary>
        /// Holds one sample instance per control type that takes part in permissions. getComponents
        /// and getComponentObjects compare each child's exact runtime type with these, so a
        /// subclass of Button, for example, does not match and is searched for children instead.
        /// </summary>
        public static List<Control> ctrlToCheck = new List<Control>();
        
        /// <summary>
        /// Fills ctrlToCheck once, before the first use of any Permissions member; here the
        /// instances serve only as type samples.
        /// </summary>
        static Permissions()
        {
            try
            {
                Button btn = new Button();
                TextBox txt = new TextBox();
                RadioButton rbtn = new RadioButton();
                CheckBox cbox = new CheckBox();
                MenuStrip menu_Strip = new MenuStrip();
                DataGridView dgv = new DataGridView();
                ComboBox cBox = new ComboBox();
                MaskedTextBox mtxt = new MaskedTextBox();
                CheckedListBox clBox = new CheckedListBox();
                DateTimePicker dtPick = new DateTimePicker();
                Label lbl = new Label();
                GroupBox gBox = new GroupBox();

                ctrlToCheck.Add(btn);
                ctrlToCheck.Add(txt);
                ctrlToCheck.Add(rbtn);
                ctrlToCheck.Add(cbox);
                ctrlToCheck.Add(menu_Strip);
                ctrlToCheck.Add(dgv);
                ctrlToCheck.Add(cBox);
                ctrlToCheck.Add(mtxt);
                ctrlToCheck.Add(clBox);
                ctrlToCheck.Add(dtPick);
                ctrlToCheck.Add(lbl);
                ctrlToCheck.Add(gBox);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Returns the whole permission file as a table, or null if an exception reaches this
        /// catch. FileToDataTable handles its own read errors and then returns whatever rows it had
        /// built, so the result may be a partial or empty table.
        /// </summary>
        public static DataTable getPermissions()
        {
            DataTable dt = null;

            try
            {
                dt = FileToDataTable(Globals.FileNamePermission_MifareTool, '|', true);
                return dt;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return dt;
            }
        }
        /// <summary>
        /// Registers frm's controls in the permission file without overwriting rows already there,
        /// so level values edited earlier survive. When tt is given and Globals.License_Value is
        /// "5", each listed control also gets its name as tooltip during the walk.
        /// </summary>
        public static void WritePermFile(Form frm, ToolTip tt = null)
        {
            DataTable dt = new DataTable();
            // GetPermObjects sits outside the try, but it catches its own errors and returns the
            // table as far as it got.
            GetPermObjects(frm, dt, tt);

            try
            {
                // Prüfen ob PermissionFile existiert
                if (File.Exists(Globals.FileNamePermission_MifareTool))
                {
                    DataTable dtPermissionFile = FileToDataTable(Globals.FileNamePermission_MifareTool, '|', true);

                    // alle Controls in der Form in dt holen (in dt sind die von getPermObjexts geholten Controls der Form)

                    var newRows = dt.AsEnumerable()
                      .Where(item1 =>
                          !dtPermissionFile.AsEnumerable().Any(item2 =>
                          item2.Field<string>("Form") == item1.Field<string>("Form") && item2.Field<string>("Name") == item1.Field<string>("Name")))
                              .Select(item1 => new { item1 })
                              .ToList();

                    // newRows holds the form rows whose Form and Name pair is absent from the
                    // file. Example: the file holds Form1|btnA and the form now has btnA and btnB,
                    // so only btnB is appended, with the defaults False|False|False|False|True.
                    DataTable dtMyNewRows = dt.Clone();

                    foreach (var row in newRows)
                    {
                        DataRow single_row = row.item1;
                        dtMyNewRows.ImportRow(single_row);
                    }

                    ArrayList outputList = new ArrayList();
                    string outputRow = "";

                    if (dtMyNewRows.Rows.Count > 0)
                    {
                        // Each new row is joined with '|' and its trailing separator cut off. It
                        // is then split again and added to dtPermissionFile as strings, which the
                        // Boolean columns accept as "True"/"False".
                        foreach (DataRow r in dtMyNewRows.Rows)
                        {
                            outputRow = "";
                            foreach (DataColumn c in dtMyNewRows.Columns)
                            {
                                outputRow = outputRow + r[c].ToString() + "|";
                            }
                            outputRow = outputRow.Substring(0, outputRow.Length - 1);
                            outputList.Add(outputRow);
                        }

                        string[] lines = (string[])outputList.ToArray(typeof(string));
                        foreach (var line in lines)
                        {
                            string[] p = line.Split('|');
                            var newRow = dtPermissionFile.Rows.Add(p);
                        }
                        // The whole merged table, header line included, replaces the file; when
                        // nothing is new, the file is not rewritten here.
                        string[] outText = DataTableToStringArray(dtPermissionFile);
                        string sText = StringArrayToString(outText);
                        sText = Globals.Encrypt(sText, false);
                        File.WriteAllText(Globals.FileNamePermission_MifareTool, sText);
                    }


                    // Runs whether or not rows were added, so controls removed from the form are
                    // pruned even when none were added.
                    RemoveOldControlsFromPermissionFile(ref dt, ref dtPermissionFile);

                }
                else
                {
                    // No file yet: the form's rows plus the header line become the whole file.
                    string[] outText = DataTableToStringArray(dt);
                    string sText = StringArrayToString(outText);
                    sText = Globals.Encrypt(sText, false);
                    File.WriteAllText(Globals.FileNamePermission_MifareTool, sText);
                }
                // Re-reads the file just written and rewrites it ordered by Form, then Name, so
                // appended rows land next to their form's other rows.
                SortPermissionFile();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Writes Globals.dtPerm back unsorted; there is no catch, so IO errors reach the caller.
        /// </summary>
        public static void SavePermissionDataTable()
        {
            string[] outText = DataTableToStringArray(Globals.dtPerm);
            string sText = StringArrayToString(outText);
            sText = Globals.Encrypt(sText, false);
            File.WriteAllText(Globals.FileNamePermission_MifareTool, sText);
        }
        /// <summary>
        /// Deletes file rows for the form whose Name matches none of its current controls. The form
        /// name comes from the first row, and every row carries the same name because getComponents
        /// writes one frmName into each.
        /// </summary>
        private static void RemoveOldControlsFromPermissionFile(ref DataTable dtControlsInForm, ref DataTable dtPermissionFile)
        {
            try
            {
                if (dtControlsInForm.Rows.Count > 0)
                {
                    // Zusammenführen der 2 dt 
                    DataTable dtMyOldRows = new DataTable();
                    dtMyOldRows = dtPermissionFile.Clone();

                    DataRow[] dtMyPermissionFileRows = dtPermissionFile.Select("Form = '" + dtControlsInForm.Rows[0].ItemArray[0].ToString() + "'");

                    DataTable dtMyPermissionFileRowsDT = new DataTable();
                    dtMyPermissionFileRowsDT = dtPermissionFile.Clone();

                    // The search runs only when the file has more rows for this form than the form
                    // now yields. Example: the file holds btnOld plus the just-appended btnNew,
                    // while the form has only btnNew; 2 > 1, so btnOld is found as stale.
                    if (dtMyPermissionFileRows.Count() > dtControlsInForm.Rows.Count)
                    {

                        foreach (var row in dtMyPermissionFileRows)
                        {
                            dtMyPermissionFileRowsDT.ImportRow(row);
                        }

                        foreach (DataRow r1 in dtMyPermissionFileRowsDT.Rows)
                        {
                            bool bFound = false;
                            foreach (DataRow r2 in dtControlsInForm.Rows)
                            {
                                // Compares Name (column 1) alone, since all these rows belong to
                                // the same form.
                                if (r1[1].ToString() == r2[1].ToString())
                                {
                                    bFound = true;
                                }
                            }
                            if (!bFound)
                            {
                                dtMyOldRows.ImportRow(r1);
                            }
                        }
                        if (dtMyOldRows.Rows.Count > 0)
                        {

                            // Removal works on a fresh read of the file, which already holds any
                            // rows WritePermFile appended, not on dtPermissionFile.
                            DataTable dtPerm = new DataTable();
                            dtPerm = getPermissions();

                            foreach (DataRow r1 in dtMyOldRows.Rows)
                            {
                                foreach (DataRow r2 in dtPerm.Rows)
                                {
                                    if (r1[0].ToString() == r2[0].ToString() && r1[1].ToString() == r2[1].ToString())
                                    {

                                        // Leaving the loop right after Remove stops enumerating
                                        // the modified Rows collection, so at most one matching
                                        // row is deleted per stale entry.
                                        dtPerm.Rows.Remove(r2);
                                        break;
                                    }
                                }
                            }

                            // DefaultView.ToTable returns a new table in view order; setting Sort
                            // alone does not reorder Rows.
                            dtPerm.DefaultView.Sort = "Form asc,Name asc";
                            dtPerm = dtPerm.DefaultView.ToTable();

                            string[] outText = DataTableToStringArray(dtPerm);
                            string sText = StringArrayToString(outText);
                            sText = Globals.Encrypt(sText, false);
                            File.WriteAllText(Globals.FileNamePermission_MifareTool, sText);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Joins the lines with Environment.NewLine and drops the last one, so ["A|B", "x|y"]
        /// becomes "A|B", a newline, then "x|y". FileToDataTable needs this, because a trailing
        /// empty line would fail its seven-field parse. An empty array makes LastIndexOf return -1,
        /// Substring throws, and the catch returns the empty string; callers here always pass at
        /// least the header line.
        /// </summary>
        public static string StringArrayToString(string[] strArray)
        {
            string sText = "";

            try
            {
                foreach (string p in strArray)
                {
                    sText = sText + p + Environment.NewLine;
                }
                int idx = sText.LastIndexOf(Environment.NewLine);
                sText = sText.Substring(0, idx);
                return sText;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return sText;
            }
        }
        /// <summary>
        /// Reloads the file and writes it back ordered by Form, then Name.
        /// </summary>
        private static void SortPermissionFile()
        {
            try
            {
                DataTable dtPermissions = getPermissions();
                dtPermissions.DefaultView.Sort = "Form asc,Name asc";
                dtPermissions = dtPermissions.DefaultView.ToTable();
                string[] outText = DataTableToStringArray(dtPermissions);
                string sText = StringArrayToString(outText);
                sText = Globals.Encrypt(sText, false);
                File.WriteAllText(Globals.FileNamePermission_MifareTool, sText);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Builds the file's line format: column names joined by '|', then one line per row of
        /// value strings. Example: Form|Name|Level 1|Level 2|Level 3|Level 4|Level 5, then
        /// Form1|btnA|False|False|False|False|True.
        /// </summary>
        public static string[] DataTableToStringArray(DataTable dt)
        {
            string[] outText = null;

            try
            {
                ArrayList outputList = new ArrayList();
                string outputRow = "";
                foreach (DataColumn c in dt.Columns)
                {

                    outputRow = outputRow + c.ColumnName.ToString() + "|";
                }
                // Cuts the trailing '|'. A table without columns makes the length negative, so
                // Substring throws and the catch returns null.
                outputRow = outputRow.Substring(0, outputRow.Length - 1);
                outputList.Add(outputRow);
                foreach (DataRow r in dt.Rows)
                {
                    // Reading values of a row marked Deleted throws, so such rows are skipped and
                    // never written.
                    if (r.RowState != DataRowState.Deleted)
                    {
                        outputRow = "";
                        foreach (DataColumn c in dt.Columns)
                        {
                            try
                            {
                                outputRow = outputRow + r[c].ToString() + "|";
                            }
                            catch
                            {
                            }
                        }
                        outputRow = outputRow.Substring(0, outputRow.Length - 1);
                        outputList.Add(outputRow);
                    }
                }
                outText = (string[])outputList.ToArray(typeof(string));
                return outText;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return outText;
            }
        }
        /// <summary>
        /// Gives dt the seven-column schema every permission table uses and fills it from frm. dt
        /// must have no columns yet, because adding an existing name throws into the catch.
        /// </summary>
        private static DataTable GetPermObjects(Form frm, DataTable dt, ToolTip tt = null)
        {
            try
            {
                dt.Columns.Add("Form", typeof(string));
                dt.Columns.Add("Name", typeof(string));
                dt.Columns.Add("Level 1", typeof(bool));
                dt.Columns.Add("Level 2", typeof(bool));
                dt.Columns.Add("Level 3", typeof(bool));
                dt.Columns.Add("Level 4", typeof(bool));
                dt.Columns.Add("Level 5", typeof(bool));

                // frm.Name becomes the Form value of every row, including rows from nested
                // containers and menus.
                getComponents(frm, dt, frm.Name.ToString(), tt);
                return dt;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return dt;
            }
        }
        /// <summary>
        /// Reads path, passes it through Globals.Decrypt and splits it on Environment.NewLine,
        /// keeping empty entries. With headers, the first line names the columns; otherwise the
        /// columns get default names and the first line is parsed as data. Columns 2 to 6 are then
        /// made Boolean, so every line needs at least seven fields.
        /// </summary>
        private static DataTable FileToDataTable(string path, char delimiter, bool headers)
        {
            DataTable dt = new DataTable();

            try
            {
                string sFileContent = File.ReadAllText(path);
                sFileContent = Globals.Decrypt(sFileContent, false);

                string[] rows = sFileContent.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                int r = 0;

                if (headers)
                {
                    dt.Columns.AddRange(rows[r].Split(delimiter).Cast<string>().Select(column => new DataColumn(column)).ToArray());
                    r++;
                }
                else
                {
                    dt.Columns.AddRange(rows[r].Split(delimiter).Cast<string>().Select(column => new DataColumn()).ToArray());
                }

                dt.Columns[2].DataType = Type.GetType("System.Boolean");
                dt.Columns[3].DataType = Type.GetType("System.Boolean");
                dt.Columns[4].DataType = Type.GetType("System.Boolean");
                dt.Columns[5].DataType = Type.GetType("System.Boolean");
                dt.Columns[6].DataType = Type.GetType("System.Boolean");

                for (; r < rows.Length; r++)
                {
                    string[] p = rows[r].Split(delimiter);

                    // Only the exact strings "0" and "False" read as false. Anything else,
                    // including "1", "True", "false" or an empty field, becomes true.
                    for (int i = 2; i < p.Length; i++)
                    {
                        if (p[i] == "0" || p[i] == "False")
                        { p[i] = false.ToString(); }
                        else
                            p[i] = true.ToString();
                    }

                    // Only the first seven fields are used. A line with fewer fields throws, and
                    // the catch returns the rows added before it.
                    dt.Rows.Add(new object[] { p[0], p[1], Convert.ToBoolean(p[2]), Convert.ToBoolean(p[3]), Convert.ToBoolean(p[4]), Convert.ToBoolean(p[5]), Convert.ToBoolean(p[6]) });
                }

                return dt;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return dt;
            }
        }
        /// <summary>
        /// Returns the first Globals.dtPerm row for the form and control. When none matches, r1[0]
        /// throws, and the catch shows an error box and leaves r null.
        /// </summary>
        public static System.Data.DataRow GetPermissionsForSpecificControl(Form p_frm, string p_Ctrl_Name)
        {
            DataRow r = null;
            try
            {
                // LIKE without wildcards compares whole values. The uppercased names match
                // mixed-case stored names only while the table compares case-insensitively, which
                // is the DataTable default.
                string sFilter = "Form LIKE '" + p_frm.Name.ToString().ToUpper() + "' AND Name LIKE '" + p_Ctrl_Name.ToUpper() + "'";

                DataRow[] r1 = Globals.dtPerm.Select(sFilter);
                r = r1[0];
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

            }
            return r;
        }
        /// <summary>
        /// Reads the level column named after Globals.License_Value, so "3" reads "Level 3".
        /// "0"/"False" give false and "1"/"True" give true; any other text shows a message box and
        /// gives false. A missing row, or a license value with no matching column, throws into the
        /// catch and also yields false.
        /// </summary>
        public static bool GetPermissionForSpecificControl(Form p_frm, string p_Ctrl_Name)
        {
            bool Result = false;
            try
            {

                string sFilter = "Form LIKE '" + p_frm.Name.ToString().ToUpper() + "' AND Name LIKE '" + p_Ctrl_Name.ToUpper() + "'";

                DataRow[] dr = Globals.dtPerm.Select(sFilter);
                DataRow r = dr[0];
                string License = Globals.License_Value.ToString();
                string desiredResult = r["Level " + License].ToString();
                if (desiredResult == "0" || desiredResult == "False")
                {
                    Result = false;
                }
                else if (desiredResult == "1" || desiredResult == "True")
                {
                    Result = true;
                }
                else
                {
                    MessageBox.Show("Fehler in Permissions,GetPermissionForSpecificControl", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Result = false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            return Result;
        }
        /// <summary>
        /// For every dtPerm row of frm and every collected object with the same Name, shows or
        /// hides a Control, or enables or disables a ToolStripMenuItem, according to the license
        /// column. Values other than 0/1/True/False leave the state as it is. The work grows with
        /// rows times objects.
        /// </summary>
        public static void ExecutePermissions(Form frm)
        {
            try
            {
                DataTable dtPermissions_Specific = Globals.dtPerm.Clone();
                dtPermissions_Specific.CaseSensitive = false;

                string sFilter = "Form LIKE '" + frm.Name.ToString().ToUpper() + "'";

                DataRow[] dr = Globals.dtPerm.Select(sFilter);

                List<object> lContol = new List<object>();
                // Uses the same traversal rules as getComponents, so the objects found correspond
                // to the names written to the file.
                lContol = getComponentObjects(frm, lContol);

                foreach (DataRow r in dr)
                {
                    foreach (object ctrl1 in lContol)
                    {

                        try
                        {
                            ToolStripMenuItem menu = new ToolStripMenuItem();

                            Control ctrl = new Control();
                            if (ctrl1 is Control)
                            {
                                ctrl = (Control)ctrl1;

                                // This Name comparison is exact and case-sensitive, unlike the
                                // LIKE filter above.
                                if (r["Name"].ToString() == ctrl.Name.ToString())
                                {
                                    // A matching DateTimePicker is always disabled and hidden,
                                    // whatever its level values.
                                    if (ctrl.GetType() == typeof(DateTimePicker))
                                    {
                                        DateTimePicker picker = (DateTimePicker)ctrl;
                                        picker.Enabled = false;
                                        picker.Visible = false;
                                    }
                                    else
                                    {
                                        string License = Globals.License_Value.ToString();
                                        string desiredResult = r["Level " + License].ToString();
                                        // A control named BTNTEST, in any letter case and ignoring
                                        // surrounding spaces, keeps its visibility.
                                        if (ctrl.Name.ToUpper().Trim()!="BTNTEST")
                                        {
                                            if (desiredResult == "0" || desiredResult == "False")
                                            {
                                                ctrl.Visible = false;
                                             
                                            }
                                            else if (desiredResult == "1" || desiredResult == "True")
                                            {
                                                ctrl.Visible = true;

                                            }
                                        }
                                    }
                                }
                            }

                            // Menu items get Enabled rather than Visible, so a denied item stays
                            // in the menu but cannot be chosen.
                            if (ctrl1.GetType() == typeof(ToolStripMenuItem))
                            {
                                menu = (ToolStripMenuItem)ctrl1;
                                if (r["Name"].ToString() == menu.Name.ToString())
                                {
                                    string License = Globals.License_Value.ToString();
                                    string desiredResult = r["Level " + License].ToString();
                                    if (desiredResult == "0" || desiredResult == "False")
                                    {
                                        menu.Enabled = false;
                                    }
                                    else if (desiredResult == "1" || desiredResult == "True")
                                    {
                                        menu.Enabled = true;
                                    }
                                }
                            }
                        }
                        catch (InvalidCastException ex)
                        {
                            // After an InvalidCastException, the object is retried as a
                            // ToolStripItem under the same Enabled rule. If that cast fails too,
                            // only an error box is shown, and the loops go on.
                            string mess = ex.Message.ToString();
                            try
                            {
                                ToolStripItem menu = (ToolStripItem)ctrl1;
                                if (r["Name"].ToString() == menu.Name.ToString())
                                {
                                    string License = Globals.License_Value.ToString();
                                    string desiredResult = r["Level " + License].ToString();
                                    if (desiredResult == "0" || desiredResult == "False")
                                    {
                                        menu.Enabled = false;
                                    }
                                    else if (desiredResult == "1" || desiredResult == "True")
                                    {
                                        menu.Enabled = true;
                                    }
                                }
                            }
                            catch (InvalidCastException ex1) {
                                Globals.GetErrorMessageBox(ex1, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Depth-first collection of the objects permissions apply to. A child whose exact type is
        /// in ctrlToCheck is added; GroupBoxes are then searched inside, and MenuStrips add all
        /// their menu items. Any other container, such as a Panel, is not added but is searched.
        /// Other listed controls are not searched, so children of a DataGridView, for instance, are
        /// never reached.
        /// </summary>
        private static List<object> getComponentObjects(Control ctrl, List<object> Cont)
        {
            try
            {
                string x = ctrl.Name;
                foreach (Control c in ctrl.Controls)
                {

                    bool Result = false;
                    foreach (Control uC in ctrlToCheck)
                    {
                        if (c.GetType() == uC.GetType())
                        {
                            Result = true;
                        }
                    }
                    if (Result)
                    {
                        Cont.Add(c);

                        if (c.GetType() == typeof(GroupBox))
                        {
                            getComponentObjects(c, Cont);
                        }
                        if (c.GetType() == typeof(MenuStrip))
                        {
                            // Menu items follow their MenuStrip in Cont, each parent item before
                            // its submenu items.
                            Cont = getFirstToolStripItemObjects((MenuStrip)c, Cont);
                        }
                    }
                    else
                        getComponentObjects(c, Cont);
                }
                return Cont;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return Cont;
            }
        }
        /// <summary>
        /// Adds each top-level menu item, and through GetAllToolstripItemsObjects every nested one,
        /// to Cont; the list returned is the one passed in.
        /// </summary>
        private static List<object> getFirstToolStripItemObjects(MenuStrip pmenuStrip, List<object> Cont)
        {
            try
            {
                // Entries that are not menu items, such as separators, are skipped.
                foreach (ToolStripMenuItem item in pmenuStrip.Items.OfType<ToolStripMenuItem>())
                {
                    Cont.Add(item);
                    // Debug.Print runs only in builds with DEBUG defined.
                    System.Diagnostics.Debug.Print(item.Name);
                    if (item.HasDropDownItems)
                    {
                        GetAllToolstripItemsObjects(item, Cont);
                    }
                }
                return Cont;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return Cont;
            }
        }
        /// <summary>
        /// Recursive part of the menu collection: each submenu item is added before its own submenu
        /// is visited.
        /// </summary>
        private static List<object> GetAllToolstripItemsObjects(ToolStripMenuItem mItem, List<object> Cont)
        {
            try
            {
                // Recurses through every submenu level; entries that are not menu items, such as
                // separators, are skipped.
                foreach (ToolStripMenuItem item in mItem.DropDownItems.OfType<ToolStripMenuItem>())
                {
                    Cont.Add(item);
                    System.Diagnostics.Debug.Print(item.Name);
                    if (item.HasDropDownItems)
                    {
                        GetAllToolstripItemsObjects(item, Cont);
                    }
                }
                return Cont;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return Cont;
            }
        }

        /// <summary>
        /// Mirror of getComponentObjects that writes one row per listed control instead of
        /// collecting objects: Form is frmName, Levels 1 to 4 are false, and Level 5 is true. Both
        /// walks must keep the same rules, or ExecutePermissions would look for objects whose rows
        /// differ from what the file lists. Rows come out in pre-order, a GroupBox before its
        /// children.
        /// </summary>
        private static DataTable getComponents(Control ctrl, DataTable dt, string frmName, ToolTip tt = null)
        {
            try
            {
                foreach (Control c in ctrl.Controls)
                {

                    bool Result = false;
                    foreach (Control uC in ctrlToCheck)
                    {
                        if (c.GetType() == uC.GetType())
                        {
                            Result = true;
                        }
                    }
                    if (Result)
                    {
                        dt.Rows.Add(new object[7] { frmName.ToString(), c.Name.ToString(), false, false, false, false, true });

                        if (c.GetType() == typeof(GroupBox))
                        {
                            getComponents(c, dt, frmName, tt);
                        }
                        if (c.GetType() == typeof(MenuStrip))
                        {
                            dt = getFirstToolStripItem((MenuStrip)c, dt, frmName);
                        }
                        // Only with license value "5" and a ToolTip given does a listed control
                        // show its own Name, the value stored in the file's Name column, as
                        // tooltip.
                        if (Globals.License_Value=="5" && tt != null) tt.SetToolTip(c, c.Name.ToString());
                    }
                    else
                    {
                        
                        // Unlisted controls get no row, but their children are searched, so
                        // controls inside a Panel still get rows.
                        getComponents(c, dt, frmName, tt);
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return dt;
            }
        }
        /// <summary>
        /// Writes a row for each top-level menu item and, through GetAllToolstripItems, every
        /// nested one. The Boolean columns convert 0 and 1, giving the same default as controls:
        /// only Level 5 true. Every item gets its name as tooltip text whatever the license value,
        /// and tt is not used.
        /// </summary>
        private static DataTable getFirstToolStripItem(MenuStrip pmenuStrip, DataTable dt, string frmName, ToolTip tt=null)
        {
            try
            {
                foreach (ToolStripMenuItem item in pmenuStrip.Items.OfType<ToolStripMenuItem>())
                {

                    dt.Rows.Add(new object[7] { frmName.ToString(), item.Name.ToString(), 0, 0, 0, 0, 1 });
                    item.ToolTipText = item.Name.ToString();
                    System.Diagnostics.Debug.Print(item.Name);
                    if (item.HasDropDownItems)
                    {
                        GetAllToolstripItems(item, dt, frmName);
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return dt;
            }
        }
        /// <summary>
        /// Recursive part of the menu walk: each submenu item gets its row and tooltip before its
        /// own submenu is visited.
        /// </summary>
        private static DataTable GetAllToolstripItems(ToolStripMenuItem mItem, DataTable dt, string frmName)
        {
            try
            {
                foreach (ToolStripMenuItem item in mItem.DropDownItems.OfType<ToolStripMenuItem>())
                {

                    dt.Rows.Add(new object[7] { frmName.ToString(), item.Name.ToString(), 0, 0, 0, 0, 1 });
                    item.ToolTipText = item.Name.ToString();
                    System.Diagnostics.Debug.Print(item.Name);
                    if (item.HasDropDownItems)
                    {
                        GetAllToolstripItems(item, dt, frmName);
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return dt;
            }
        }



    }
}
