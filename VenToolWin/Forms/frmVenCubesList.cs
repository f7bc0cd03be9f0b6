/*
 * Shows a table of VenCube records in a read-only grid, lets the user filter it by one column and
 * pick a row, and reports the choice back through a shared ClassVenCube object and the dialog
 * result. The caller passes in the DataTable, the ClassVenCube to fill and a WebReq. The
 * constructor renames the table's columns, binds the grid, builds the column picker from the grid
 * headers and applies permissions and translations. Selecting a row copies its serial number and
 * id into the shared object. Double-clicking asks WebReq for the latest job for that id and closes
 * with OK when that call returns true, while closing through the window's close command sets
 * Abort.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using VenToolWin.Forms;

namespace VenToolWin.Forms
{
    public class frmVenCubesList : Form
    {
        /// <summary>
        /// Windows system-command code for closing a window, as found in the WParam of a
        /// WM_SYSCOMMAND message.
        /// </summary>
        private const int SC_CLOSE = 0xF060;
        /// <summary>
        /// Message id Windows sends for window-menu commands, which include the title-bar X button
        /// and Alt+F4.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;

        /// <summary>
        /// Set by WndProc when a close system command arrives and cleared in OnShown; FormClosing
        /// reads it to choose DialogResult.Abort.
        /// </summary>
        public bool ClosedByXButtonOrAltF4 { get; private set; }
        /// <summary>
        /// Intercepts every window message to notice a close system command before the default
        /// handling turns it into FormClosing, so the flag is already set when that handler runs.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            try
            {
                if (msg.Msg == WM_SYSCOMMAND && (msg.WParam.ToInt32() == SC_CLOSE))
                    ClosedByXButtonOrAltF4 = true;

                // Always passed on to the base handler, so the close and all other messages still
                // take effect.
                base.WndProc(ref msg);
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "WndProc", "");
            }
        }
        /// <summary>
        /// Items for cmbColumn: a placeholder with value "-1" followed by one entry per grid
        /// column, rebuilt by getCmbColumn_Items.
        /// </summary>
        private List<Columns> dataSource = new List<Columns>();

        /// <summary>
        /// Starts as a fresh instance but is replaced in the constructor by the caller's object, so
        /// later selection updates reach the caller.
        /// </summary>
        readonly ClassVenCube objVenCube = new ClassVenCube();
        /// <summary>
        /// The caller's table, kept unfiltered so the search can always filter from the full set
        /// and the column picker can restore it.
        /// </summary>
        private DataTable dtVenCubes;

        // Globals.ComboBox_JSON List for Combobox values found in Assembly JSON 
        List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        /// <summary>
        /// Filled by Globals.DoDataGridViewTranslations each time the grid's data source changes.
        /// </summary>
        List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();


        /// <summary>
        /// Used only on double-click to look up the latest job for the selected VenCube.
        /// </summary>
        private WebReq WR;

        /// <summary>
        /// The table, VenCube and WebReq are taken by ref, and the table's columns are renamed in
        /// place, so the caller's own DataTable sees the new names.
        /// </summary>
        public frmVenCubesList(ref DataTable dt, ref ClassVenCube p_vc, ref WebReq p_WR)
        {
            try
            {
                // Stored before InitializeComponent so the full table is at hand for all later
                // filtering.
                dtVenCubes = dt;

                InitializeComponent();

                //Prüfen ob Lizenz vorhanden ist
                if (Globals.GetLicense() == "") Close();

                Globals.HandlePermissions(this, toolTip1, true);

                //Übersetzung holen und einsetzen
                Globals.HandleTranslations(this, toolTip1);

                // Binding raises DataSourceChanged, which sets fixed header texts on the grid
                // columns before the combo box items are read from them.
                dg_VenCubes.DataSource = dt;

                WR = p_WR;

                // Assumes the table has at least twelve columns in this fixed order; these names
                // must match the grid header texts because the search uses the selected header
                // text as a column name in DataTable.Select.
                dtVenCubes.Columns[0].ColumnName = "Row_ID";
                dtVenCubes.Columns[1].ColumnName = "vencube_serial_number";
                dtVenCubes.Columns[2].ColumnName = "vencube_id";
                dtVenCubes.Columns[3].ColumnName = "vencube_version";
                dtVenCubes.Columns[4].ColumnName = "machine_serial_number";
                dtVenCubes.Columns[5].ColumnName = "machine_device_number";
                dtVenCubes.Columns[6].ColumnName = "site_name";
                dtVenCubes.Columns[7].ColumnName = "site_address";
                dtVenCubes.Columns[8].ColumnName = "site_zip";
                dtVenCubes.Columns[9].ColumnName = "site_city";
                dtVenCubes.Columns[10].ColumnName = "site_description";
                dtVenCubes.Columns[11].ColumnName = "container_name";

                // Must run after the grid is bound, since the items come from the grid's columns.
                getCmbColumn_Items();
                SetCMB_Datasource(cmbColumn, dataSource);

                // Project full translations JSON file into List<Globals.ComboBox_JSON>
                Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);
                // Write JSON filtered by combobox content and current form
                Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);
                // Project filtered combobox translations into actual combobox values.
                Globals.FillComboBoxesWithTranslation(this);

                // Selects the placeholder entry, which disables the search box and rebinds the
                // full table through cmbColumn_SelectedIndexChanged.
                cmbColumn.SelectedValue = "-1";

                // Done last, so selection events raised while the grid was bound above update the
                // field's initial instance rather than this one.
                objVenCube = p_vc;
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "FrmVenCubesList_Load", "");
            }
        }

        /// <summary>
        /// Returns the grid's current horizontal offset, or 0 when it is not scrolled or reading it
        /// fails.
        /// </summary>
        private int SaveHorizontalScrollPosition()
        {
            int HorizontalScrollingOffset = 0;
            try
            {
                if (dg_VenCubes.HorizontalScrollingOffset > 0)
                {
                    HorizontalScrollingOffset = dg_VenCubes.HorizontalScrollingOffset;
                }
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "SaveHorizontalScrollPosition", "");
            }
            return HorizontalScrollingOffset;
        }

        /// <summary>
        /// Restores an offset saved by SaveHorizontalScrollPosition; negative values are ignored
        /// but still count as success, and false is returned only when an exception is caught.
        /// </summary>
        private bool LoadHorizontalScrollPosition(int p_h_ScrollPosition)
        {
            bool b_Return = false;
            try
            {
                if (p_h_ScrollPosition >= 0)
                {
                    dg_VenCubes.HorizontalScrollingOffset = p_h_ScrollPosition;
                }
                b_Return = true;
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "LoadHorizontalScrollPosition", "");
            }
            return b_Return;
        }

        /// <summary>
        /// Builds the combo box list from the grid header texts, using each column's index as its
        /// value and leaving out the Row_ID column whatever its case; for example, twelve columns
        /// give eleven entries plus the placeholder.
        /// </summary>
        private bool getCmbColumn_Items()
        {
            bool b_Return = false;

            try
            {
                dataSource.Clear();

                // The placeholder sits at index 0, which cmbColumn_SelectedIndexChanged treats as
                // "no column chosen".
                dataSource.Add(new Columns { Name = "< bitte auswählen >", Value = "-1" });

                foreach (DataGridViewColumn column in dg_VenCubes.Columns)
                {
                    if (column.HeaderText.ToUpper() != "ROW_ID")
                    {
                        dataSource.Add(new Columns { Name = column.HeaderText, Value = column.Index.ToString() });
                    }
                }
                b_Return = true;
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "FrmVenCubesList_Load", "");
            }
            return b_Return;
        }

        /// <summary>
        /// Binds a combo box to a list of Columns, showing Name and returning Value, and restricts
        /// it to picking from the list.
        /// </summary>
        private void SetCMB_Datasource(ComboBox cmb, object dataSource)
        {
            try
            {
                cmb.DataSource = dataSource;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "Value";
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                // Leaves nothing selected so the caller chooses the starting item explicitly.
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "SetCMB_Datasource", "");
            }
        }

        /// <summary>
        /// Each change of column clears the search text and rebinds the full table, so a filter
        /// from the previous column never stays active.
        /// </summary>
        private void cmbColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtSearch.Text = "";
                dg_VenCubes.DataSource = dtVenCubes;

                // Index 0 is the placeholder, so the search box stays disabled until a real column
                // is picked.
                if (cmbColumn.SelectedIndex == 0)
                {
                    txtSearch.Enabled = false;
                }
                else
                {
                    txtSearch.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "cmbColumn_SelectedIndexChanged", "");
            }
        }

        /// <summary>
        /// Lets through letters, digits, whitespace, punctuation and character code 8, but rejects
        /// four specific character codes even though some of them count as punctuation; rejected
        /// keys are marked handled so they never reach the text box.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                Boolean b_Return = false;
                b_Return = (Char.IsLetter(e.KeyChar) |
                           Char.IsDigit(e.KeyChar) |
                           Char.IsWhiteSpace(e.KeyChar) |
                           Char.IsPunctuation(e.KeyChar) |
                           e.KeyChar == 8) &
                           e.KeyChar != 37 &
                           e.KeyChar != 38 &
                           e.KeyChar != 39 &
                           e.KeyChar != 42;

                if (b_Return == false)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "txtSearch_KeyPress", "");
            }
        }

        /// <summary>
        /// Filters on every key release, matching the search text against the column named by the
        /// combo box text and rebinding the grid to a copy of the matching rows.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                DataRow[] dtRows;

                //save current offset for later reposition after column filter
                int p_HorizontalScrollingOffset = SaveHorizontalScrollPosition();

                // Row_ID is matched by equality with leading zeros trimmed, so typing "007" builds
                // the expression "Row_ID = 7".
                if (cmbColumn.Text.ToUpper() == "ROW_ID")
                {
                    dtRows = dtVenCubes.Select(cmbColumn.Text + " = " + txtSearch.Text.TrimStart(new Char[] { '0' }));
                }
                else
                {
                    // All other columns use a substring LIKE match; single quotes are doubled for
                    // the filter syntax, so "O'Neil" becomes like '%O''Neil%'.
                    dtRows = dtVenCubes.Select(cmbColumn.Text + " like '%" + txtSearch.Text.Replace("'", "''") + "%'");
                }

                // CopyToDataTable cannot build a table from an empty row set, so no matches
                // unbinds the grid instead.
                if (dtRows.Count() == 0)
                {
                    dg_VenCubes.DataSource = null;
                }
                else
                {
                    // The grid is bound to a copy, which leaves dtVenCubes untouched for the next
                    // search.
                    DataTable clone = dtRows.CopyToDataTable();
                    dg_VenCubes.DataSource = clone;
                }
                //load saved offset from variable before the column filter became active
                LoadHorizontalScrollPosition(p_HorizontalScrollingOffset);
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "txtSearch_KeyUp", "");
            }
        }

        /// <summary>
        /// Preselects the first row when the grid has any, which through SelectionChanged fills the
        /// shared VenCube before the user clicks.
        /// </summary>
        private void FrmVenCubesList_Load(object sender, EventArgs e)
        {
            try
            {
                if (dg_VenCubes.Rows.Count > 0)
                {
                    dg_VenCubes.Rows[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "FrmVenCubesList_Load", "");
            }
        }
        #region "Events"
        /// <summary>
        /// Clears the close flag each time the form is shown, so a close command from an earlier
        /// display does not carry over.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                ClosedByXButtonOrAltF4 = false;
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "OnShown", "");
            }
        }

        /// <summary>
        /// When the close came from the window's close command, the result becomes Abort so the
        /// caller can tell it apart from an OK choice.
        /// </summary>
        private void FrmVenCubesList_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (ClosedByXButtonOrAltF4)
                {
                    this.DialogResult = DialogResult.Abort;
                }
                if (dg_VenCubes.SelectedRows == null)
                {
                    MessageBox.Show("Sie haben keinen VenCube ausgewählt." + Environment.NewLine + "Möchten sie das Formular dennoch schließen?",
                                    "Kein VenCube ausgewählt", 
                                    MessageBoxButtons.YesNo, 
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2);
                }
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "FrmVenCubesList_FormClosing", "");
            }
        }

        /// <summary>
        /// Copies the serial number and id from cells 1 and 2 of the first selected row into the
        /// shared VenCube; it does nothing while the grid is unbound or has no selection.
        /// </summary>
        private void Dg_VenCubes_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dg_VenCubes.DataSource != null && dg_VenCubes.SelectedRows.Count > 0)
                {
                    objVenCube.serial_number = dg_VenCubes.SelectedRows[0].Cells[1].Value.ToString();
                    objVenCube.id = dg_VenCubes.SelectedRows[0].Cells[2].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "Dg_VenCubes_SelectionChanged", "");
            }
        }

        /// <summary>
        /// Clicking any cell selects its whole row; header clicks have a row index of -1 and are
        /// skipped.
        /// </summary>
        private void Dg_VenCubes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0) dg_VenCubes.Rows[e.RowIndex].Selected = true;
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "Dg_VenCubes_CellClick", "");
            }
        }

        /// <summary>
        /// Works from the VenCube id stored by the last selection, not from e.RowIndex; the form
        /// closes with OK only when the WebReq call returns true.
        /// </summary>
        private void Dg_VenCubes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (WR.Get_LatestEVA50_JobID(objVenCube.id))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "Dg_VenCubes_CellDoubleClick", "");
            }
        }
        #endregion
        #region "Helper"
        /// <summary>
        /// Sets the same fixed header texts on the first twelve columns whenever any columns exist,
        /// which the search relies on to find the DataTable columns by name.
        /// </summary>
        private void SetHeaderText(DataGridView p_dg)
        {
            try
            {
                if (p_dg.Columns.Count > 0)
                {
                    p_dg.Columns[0].HeaderText = "Row_ID";
                    p_dg.Columns[1].HeaderText = "vencube_serial_number";
                    p_dg.Columns[2].HeaderText = "vencube_id";
                    p_dg.Columns[3].HeaderText = "vencube_version";
                    p_dg.Columns[4].HeaderText = "machine_serial_number";
                    p_dg.Columns[5].HeaderText = "machine_device_number";
                    p_dg.Columns[6].HeaderText = "site_name";
                    p_dg.Columns[7].HeaderText = "site_address";
                    p_dg.Columns[8].HeaderText = "site_zip";
                    p_dg.Columns[9].HeaderText = "site_city";
                    p_dg.Columns[10].HeaderText = "site_description";
                    p_dg.Columns[11].HeaderText = "container_name";
                }
            }
            catch (Exception ex)
            {
                //Fehler ins Error-Log schreiben
                Logger.WriteToErrorLog(ex.Message.ToString());
                //MessageBox mit der Exception anzeigen, damit der User reagieren kann
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "SetHeaderText", "");
            }
        }
        #endregion

        #region "Selected Events from Designer"
        /// <summary>
        /// Runs on every rebinding from the constructor, the column picker and the search, so
        /// headers and translations are reapplied to each new data source.
        /// </summary>
        private void dg_VenCubes_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            // Write JSON filtered by current form and call translations for Datagridviews
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }
        #endregion

        #region "Designer"
        /// <summary>
        /// Container that owns toolTip1 and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DataGridView dg_VenCubes;
        private ComboBox cmbColumn;
        private Label lblFilter;
        private TextBox txtSearch;
        private ToolTip toolTip1;

        /// <summary>
        /// Disposes the components container before the base form.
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
        /// Creates the controls: a read-only grid with row-selection handlers, the column picker,
        /// the filter label and a search box that starts disabled, plus the form's close and load
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVenCubesList));
            this.dg_VenCubes = new System.Windows.Forms.DataGridView();
            this.cmbColumn = new System.Windows.Forms.ComboBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dg_VenCubes)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_VenCubes
            // 
            this.dg_VenCubes.AllowUserToAddRows = false;
            this.dg_VenCubes.AllowUserToDeleteRows = false;
            this.dg_VenCubes.AllowUserToOrderColumns = true;
            this.dg_VenCubes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dg_VenCubes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dg_VenCubes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_VenCubes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dg_VenCubes.Location = new System.Drawing.Point(-2, 40);
            this.dg_VenCubes.Name = "dg_VenCubes";
            this.dg_VenCubes.ReadOnly = true;
            this.dg_VenCubes.Size = new System.Drawing.Size(1006, 481);
            this.dg_VenCubes.TabIndex = 3;
            this.dg_VenCubes.DataSourceChanged += new System.EventHandler(this.dg_VenCubes_DataSourceChanged);
            this.dg_VenCubes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dg_VenCubes_CellClick);
            this.dg_VenCubes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dg_VenCubes_CellDoubleClick);
            this.dg_VenCubes.SelectionChanged += new System.EventHandler(this.Dg_VenCubes_SelectionChanged);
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
            // frmVenCubesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 524);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.cmbColumn);
            this.Controls.Add(this.dg_VenCubes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVenCubesList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VenCube Liste";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmVenCubesList_FormClosing);
            this.Load += new System.EventHandler(this.FrmVenCubesList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_VenCubes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
    /// <summary>
    /// Display and value pair for a combo box item, bound through the "Name" and "Value" member
    /// names.
    /// </summary>
    public class Columns
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
