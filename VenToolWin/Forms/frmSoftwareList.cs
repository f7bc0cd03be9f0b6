/*
 * A dialog that shows a table of software versions and lets the user filter it by one column, pick
 * a row, and choose either a new job group (by name) or an existing one, plus an optional start
 * time at least one hour ahead. The selected row is copied into objSoftwareVersion. The job-group
 * choice and the start time go into retValues. DialogResult is OK from the execute button, or
 * Abort when the window is closed by X or Alt+F4. Clicking a software row asks WR for that
 * software's job groups, and dtc turns WR's data into tables. Selecting a group then loads the
 * VenCubes assigned to it in the same way.
 */
namespace VenToolWin.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Software list with job group selection
    /// </summary>
    public class frmSoftwareList : Form
    {
        /// <summary>
        /// Alt + F4 Event
        /// </summary>
        private const int SC_CLOSE = 0xF060;

        /// <summary>
        /// Windows-Command
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;
        /// <summary>
        /// Items for cmbColumn: a placeholder with value "-1" followed by one entry per visible
        /// grid column, rebuilt by getCmbColumn_Items.
        /// </summary>
        private System.Collections.Generic.List<Columns> dataSource = new System.Collections.Generic.List<Columns>();
        /// <summary>
        /// Receives the cells of the selected software row. The constructor replaces this initial
        /// instance with the caller's object, and SelectionChanged then writes into that object.
        /// </summary>
        private readonly SoftwareVersions objSoftwareVersion = new SoftwareVersions();
        /// <summary>
        /// The full, unfiltered software table. Filtering binds copies of matching rows to the
        /// grid, and cmbColumn_SelectedIndexChanged binds this table again to undo the filter.
        /// </summary>
        private DataTable dtSoftwareList;
        /// <summary>
        /// Builds dtJobGroupList and dtAss_VenCubes from the data WR holds after its last request.
        /// </summary>
        private DataTableCS dtc = new DataTableCS();
        private DataTable dtJobGroupList;
        private DataTable dtAss_VenCubes;
        /// <summary>
        /// Request object shared with the caller. Its GetJobGroups and
        /// Get_JobGroup_VenCube_Assignment calls must run before dtc reads the results from it.
        /// </summary>
        private WebReq WR;
        /// <summary>
        /// Output object filled for the caller: StartTST, bCreateJobGroup, Comment and JobGroupID.
        /// </summary>
        private frmSoftWareRetValues retValues;
        /// <summary>
        /// Only its id is read here, to request pending jobs when a software row is clicked.
        /// </summary>
        ClassVenCube objVenCube = new ClassVenCube();

        /// <summary>
        /// Filled and read by the Globals combo-box translation helpers called in the constructor.
        /// </summary>
        private System.Collections.Generic.List<VenToolWin.Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new System.Collections.Generic.List<VenToolWin.Globals.ComboBox_JSON>();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dg_SoftwareList;
        private System.Windows.Forms.ComboBox cmbColumn;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblStartTimeStamp;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Timer timerStartTimeStamp;
        private System.Windows.Forms.Label lblDisplayStartTimeStamp;
        private System.Windows.Forms.Button cmdFirmWareUpdate;
        private System.Windows.Forms.GroupBox grpCreate;
        private System.Windows.Forms.TextBox txtComment_JobGroup;
        private System.Windows.Forms.GroupBox grpAppend;
        private System.Windows.Forms.DataGridView dg_JobGroupList;
        private System.Windows.Forms.CheckBox chkCreateJobGroup;
        private System.Windows.Forms.CheckBox chkAppendJobGroup;
        private System.Windows.Forms.DataGridView dg_Ass_VenCubes;

        /// <summary>
        /// Gets a value indicating where the form was closed by X-Button or ALT + F4
        /// </summary>
        public bool ClosedByXButtonOrAltF4 { get; private set; }

        /// <summary>
        /// WndProc window Event
        /// </summary>
        /// <param name="msg">event message</param>
        protected override void WndProc(ref Message msg)
        {
            try
            {
                // SC_CLOSE arrives as a WM_SYSCOMMAND both for the title-bar X and for Alt+F4, so
                // this flag lets FormClosing tell those closes apart from the execute button's
                // Close.
                if ((msg.Msg == WM_SYSCOMMAND) && ((int)msg.WParam == SC_CLOSE))

                    ////non client X Button or pressed Alt+F4
                    this.ClosedByXButtonOrAltF4 = true;

                // The base call must still run for every message, including SC_CLOSE, or the
                // window would not close or paint.
                base.WndProc(ref msg);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "WndProc", "");
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmSoftwareList"/> class.
        /// </summary>
        /// <param name="dt">software list</param>
        public frmSoftwareList(ref DataTable dt, ref SoftwareVersions p_SoftwareVersion, ref WebReq p_WR, ref frmSoftWareRetValues p_SoftWareReturnValues, ref ClassVenCube p_objVenCube)
        {
            try
            {
                // The table is stored before InitializeComponent, so the later renames act on the
                // same object the grid is bound to.
                this.dtSoftwareList = dt;
                InitializeComponent();

                if (Globals.GetLicense() == "") { Close(); }

                Globals.HandlePermissions(this, toolTip1, true);

                //Translations
                Globals.HandleTranslations(this, toolTip1);

                // The grid generates its columns from the table here. getCmbColumn_Items and the
                // column hiding below read those generated columns, so they must come after this
                // binding.
                this.dg_SoftwareList.DataSource = dt;

                this.WR = p_WR;
                this.retValues = p_SoftWareReturnValues;
                // Columns are renamed by position, so the incoming table must have at least six
                // columns in this order: row number, id, software name, creation date, comment,
                // VenCube type. Dg_SoftwareList_SelectionChanged reads cells 1 to 5 by the same
                // positions.
                this.dtSoftwareList.Columns[0].ColumnName = "Row_ID";
                this.dtSoftwareList.Columns[1].ColumnName = "id";
                this.dtSoftwareList.Columns[2].ColumnName = "Software";
                this.dtSoftwareList.Columns[3].ColumnName = "Erstellungsdatum";
                this.dtSoftwareList.Columns[4].ColumnName = "Kommentar";
                this.dtSoftwareList.Columns[5].ColumnName = "VenCube Typ";
                this.getCmbColumn_Items();

                // bind data to combobox
                this.SetCMB_Datasource(this.cmbColumn, this.dataSource);

                //set the default select
                this.cmbColumn.SelectedValue = "-1";

                // All three translation helpers receive this form; the first two also share
                // ListComboBoxes_JSON_Actual_in_Form.
                Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);
                Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);
                Globals.FillComboBoxesWithTranslation(this);

                this.objSoftwareVersion = p_SoftwareVersion;

                // Time format with up/down arrows turns the second picker into a time spinner
                // instead of a calendar. Only its time-of-day is ever combined with the date
                // picker's date.
                dtpStartTime.Format = DateTimePickerFormat.Time;
                dtpStartTime.ShowUpDown = true;
                // The designer leaves dtpStartTime disabled, so this first call shows the "not
                // set" text and leaves StartTST null.
                Set_lblDisplayStartTimeStamp();


                // Row_ID and id stay in the table for lookups (cell 1 is the software id sent to
                // WR) but are hidden from the user.
                dg_SoftwareList.Columns[0].Visible = false;
                dg_SoftwareList.Columns[1].Visible = false;

                this.objVenCube = p_objVenCube;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "frmSoftwareList_Load", "");
            }
        }

        /// <summary>
        /// The code save current Datagridview horizontal scroll position or stay position
        /// </summary>
        private int SaveHorizontalScrollPosition()
        {
            // Stays 0 when the grid is not scrolled or reading the offset fails, so the caller
            // always gets a value it can write back.
            int h_ScrollPosition = 0;
            try
            {
                // save current horizontal scrollposition
                if (dg_SoftwareList.HorizontalScrollingOffset > 0)
                {
                    h_ScrollPosition = dg_SoftwareList.HorizontalScrollingOffset;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "SaveHorizontalScrollPosition", "");
            }

            return h_ScrollPosition;
        }

        /// <summary>
        /// The code loads previously saved Datagridview horizontal scroll position or stay position
        /// </summary>
        private bool LoadHorizontalScrollPosition(int p_h_ScrollPosition)
        {
            bool bRet = false;

            try
            {
                // Values from SaveHorizontalScrollPosition are never negative, so in practice the
                // offset is always written back. Returns false only when setting it throws.
                if (p_h_ScrollPosition >= 0)
                {
                    // set back old horizontal scrollposition
                    dg_SoftwareList.HorizontalScrollingOffset = p_h_ScrollPosition;
                }

                bRet = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "LoadHorizontalScrollPosition", "");
            }

            return bRet;
        }

        /// <summary>
        /// Refresh Combo Items
        /// </summary>
        /// <returns>
        /// Refresh Result
        /// </returns>
        private bool getCmbColumn_Items()
        {
            bool bRet = false;

            try
            {
                this.dataSource.Clear();
                // Value "-1" marks the placeholder, which the constructor selects through
                // SelectedValue; cmbColumn_SelectedIndexChanged recognises it by index 0.
                this.dataSource.Add(new Columns() { Name = "< bitte auswählen >", Value = "-1" });

                foreach (DataGridViewColumn dgvColumn in this.dg_SoftwareList.Columns)
                {
                    // The comparison ignores case, so a header "Row_ID" or "ROW_ID" is left out.
                    // With the six-column table this adds five entries, whose values are the grid
                    // column indexes "1" to "5".
                    if (dgvColumn.HeaderText.ToUpper() != "ROW_ID")
                    {
                        this.dataSource.Add(new Columns() { Name = dgvColumn.HeaderText, Value = dgvColumn.Index.ToString() });
                    }
                }

                bRet = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "frmSoftwareList_Load", "");
            }

            return bRet;
        }

        /// <summary>
        /// Set combobox content
        /// </summary>
        /// <param name="cmb">Combobox</param>
        /// <param name="dataSource">Combobox content</param>
        private void SetCMB_Datasource(ComboBox cmb, object dataSource)
        {
            try
            {
                // DataSource is set before DisplayMember and ValueMember so that Name is shown and
                // Value is returned. DropDownList stops free typing, so Text is always one of the
                // item names that txtSearch_KeyUp uses as a column name.
                cmb.DataSource = dataSource;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "Value";
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                // Binding auto-selects the first item; -1 clears that selection until the
                // constructor picks the placeholder.
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "SetCMB_Datasource", "");
            }
        }

        /// <summary>
        /// cmbColumn SelectedIndexChanged
        /// </summary>
        /// <param name="sender">Standard Parameter</param>
        /// <param name="e">Standard Parameter</param>
        private void cmbColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changing the column clears the search and binds the full table again, so a
                // filter on the old column does not stay in effect.
                this.txtSearch.Text = "";
                this.dg_SoftwareList.DataSource = this.dtSoftwareList;

                // Index 0 is the placeholder, so searching is only possible after a real column is
                // chosen. Index -1, set during binding, leaves the box enabled until the
                // placeholder is selected.
                if (this.cmbColumn.SelectedIndex == 0)
                {
                    this.txtSearch.Enabled = false;
                }
                else
                {
                    this.txtSearch.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "cmbColumn_SelectedIndexChanged", "");
            }
        }

        /// <summary>
        /// txtSearch KeyPress
        /// </summary>
        /// <param name="sender">Standard Parameter</param>
        /// <param name="e">Standard Parameter</param>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool bRet = false;

                // Allow only character or digit or backspace or not (verbotene Zeichen %, &, ', *
                bRet = (char.IsLetter(e.KeyChar) || char.IsDigit(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || char.IsPunctuation(e.KeyChar) || (e.KeyChar == 8)) &&
                    (e.KeyChar != 37 && e.KeyChar != 38 && e.KeyChar != 39 && e.KeyChar != 42);

                // Handled = true swallows the character; a permitted one passes through unchanged.
                e.Handled = !(bRet);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "txtSearch_KeyPress", "");
            }
        }

        /// <summary>
        /// txtSearch KeyUp
        /// </summary>
        /// <param name="sender">Standard Parameter</param>
        /// <param name="e">Standard Parameter</param>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Read the horizontal  scroll postion
                int Old_h_ScrollPosition = SaveHorizontalScrollPosition();

                // column names may contain blanks
                string columnName = "[" + this.cmbColumn.Text.Replace("]", "\\]") + "]";

                // DataType  detect
                DataRow[] foundRows;
                // The combo box shows header texts and getCmbColumn_Items leaves out the ROW_ID
                // header, so in normal use the text-matching branch below is taken.
                if (this.cmbColumn.Text.ToUpper() == "ROW_ID")
                {
                    // nummeric
                    foundRows = this.dtSoftwareList.Select(columnName + " = " + this.txtSearch.Text.TrimStart('0'));
                }
                else
                {
                    // string
                    foundRows = this.dtSoftwareList.Select(columnName + " like '%" + this.txtSearch.Text.Replace("'", "''") + "%'");
                }

                // CopyToDataTable throws when given no rows, so an empty result unbinds the grid
                // instead. Dg_SoftwareList_SelectionChanged checks DataSource for null for this
                // case.
                if (foundRows.Count() == 0)
                {
                    this.dg_SoftwareList.DataSource = null;
                }
                else
                {
                    // The grid is bound to a new copy of the matching rows, so later selections
                    // read from the copy while dtSoftwareList stays complete.
                    DataTable customersDataTable = foundRows.CopyToDataTable();
                    this.dg_SoftwareList.DataSource = customersDataTable;
                }

                // Set readed  horizontal scroll postion
                LoadHorizontalScrollPosition(Old_h_ScrollPosition);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "txtSearch_KeyUp", "");
            }
        }

        /// <summary>
        /// frmSoftwareList Form_Load
        /// </summary>
        /// <param name="sender">Form_Load</param>
        /// <param name="e">Form_Load</param>
        private void frmSoftwareList_Load(object sender, EventArgs e)
        {
            try
            {
                //run the grid once            
                if (this.dg_SoftwareList.Rows.Count > 0)
                {
                    // Selecting the first row gives GetJobGroups a SelectedRows[0] to read the
                    // software id from; with no rows the job-group grids stay empty.
                    this.dg_SoftwareList.Rows[0].Selected = true;
                    GetJobGroups();
                }
                //Start Timestamp
                dtpStartDate.Value = DateTime.Now.AddMinutes(60);
                // Both pickers start one hour ahead and unchecked, so no start time is set until
                // the user ticks the date box.
                dtpStartTime.Value = DateTime.Now.AddMinutes(60);
                dtpStartDate.Checked = false;
                dtpStartTime.Checked = false;
                // Neither checkbox is ticked at this point, so both group boxes start disabled.
                Set_CreateGroupState();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "frmSoftwareList_Load", "");
            }
        }

        protected override void OnShown(EventArgs e)
        {
            try
            {
                //Clear CloseReson
                this.ClosedByXButtonOrAltF4 = false;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "OnShown", "");
            }
        }

        private void frmSoftwareList_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Abort marks a close by X or Alt+F4. The execute button sets OK before calling
                // Close and never sets the flag, so its result is kept.
                if (this.ClosedByXButtonOrAltF4)
                {
                    this.DialogResult = DialogResult.Abort;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "frmSoftwareList_FormClosing", "");
            }
        }
        //************************************************************
        /// <summary>
        /// Dg_SoftwareList SelectionChanged
        /// </summary>
        /// <param name="sender">Datagridview event</param>
        /// <param name="e">Datagridview parameter</param>
        private void Dg_SoftwareList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // DataSource is null after a filter with no matches, and SelectedRows can be empty
                // during rebinding; both cases leave objSoftwareVersion unchanged.
                if (this.dg_SoftwareList.DataSource != null && this.dg_SoftwareList.SelectedRows.Count > 0)
                {
                    // Cells are read by position: 1 id, 2 software, 3 creation date, 4 comment, 5
                    // VenCube type, matching the column renames in the constructor.
                    this.objSoftwareVersion.id = this.dg_SoftwareList.SelectedRows[0].Cells[1].Value.ToString();
                    this.objSoftwareVersion.identifier = this.dg_SoftwareList.SelectedRows[0].Cells[2].Value.ToString();
                    this.objSoftwareVersion.file_date = this.dg_SoftwareList.SelectedRows[0].Cells[3].Value.ToString();
                    this.objSoftwareVersion.comment = this.dg_SoftwareList.SelectedRows[0].Cells[4].Value.ToString();
                    this.objSoftwareVersion.vencube_type = this.dg_SoftwareList.SelectedRows[0].Cells[5].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "Dg_VenCubes_SelectionChanged", "");
            }
        }
        /// <summary>
        /// Handle Datagridview Mouse Click for one Line Mouse Over
        /// </summary>
        /// <param name="sender">Standard Event</param>
        /// <param name="e">System.Windows.Forms.DataGridViewCellEventArgs</param>
        private void Dg_SoftwareList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //wenn der index nicht leer ist
                if (e.RowIndex >= 0)
                {
                    //wähle die thecte Zeile aus
                    this.dg_SoftwareList.Rows[e.RowIndex].Selected = true;
                    // Job groups are reloaded only when the click leaves exactly one row selected,
                    // which keeps the software id read in GetJobGroups unambiguous.
                    if (this.dg_SoftwareList.SelectedRows.Count == 1)
                    {
                        //get the pending jobs
                        WR.Get_PendingJobs(this.objVenCube.id);
                        // GetJobGroups reads the id from SelectedRows[0], which the selection
                        // above has just set.
                        GetJobGroups();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "Dg_VenCubes_CellClick", "");
            }
        }

        /// <summary>
        /// GetJobGroups
        /// </summary>
        /// <returns>- first grid setup (ven_cubes) - Job-Groups</returns>
        private bool GetJobGroups()
        {
            bool bRet = false;

            try
            {
                // The assignment grid is cleared first so it never shows VenCubes of a group that
                // belongs to the previously selected software.
                this.dg_Ass_VenCubes.DataSource = null;
                // Requires a selected software row; with none, SelectedRows[0] throws, the error
                // is logged and shown, and the method returns false. Cell 1 holds the hidden
                // software id.
                this.WR.GetJobGroups(this.dg_SoftwareList.SelectedRows[0].Cells[1].Value.ToString());
                // With no groups the job-group grid is unbound, and since no group row is then
                // selected, the assignment grid stays cleared.
                if (this.WR.List_JobGroups.Count > 0)
                {
                    this.FillJobGroupsGrid();
                }
                else
                {
                    this.dg_JobGroupList.DataSource = null;
                }

                bRet = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "GetJobGroups", "");
            }

            return bRet;
        }

        /// <summary>
        /// FillJobGroupsGrid
        /// </summary>
        /// <returns>Fill the Grid with Job-Groups</returns>
        private bool FillJobGroupsGrid()
        {
            bool bRet = false;

            try
            {
                // dtc rebuilds dtJobGroupList from the groups WR fetched in GetJobGroups; the
                // columns are then renamed by position, so the table must have at least four
                // columns.
                dtc.DefineDataTableJobGroupList(ref WR, ref dtJobGroupList);
                dtJobGroupList.Columns[0].ColumnName = "Row_ID";
                dtJobGroupList.Columns[1].ColumnName = "id";
                dtJobGroupList.Columns[2].ColumnName = "Job Gruppe";
                dtJobGroupList.Columns[3].ColumnName = "Erstellungsdatum";
                dg_JobGroupList.DataSource = dtJobGroupList;
                if (this.dg_JobGroupList.Rows.Count > 0)
                {
                    // Selecting the first group fires dg_JobGroupList_SelectionChanged, which
                    // loads that group's assigned VenCubes.
                    this.dg_JobGroupList.Rows[0].Selected = true;
                }

                // do not show anymore the row_id and id(uid)
                dg_JobGroupList.Columns[0].Visible = false;
                // Hiding only works after binding, because the grid creates its columns from the
                // bound table.
                dg_JobGroupList.Columns[1].Visible = false;
                bRet = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "FillJobGroups", "");
            }

            return bRet;
        }

        /// <summary>
        /// Timer Starttimestamp
        /// </summary>
        /// <param name="sender">event</param>
        /// <param name="e">parameter</param>
        private void timerStartTimeStamp_Tick(object sender, EventArgs e)
        {
            try
            {
                {
                    ////Complete Date and Time is check
                    if (dtpStartDate.Checked)
                    {
                        //Set datum
                        //date must be +1h set
                        dtpStartTime.MinDate = (dtpStartDate.Value.Date > DateTime.Now.AddMinutes(60).Date) ? DateTimePicker.MinimumDateTime : DateTime.Now.AddMinutes(60);
                        // MinDate is raised on every tick, once a second, so the date picker does
                        // not accept a value earlier than now plus one hour, and the time picker
                        // does not either while the chosen date is that day. Raising MinDate past
                        // the current value also moves the value up to it.
                        dtpStartDate.MinDate = DateTime.Now.AddMinutes(60);
                        ////Wenn die Uhrzeit kleiner wie jetzt+1h dann keine Fehlermeldung die Uhrzeit immer auf Jetzt+1h
                        if (dtpStartDate.Value < DateTime.Now.AddMinutes(60))
                        {
                            // The timer keeps the chosen date at least one hour ahead without an
                            // error message. Each such change fires dtpStartDate_ValueChanged,
                            // which refreshes the label and StartTST.
                            dtpStartDate.Value = DateTime.Now.AddMinutes(60);
                        }
                    }

                    // Runs on each tick while a start time is set, so a value that was valid when
                    // chosen is moved forward as the clock passes it.
                    if (dtpStartTime.Checked)
                    {
                        //Wenn die Uhrzeit kleiner wie jetzt+1h dann keine Fehlermeldung die Uhrzeit immer auf Jetzt+1h
                        if (dtpStartDate.Value.Date + dtpStartTime.Value.TimeOfDay < DateTime.Now.AddMinutes(60))
                        {
                            // At 14:20 the floor is 15:20, so a chosen 15:00 is moved to 15:20,
                            // while 16:00 is kept. The date of the date picker is part of the
                            // comparison.
                            dtpStartTime.Value = DateTime.Now.AddMinutes(60);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "timerStartTimeStamp_Tick", "");
            }
        }

        private void Set_lblDisplayStartTimeStamp()
        {
            try
            {
                // StartTST is reset first so that a failure below leaves no stale start time for
                // the caller.
                retValues.StartTST = null;
                // dtpStartTime is enabled only while the date box is ticked (see
                // dtpStartDate_MouseUp), so that flag decides whether a start time exists.
                if (dtpStartTime.Enabled)
                {
                    // The date comes from the date picker and the time of day from the time
                    // picker. Example: date picker on day D at any time, time picker at 09:30,
                    // gives day D 09:30.
                    var StarDateTime = dtpStartDate.Value.Date + dtpStartTime.Value.TimeOfDay;
                    var DisplayValue = StarDateTime.ToString();
                    lblDisplayStartTimeStamp.ForeColor = System.Drawing.Color.Red;
                    lblDisplayStartTimeStamp.Text = DisplayValue;
                    this.retValues.StartTST = StarDateTime;

                }
                else
                {
                    // Black "not set" text and a null StartTST tell the caller that no start time
                    // was chosen.
                    lblDisplayStartTimeStamp.ForeColor = System.Drawing.Color.Black;
                    lblDisplayStartTimeStamp.Text = "nicht gestzt";
                    this.retValues.StartTST = null;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "Set_lblDisplayStartTimeStamp", "");
            }
        }

        private void dtpStartDate_MouseUp(object sender, MouseEventArgs e)
        {
            //Start time is only available when start fate is selected
            if (dtpStartDate.Checked)
            {
                dtpStartTime.Enabled = true;
                dtpStartTime.Checked = true;
            }
            if (dtpStartDate.Checked == false)
            {
                dtpStartTime.Enabled = false;
                dtpStartTime.Checked = false;
            }
            // Recomputed after the enabled state changes, because that state decides whether
            // StartTST is set.
            Set_lblDisplayStartTimeStamp();
        }

        private void dtpStartTime_ValueChanged(object sender, EventArgs e)
        {
            // Fires on user edits and on the timer's corrections alike, so the label and StartTST
            // follow every value change.
            Set_lblDisplayStartTimeStamp();
        }

        private void dtpStartDate_ValueChanged(object sender, EventArgs e)
        {
            // Same refresh as for the time picker; the date is half of the combined start
            // timestamp.
            Set_lblDisplayStartTimeStamp();
        }

        private void cmdFirmWareUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Stored first, because the later steps branch on this flag.
                this.retValues.bCreateJobGroup = this.chkCreateJobGroup.Checked;

                if (this.retValues.bCreateJobGroup)
                {
                    // Creating a group needs a non-blank name. The warning returns without
                    // closing, so the user can correct the input.
                    if (this.txtComment_JobGroup.Text.Trim() == "")
                    {
                        MessageBox.Show("Bitte einen Namen für die Job Gruppe angeben.", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    this.retValues.Comment = this.txtComment_JobGroup.Text.Trim();
                    // A null JobGroupID together with bCreateJobGroup true means a new group
                    // should be made with the name in Comment.
                    this.retValues.JobGroupID = null;
                }
                else if (this.chkAppendJobGroup.Checked)
                {
                    //Check JobGroup selected
                    if (this.dg_JobGroupList.SelectedRows.Count > 0)
                    {
                        // Appending needs exactly one selected group; its id is read from hidden
                        // column 1.
                        if (this.dg_JobGroupList.SelectedRows.Count == 1)
                        {
                            this.retValues.JobGroupID = this.dg_JobGroupList.SelectedRows[0].Cells[1].Value.ToString();
                        }
                        else
                        {
                            MessageBox.Show("Bitte nur eine Job Gruppe auswahlen.", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Bitte eine Job Gruppe auswahlen.", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // With neither checkbox ticked, both checks are skipped and the dialog closes with
                // OK, leaving Comment and JobGroupID as the caller passed them.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "cmdFirmWareUpdate_Click", "");
            }
        }

        private void dg_JobGroupList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //wenn der index nicht leer ist
                if (e.RowIndex >= 0)
                {
                    ////wähle die thecte Zeile aus
                    this.dg_JobGroupList.Rows[e.RowIndex].Selected = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "dg_JobGroupList_CellClick", "");
            }
        }

        private void chkCreateJobGroup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Called from the handler so that the load method can apply the same state without
                // a checkbox event.
                Set_CreateGroupState();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "chkCreateJobGroup_CheckedChanged", "");
            }
        }

        private void Set_CreateGroupState()
        {
            try
            {
                // Unchecking the other box fires chkAppendJobGroup_CheckedChanged, whose branch
                // disables both groups. That is why grpCreate is enabled only afterwards, leaving
                // create enabled and append disabled.
                if (this.chkCreateJobGroup.Checked)
                {
                    this.chkAppendJobGroup.Checked = false;
                    this.grpCreate.Enabled = true;
                    this.grpAppend.Enabled = false;
                }
                else
                {
                    // With neither mode chosen, both groups stay disabled.
                    this.grpCreate.Enabled = false;
                    this.grpAppend.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "Set_CreateGroupState", "");
            }
        }
        private void chkAppendJobGroup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirror of chkCreateJobGroup_CheckedChanged; together they keep at most one of
                // the two boxes ticked.
                Set_AppendGroupState();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "chkAppendJobGroup_CheckedChanged", "");
            }
        }

        private void Set_AppendGroupState()
        {
            try
            {
                // The order matters as in Set_CreateGroupState: unchecking the create box first
                // disables both groups through its handler, then grpAppend is enabled here.
                if (this.chkAppendJobGroup.Checked)
                {
                    this.chkCreateJobGroup.Checked = false; ;
                    this.grpCreate.Enabled = false;
                    this.grpAppend.Enabled = true;
                }
                else
                {
                    this.grpCreate.Enabled = false;
                    this.grpAppend.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "Set_AppendGroupState", "");
            }
        }

        private void dg_JobGroupList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs whenever the group selection changes, including the first-row selection
                // made in FillJobGroupsGrid. An empty selection leaves the assignment grid as it
                // is.
                if (this.dg_JobGroupList.SelectedRows.Count > 0)
                {
                    // WR must fetch the assignments for the group's id (hidden column 1) before
                    // dtc builds dtAss_VenCubes from them.
                    WR.Get_JobGroup_VenCube_Assignment(this.dg_JobGroupList.SelectedRows[0].Cells[1].Value.ToString());
                    dtc.DefineDataTableAss_VenCubes(ref WR, ref dtAss_VenCubes);
                    dg_Ass_VenCubes.DataSource = dtAss_VenCubes;

                    // do not show anymore the row_id , id(uid), id(venCube), core_config_id, vencube_type_id
                    dg_Ass_VenCubes.Columns[0].Visible = false;
                    // Columns are hidden by position after binding, so the table dtc builds must
                    // have at least seven columns.
                    dg_Ass_VenCubes.Columns[2].Visible = false;
                    dg_Ass_VenCubes.Columns[3].Visible = false;
                    dg_Ass_VenCubes.Columns[6].Visible = false;

                    //hide the selcetd cell
                    dg_Ass_VenCubes.ClearSelection();
                    // Clearing the selection and setting CurrentCell to null shows the assignment
                    // grid without any highlighted row, since it is for display only.
                    dg_Ass_VenCubes.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmSoftwareList", "dg_JobGroupList_SelectionChanged", "");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip and the timer, so disposing it also stops the
            // one-second timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The designer code wires the event handlers and sets the initial state: the search box
        /// and time picker start disabled, both pickers unchecked, and the start-time timer enabled
        /// with a 1000 ms interval, so it ticks from creation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSoftwareList));
            this.dg_SoftwareList = new System.Windows.Forms.DataGridView();
            this.cmbColumn = new System.Windows.Forms.ComboBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblStartTimeStamp = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.timerStartTimeStamp = new System.Windows.Forms.Timer(this.components);
            this.lblDisplayStartTimeStamp = new System.Windows.Forms.Label();
            this.cmdFirmWareUpdate = new System.Windows.Forms.Button();
            this.grpCreate = new System.Windows.Forms.GroupBox();
            this.txtComment_JobGroup = new System.Windows.Forms.TextBox();
            this.grpAppend = new System.Windows.Forms.GroupBox();
            this.dg_Ass_VenCubes = new System.Windows.Forms.DataGridView();
            this.dg_JobGroupList = new System.Windows.Forms.DataGridView();
            this.chkCreateJobGroup = new System.Windows.Forms.CheckBox();
            this.chkAppendJobGroup = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_SoftwareList)).BeginInit();
            this.grpCreate.SuspendLayout();
            this.grpAppend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ass_VenCubes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_JobGroupList)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_SoftwareList
            // 
            this.dg_SoftwareList.AllowUserToAddRows = false;
            this.dg_SoftwareList.AllowUserToDeleteRows = false;
            this.dg_SoftwareList.AllowUserToOrderColumns = true;
            this.dg_SoftwareList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_SoftwareList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dg_SoftwareList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_SoftwareList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dg_SoftwareList.Location = new System.Drawing.Point(-2, 40);
            this.dg_SoftwareList.Name = "dg_SoftwareList";
            this.dg_SoftwareList.ReadOnly = true;
            this.dg_SoftwareList.Size = new System.Drawing.Size(1061, 230);
            this.dg_SoftwareList.TabIndex = 3;
            this.dg_SoftwareList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dg_SoftwareList_CellClick);
            this.dg_SoftwareList.SelectionChanged += new System.EventHandler(this.Dg_SoftwareList_SelectionChanged);
            // 
            // cmbColumn
            // 
            this.cmbColumn.FormattingEnabled = true;
            this.cmbColumn.Location = new System.Drawing.Point(50, 12);
            this.cmbColumn.Name = "cmbColumn";
            this.cmbColumn.Size = new System.Drawing.Size(155, 21);
            this.cmbColumn.TabIndex = 4;
            this.cmbColumn.SelectedIndexChanged += new System.EventHandler(this.cmbColumn_SelectedIndexChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.BackColor = System.Drawing.SystemColors.Control;
            this.lblFilter.Location = new System.Drawing.Point(12, 15);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(32, 13);
            this.lblFilter.TabIndex = 14;
            this.lblFilter.Text = "Filter:";
            // 
            // txtSearch
            // 
            this.txtSearch.Enabled = false;
            this.txtSearch.Location = new System.Drawing.Point(235, 13);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(533, 20);
            this.txtSearch.TabIndex = 15;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // lblStartTimeStamp
            // 
            this.lblStartTimeStamp.AutoSize = true;
            this.lblStartTimeStamp.BackColor = System.Drawing.SystemColors.Control;
            this.lblStartTimeStamp.Location = new System.Drawing.Point(12, 544);
            this.lblStartTimeStamp.Name = "lblStartTimeStamp";
            this.lblStartTimeStamp.Size = new System.Drawing.Size(75, 13);
            this.lblStartTimeStamp.TabIndex = 16;
            this.lblStartTimeStamp.Text = "Startzeitpunkt:";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Checked = false;
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(93, 541);
            this.dtpStartDate.MinDate = new System.DateTime(2021, 3, 8, 0, 0, 0, 0);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.ShowCheckBox = true;
            this.dtpStartDate.Size = new System.Drawing.Size(119, 20);
            this.dtpStartDate.TabIndex = 17;
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpStartDate_ValueChanged);
            this.dtpStartDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dtpStartDate_MouseUp);
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.Checked = false;
            this.dtpStartTime.Enabled = false;
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpStartTime.Location = new System.Drawing.Point(216, 541);
            this.dtpStartTime.MinDate = new System.DateTime(2021, 3, 8, 0, 0, 0, 0);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(97, 20);
            this.dtpStartTime.TabIndex = 18;
            this.dtpStartTime.ValueChanged += new System.EventHandler(this.dtpStartTime_ValueChanged);
            // 
            // timerStartTimeStamp
            // 
            this.timerStartTimeStamp.Enabled = true;
            this.timerStartTimeStamp.Interval = 1000;
            this.timerStartTimeStamp.Tick += new System.EventHandler(this.timerStartTimeStamp_Tick);
            // 
            // lblDisplayStartTimeStamp
            // 
            this.lblDisplayStartTimeStamp.AutoSize = true;
            this.lblDisplayStartTimeStamp.BackColor = System.Drawing.SystemColors.Control;
            this.lblDisplayStartTimeStamp.ForeColor = System.Drawing.Color.Red;
            this.lblDisplayStartTimeStamp.Location = new System.Drawing.Point(90, 564);
            this.lblDisplayStartTimeStamp.Name = "lblDisplayStartTimeStamp";
            this.lblDisplayStartTimeStamp.Size = new System.Drawing.Size(0, 13);
            this.lblDisplayStartTimeStamp.TabIndex = 19;
            // 
            // cmdFirmWareUpdate
            // 
            this.cmdFirmWareUpdate.Location = new System.Drawing.Point(635, 539);
            this.cmdFirmWareUpdate.Name = "cmdFirmWareUpdate";
            this.cmdFirmWareUpdate.Size = new System.Drawing.Size(156, 29);
            this.cmdFirmWareUpdate.TabIndex = 20;
            this.cmdFirmWareUpdate.Text = "Ausführen";
            this.cmdFirmWareUpdate.UseVisualStyleBackColor = true;
            this.cmdFirmWareUpdate.Click += new System.EventHandler(this.cmdFirmWareUpdate_Click);
            // 
            // grpCreate
            // 
            this.grpCreate.Controls.Add(this.txtComment_JobGroup);
            this.grpCreate.Location = new System.Drawing.Point(863, 329);
            this.grpCreate.Name = "grpCreate";
            this.grpCreate.Size = new System.Drawing.Size(196, 184);
            this.grpCreate.TabIndex = 24;
            this.grpCreate.TabStop = false;
            this.grpCreate.Text = "Neue Job Gruppe erstellen";
            // 
            // txtComment_JobGroup
            // 
            this.txtComment_JobGroup.Enabled = true;
            this.txtComment_JobGroup.Location = new System.Drawing.Point(7, 82);
            this.txtComment_JobGroup.Name = "txtComment_JobGroup";
            this.txtComment_JobGroup.Size = new System.Drawing.Size(167, 20);
            this.txtComment_JobGroup.TabIndex = 25;
            // 
            // grpAppend
            // 
            this.grpAppend.Controls.Add(this.dg_Ass_VenCubes);
            this.grpAppend.Controls.Add(this.dg_JobGroupList);
            this.grpAppend.Location = new System.Drawing.Point(-2, 329);
            this.grpAppend.Name = "grpAppend";
            this.grpAppend.Size = new System.Drawing.Size(848, 184);
            this.grpAppend.TabIndex = 26;
            this.grpAppend.TabStop = false;
            this.grpAppend.Text = "Zu besteheder Job Gruppe hinzufügen";
            // 
            // dg_Ass_VenCubes
            // 
            this.dg_Ass_VenCubes.AllowUserToAddRows = false;
            this.dg_Ass_VenCubes.AllowUserToDeleteRows = false;
            this.dg_Ass_VenCubes.AllowUserToOrderColumns = true;
            this.dg_Ass_VenCubes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_Ass_VenCubes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dg_Ass_VenCubes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_Ass_VenCubes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dg_Ass_VenCubes.Location = new System.Drawing.Point(332, 17);
            this.dg_Ass_VenCubes.Name = "dg_Ass_VenCubes";
            this.dg_Ass_VenCubes.ReadOnly = true;
            this.dg_Ass_VenCubes.RowHeadersVisible = false;
            this.dg_Ass_VenCubes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_Ass_VenCubes.Size = new System.Drawing.Size(454, 165);
            this.dg_Ass_VenCubes.TabIndex = 27;
            // 
            // dg_JobGroupList
            // 
            this.dg_JobGroupList.AllowUserToAddRows = false;
            this.dg_JobGroupList.AllowUserToDeleteRows = false;
            this.dg_JobGroupList.AllowUserToOrderColumns = true;
            this.dg_JobGroupList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_JobGroupList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dg_JobGroupList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_JobGroupList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dg_JobGroupList.Location = new System.Drawing.Point(17, 17);
            this.dg_JobGroupList.Name = "dg_JobGroupList";
            this.dg_JobGroupList.ReadOnly = true;
            this.dg_JobGroupList.Size = new System.Drawing.Size(309, 165);
            this.dg_JobGroupList.TabIndex = 26;
            this.dg_JobGroupList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_JobGroupList_CellClick);
            this.dg_JobGroupList.SelectionChanged += new System.EventHandler(this.dg_JobGroupList_SelectionChanged);
            // 
            // chkCreateJobGroup
            // 
            this.chkCreateJobGroup.AutoSize = true;
            this.chkCreateJobGroup.Location = new System.Drawing.Point(863, 306);
            this.chkCreateJobGroup.Name = "chkCreateJobGroup";
            this.chkCreateJobGroup.Size = new System.Drawing.Size(196, 17);
            this.chkCreateJobGroup.TabIndex = 27;
            this.chkCreateJobGroup.Text = "Eine Job Gruppe erstellen aktivieren";
            this.chkCreateJobGroup.UseVisualStyleBackColor = true;
            this.chkCreateJobGroup.CheckedChanged += new System.EventHandler(this.chkCreateJobGroup_CheckedChanged);
            // 
            // chkAppendJobGroup
            // 
            this.chkAppendJobGroup.AutoSize = true;
            this.chkAppendJobGroup.Location = new System.Drawing.Point(3, 306);
            this.chkAppendJobGroup.Name = "chkAppendJobGroup";
            this.chkAppendJobGroup.Size = new System.Drawing.Size(227, 17);
            this.chkAppendJobGroup.TabIndex = 28;
            this.chkAppendJobGroup.Text = "Zu einer Job Gruppe hinzufügen aktivieren";
            this.chkAppendJobGroup.UseVisualStyleBackColor = true;
            this.chkAppendJobGroup.CheckedChanged += new System.EventHandler(this.chkAppendJobGroup_CheckedChanged);
            // 
            // frmSoftwareList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 598);
            this.Controls.Add(this.chkAppendJobGroup);
            this.Controls.Add(this.chkCreateJobGroup);
            this.Controls.Add(this.grpAppend);
            this.Controls.Add(this.grpCreate);
            this.Controls.Add(this.cmdFirmWareUpdate);
            this.Controls.Add(this.lblDisplayStartTimeStamp);
            this.Controls.Add(this.dtpStartTime);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.lblStartTimeStamp);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.cmbColumn);
            this.Controls.Add(this.dg_SoftwareList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSoftwareList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Software Liste";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSoftwareList_FormClosing);
            this.Load += new System.EventHandler(this.frmSoftwareList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_SoftwareList)).EndInit();
            this.grpCreate.ResumeLayout(false);
            this.grpCreate.PerformLayout();
            this.grpAppend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ass_VenCubes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_JobGroupList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
