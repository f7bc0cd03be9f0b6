/*
 * A dialog lists the rows of a caller's vencube DataTable with a tick box in column 0, lets the
 * user filter the list by one column and tick rows, and feeds the ticks into the caller's
 * mass-update list. Ticks are tracked through the table's row states. Ticks restored from the
 * list, removed ticks and cleared ticks are accepted, so they stay out of GetChanges. New ticks
 * stay modified and appear in the lower grid. The table, the list and objVenCube all belong to the
 * caller and are changed in place. On closing, modified rows are appended to the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VenToolWin.Forms
{
    public partial class frmVenCubesListWithCheckBox : Form
    {
        #region Properties

        /// <summary>
        /// Combo items: a placeholder with value "-1", then one entry per grid column, whose value
        /// is that column's index as a string.
        /// </summary>
        private List<Columns2> dataSource = new List<Columns2>();
        /// <summary>
        /// The caller's table, never filtered in place; search results are shown as copies. The
        /// code reads column 0 as the tick flag, 2 as serial number and 3 as id.
        /// </summary>
        DataTable dtVenCubes;
        /// <summary>
        /// Result of the last GetChanges call, which is null when nothing is modified; it is bound
        /// to the lower grid.
        /// </summary>
        DataTable dt_CHG;
        del_setLabelMassUpdate objSetLabelMassUpdate;
        /// <summary>
        /// The caller's list, edited directly: Load reads it, CellEndEdit removes from it, cmdClear
        /// empties it and FormClosing appends to it.
        /// </summary>
        List<ClassVenCube> ListSelectedVencubesForMassUpdate;
        List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();
        /// <summary>
        /// Although readonly, the constructor replaces it with the caller's object, so selection
        /// changes write into that shared instance.
        /// </summary>
        readonly ClassVenCube objVenCube = new ClassVenCube();

        // to check whether form was closed with Alt+F4 or X-Button
        private const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// WM_SYSCOMMAND with SC_CLOSE is what the X button and Alt+F4 send, unlike a Close() call
        /// from code.
        /// </summary>
        private const int SC_CLOSE = 0xF060;
        /// <summary>
        /// Set in WndProc, reset in OnShown and read in FormClosing.
        /// </summary>
        public bool ClosedByXButtonOrAltF4 { get; private set; }
        #endregion


        #region Events

        /// <summary>
        /// The flag is set before base.WndProc runs, because the base handling of SC_CLOSE is what
        /// raises FormClosing; setting it afterwards would be too late for that handler.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            try
            {
                //to check whether form was closed with Alt+F4 or X-Button
                if (msg.Msg == WM_SYSCOMMAND &&
                    (int)msg.WParam == SC_CLOSE) ClosedByXButtonOrAltF4 = true;
                base.WndProc(ref msg);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 34, "WndProc", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "WndProc", "");
            }
        }

        /// <summary>
        /// Order matters here. Binding dt raises DataSourceChanged, which renames the headers, and
        /// getCmbColumn_Items reads those headers, so it must run after the binding. Selecting "-1"
        /// picks the placeholder, and the index-changed handler then disables the search box.
        /// </summary>
        public frmVenCubesListWithCheckBox(ref DataTable dt, ref ClassVenCube p_objVencube, ref List<ClassVenCube> p_ListSelectedVencubesForMassUpdate, del_setLabelMassUpdate p_objSetLabelMassUpdate)
        {
            try
            {
                dtVenCubes = dt;
                InitializeComponent();
                if (Globals.GetLicense() == "")
                    Close();
                Globals.HandlePermissions(this, toolTip1, true);
                Globals.HandleTranslations(this, toolTip1);
                dg_VenCubes.DataSource = dt;

                getCmbColumn_Items();
                SetCMB_Datasource(cmbColumn, dataSource);

                Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);
                Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);
                Globals.FillComboBoxesWithTranslation(this);

                cmbColumn.SelectedValue = "-1";

                foreach (DataGridViewColumn dc in dg_VenCubes.Columns)
                {
                    dc.SortMode = DataGridViewColumnSortMode.Automatic;
                }

                objVenCube = p_objVencube;
                ListSelectedVencubesForMassUpdate = p_ListSelectedVencubesForMassUpdate;
                // Captures only changes already present in the caller's table; Load has not yet
                // restored ticks at this point.
                dt_CHG = dtVenCubes.GetChanges();
                dg_CHG_VenCubes.DataSource = dt_CHG;

                objSetLabelMassUpdate = p_objSetLabelMassUpdate;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 116, ".ctor", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "frmVenCubesListWithCheckBox_Load", "");
            }
        }

        /// <summary>
        /// Returns 0 when the grid is not scrolled or the read fails.
        /// </summary>
        int SaveHorizontalScrollPosition()
        {
            int h_ScrollPosition = 0;
            try
            {
                if (dg_VenCubes.HorizontalScrollingOffset > 0)
                {
                    h_ScrollPosition = dg_VenCubes.HorizontalScrollingOffset;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 136, "SaveHorizontalScrollPosition", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "SaveHorizontalScrollPosition", "");
            }
            return h_ScrollPosition;
        }

        /// <summary>
        /// Rebinding the grid resets its horizontal scroll, so KeyUp restores it with this method.
        /// Negative offsets are skipped, and the method still returns true.
        /// </summary>
        bool LoadHorizontalScrollPosition(int p_h_ScrollPosition)
        {
            bool blnReturn = false;
            try
            {
                if (p_h_ScrollPosition >= 0)
                {
                    dg_VenCubes.HorizontalScrollingOffset = p_h_ScrollPosition;
                }
                blnReturn = true;
            }

            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 155, "LoadHorizontalScrollPosition", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "LoadHorizontalScrollPosition", "");
            }
            return blnReturn;
        }

        /// <summary>
        /// Headers are compared in upper case, so "Row_ID" and "Auswahl" from SetHeaderText are
        /// left out. The stored index is later used on dtVenCubes.Columns, which relies on grid
        /// columns keeping the table's column order.
        /// </summary>
        bool getCmbColumn_Items()
        {
            bool blnReturn = false;
            try
            {
                dataSource.Clear();
                dataSource.Add(new Columns2 { Name = "< bitte auswählen >", Value = "-1" });

                foreach (DataGridViewColumn dc in dg_VenCubes.Columns)
                {
                    if (dc.HeaderText.ToUpper() != "ROW_ID" && dc.HeaderText.ToUpper()!= "AUSWAHL")
                    {
                        dataSource.Add(new Columns2 { Name = dc.HeaderText, Value = dc.Index.ToString() });
                    }
                }
                blnReturn = true;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 180, "getCmbColumn_Items", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "frmVenCubesListWithCheckBox_Load", "");
            }
            return blnReturn;
        }

        /// <summary>
        /// DropDownList stops the user from typing free text. SelectedIndex -1 leaves nothing
        /// chosen until the caller sets a value.
        /// </summary>
        void SetCMB_Datasource(ComboBox cmb, object dataSource)
        {
            try
            {
                cmb.DataSource = dataSource;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "Value";
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 201, "SetCMB_Datasource", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "SetCMB_Datasource", "");
            }
        }

        /// <summary>
        /// Any change of column resets the filter: the text is cleared and the full table is bound
        /// again. Index 0 is the placeholder, which cannot be searched.
        /// </summary>
        private void cmbColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtSearch.Text = "";
                dg_VenCubes.DataSource = dtVenCubes;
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
                Logger.WriteToErrorLog(ex.Message.ToString(), 223, "cmbColumn_SelectedIndexChanged", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "cmbColumn_SelectedIndexChanged", "");
            }
        }

        /// <summary>
        /// Rejected keys never reach the box. 8 is backspace. The characters % and * are DataTable
        /// LIKE wildcards and ' delimits the literal, so they are blocked as typed. Text entered
        /// without a key press, such as a paste, is not checked here.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool isCorrect = false;
                isCorrect = (char.IsLetter(e.KeyChar) || char.IsDigit(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || char.IsPunctuation(e.KeyChar) || e.KeyChar == 8) && e.KeyChar != '%' && e.KeyChar != '&' && e.KeyChar != '\'' && e.KeyChar != '*';

                e.Handled = !isCorrect;

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 253, "txtSearch_KeyPress", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "txtSearch_KeyPress", "");
            }
        }

        /// <summary>
        /// Filters again on every key release, always against the full dtVenCubes and not the
        /// current view, in the column behind the selected header.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                DataRow[] dr;
                // Taken before rebinding, because changing DataSource moves the scroll back to the
                // start.
                int h_ScrollPosition = SaveHorizontalScrollPosition();

                if (cmbColumn.Text.ToUpper() == "ROW_ID")
                {
                    dr = dtVenCubes.Select(cmbColumn.Text + " = " + txtSearch.Text.TrimStart(new Char[] { '0' }));
                }

                else
                {
                    // Leading zeros are dropped, so "00123" becomes like '%123%'. An empty box
                    // gives like '%%', which matches every non-null value.
                    // The table's columns keep their generated names, so the column is found by
                    // the index the chosen entry holds.
                    dr = dtVenCubes.Select(dtVenCubes.Columns[Convert.ToInt32(cmbColumn.SelectedValue)].ColumnName + " like '%" + txtSearch.Text.TrimStart(new Char[] { '0' }).Replace("'", "''") + "%'");
                }

                // CopyToDataTable throws on an empty sequence, so no match is handled by unbinding
                // the grid. SelectionChanged checks for that null source.
                if (dr.Count() == 0)
                {
                    dg_VenCubes.DataSource = null;
                }
                else
                {
                    // The grid now shows a separate copy, and binding it raises DataSourceChanged,
                    // which sets the headers again.
                    DataTable table = dr.CopyToDataTable();
                    dg_VenCubes.DataSource = table;
                }

                LoadHorizontalScrollPosition(h_ScrollPosition);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 284, "txtSearch_KeyUp", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "txtSearch_KeyUp", "");
            }
        }

        /// <summary>
        /// The grid's edit mode is EditProgrammatically. Only column 0, the tick, is left writable,
        /// and columns 1 to 12 are locked by position.
        /// </summary>
        private void frmVenCubesListWithCheckBox_Load(object sender, EventArgs e)
        {
            try
            {
                if (dg_VenCubes.Rows.Count > 0)
                {
                    dg_VenCubes.Rows[0].Selected = true;
                }
                dg_VenCubes.Columns[0].ReadOnly = false;
                dg_VenCubes.Columns[1].ReadOnly = true;
                dg_VenCubes.Columns[2].ReadOnly = true;
                dg_VenCubes.Columns[3].ReadOnly = true;
                dg_VenCubes.Columns[4].ReadOnly = true;
                dg_VenCubes.Columns[5].ReadOnly = true;
                dg_VenCubes.Columns[6].ReadOnly = true;
                dg_VenCubes.Columns[7].ReadOnly = true;
                dg_VenCubes.Columns[8].ReadOnly = true;
                dg_VenCubes.Columns[9].ReadOnly = true;
                dg_VenCubes.Columns[10].ReadOnly = true;
                dg_VenCubes.Columns[11].ReadOnly = true;
                dg_VenCubes.Columns[12].ReadOnly = true;

                // Pre-ticks each row whose column 3 matches a listed id and accepts it. The row
                // therefore counts as unchanged, does not appear in the lower grid and is not
                // appended again on closing. The inner loop stops at the first match.
                if (ListSelectedVencubesForMassUpdate.Count() > 0)
                {
                    foreach (ClassVenCube c in ListSelectedVencubesForMassUpdate)
                    {
                        foreach (DataRow r in dtVenCubes.Rows)
                        {
                            if (c.id == r[3].ToString())
                            {
                                r[0] = true;
                                r.AcceptChanges();
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 332, "frmVenCubesListWithCheckBox_Load", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "frmVenCubesListWithCheckBox_Load", "");
            }
        }
        /// <summary>
        /// The flag is cleared once the form is visible.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                //to check whether form was closed with Alt+F4 or X-Button
                ClosedByXButtonOrAltF4 = false;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 344, "OnShown", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "OnShown", "");
            }
        }

        /// <summary>
        /// Only a close by X or Alt+F4 sets Abort; otherwise DialogResult keeps whatever value it
        /// already has.
        /// </summary>
        private void frmVenCubesListWithCheckBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (ClosedByXButtonOrAltF4)
                {
                    DialogResult = DialogResult.Abort;
                }

                // wenn form geschlossen wird müssen alle 
                // Änderungen für den MassenUpdate in die 
                // global Liste ListSelectedVencubesForMassUpdate rein
                dt_CHG = dtVenCubes.GetChanges();
                if (dt_CHG != null && dt_CHG.Rows.Count > 0)
                {
                    // Each modified row becomes a new entry that carries only its id (column 3)
                    // and serial number (column 2).
                    foreach (DataRow r in dt_CHG.Rows)
                    {
                        ClassVenCube c = new ClassVenCube();
                        c.id = r[3].ToString();
                        c.serial_number = r[2].ToString();

                        ListSelectedVencubesForMassUpdate.Add(c);
                    }

                    // Contains is a substring test, so an objVenCube id of "12" also matches a
                    // listed "123". The selected vencube is added only when rows changed and no
                    // listed id contains its id.
                    ClassVenCube lc = ListSelectedVencubesForMassUpdate.Find(x => x.id.Contains(objVenCube.id));


                    if (lc == null)
                    {
                         ListSelectedVencubesForMassUpdate.Add(objVenCube);
                    }

                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 379, "frmVenCubesListWithCheckBox_FormClosing", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "frmVenCubesListWithCheckBox_FormClosing", "");
            }
        }

        /// <summary>
        /// Copies serial number and id from the first selected row into the caller's objVenCube,
        /// which FormClosing may append.
        /// </summary>
        private void Dg_VenCubes_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dg_VenCubes.DataSource != null && dg_VenCubes.SelectedRows.Count > 0)
                {
                    objVenCube.serial_number = dg_VenCubes.SelectedRows[0].Cells[2].Value.ToString();
                    objVenCube.id = dg_VenCubes.SelectedRows[0].Cells[3].Value.ToString();

                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 396, "Dg_VenCubes_SelectionChanged", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "Dg_VenCubes_SelectionChanged", "");
            }
        }

        /// <summary>
        /// A click on any cell in a data row toggles that row's tick; header clicks have RowIndex
        /// -1 and are ignored. With edit mode EditProgrammatically, BeginEdit is needed before the
        /// cell can change. EndEdit commits the value and raises CellEndEdit.
        /// </summary>
        private void Dg_VenCubes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    dg_VenCubes.CurrentCell = dg_VenCubes.Rows[e.RowIndex].Cells[0];
                    dg_VenCubes.BeginEdit(true);
                    dg_VenCubes.Rows[e.RowIndex].Selected = true;

                    if ((bool)dg_VenCubes.Rows[e.RowIndex].Cells[0].Value)
                    {
                        dg_VenCubes.Rows[e.RowIndex].Cells[0].Value = false;
                    }
                    else
                    {
                        dg_VenCubes.Rows[e.RowIndex].Cells[0].Value = true;
                    }
                    dg_VenCubes.EndEdit();
                }

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 428, "Dg_VenCubes_CellClick", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "Dg_VenCubes_CellClick", "");
            }
        }

        private void dg_VenCubes_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 446, "dg_VenCubes_CellBeginEdit", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "dg_VenCubes_CellBeginEdit", "");
            }
        }

        /// <summary>
        /// Runs after each tick toggle. EndCurrentEdit pushes the grid value into its DataRow so
        /// that RowState reflects it. For example, untick a row restored at Load: it becomes
        /// Modified and false, so it is accepted and removed from the list. A newly ticked row
        /// stays Modified and shows up in the lower grid.
        /// </summary>
        private void dg_VenCubes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dg_VenCubes.BindingContext[dg_VenCubes.DataSource].EndCurrentEdit();

                foreach (DataRow r in dtVenCubes.Rows)
                {
                    if (r.RowState != DataRowState.Unchanged && (bool)r[0] == false)
                    {
                        r[0] = false;
                        r.AcceptChanges();
                        // Uses the same substring match as FormClosing. When nothing matches, Find
                        // gives null and Remove returns false without changing the list.
                        ListSelectedVencubesForMassUpdate.Remove(ListSelectedVencubesForMassUpdate.Find(x => x.id.Contains(r[3].ToString())));

                    }
                }

                dt_CHG = dtVenCubes.GetChanges();
                dg_CHG_VenCubes.DataSource = dt_CHG;
                
                // Lets the caller update its mass-update label after the list and the changes have
                // been refreshed.
                objSetLabelMassUpdate();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 475, "dg_VenCubes_CellEndEdit", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "dg_VenCubes_CellEndEdit", "");
            }
        }

        /// <summary>
        /// Empties the caller's list and accepts every ticked row as unticked, so those rows leave
        /// both GetChanges and the lower grid.
        /// </summary>
        private void cmdClear_Click(object sender, EventArgs e)
        {
            try
            {
                ListSelectedVencubesForMassUpdate.Clear();
                foreach (DataRow r in dtVenCubes.Rows)
                {
                    if (r[0] != null && (bool)r[0] == true)
                    {
                        r[0] = false;
                        r.AcceptChanges();
                    }
                }

                dt_CHG = dtVenCubes.GetChanges();
                dg_CHG_VenCubes.DataSource = dt_CHG;
                objSetLabelMassUpdate();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 499, "cmdClear_Click", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesListWithCheckBox", "cmdClear_Click", "");
            }
        }

        private void SetHeaderText(DataGridView p_dg)
        { 
            try
            {
                if (p_dg.Columns.Count > 0)
                {
                    p_dg.Columns[0].HeaderText = "Auswahl";
                    p_dg.Columns[1].HeaderText = "Row_ID";
                    p_dg.Columns[2].HeaderText = "vencube_serial_number";
                    p_dg.Columns[3].HeaderText = "vencube_id";
                    p_dg.Columns[4].HeaderText = "vencube_version";
                    p_dg.Columns[5].HeaderText = "machine_serial_number";
                    p_dg.Columns[6].HeaderText = "machine_device_number";
                    p_dg.Columns[7].HeaderText = "site_name";
                    p_dg.Columns[8].HeaderText = "site_address";
                    p_dg.Columns[9].HeaderText = "site_zip";
                    p_dg.Columns[10].HeaderText = "site_city";
                    p_dg.Columns[11].HeaderText = "site_description";
                    p_dg.Columns[12].HeaderText = "container_name";
                }
            }
            catch(Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString(), 539, "SetHeaderText", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmVenCubesListWithCheckBox.cs");
                Globals.GetErrorMessageBox(ex, "frmVenCubesList", "SetHeaderText", "");
            }
        }

        /// <summary>
        /// Runs on every rebinding, whether from the constructor, the column change or the search.
        /// Headers are set first, then translations are applied on top of them.
        /// </summary>
        private void dg_VenCubes_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

        /// <summary>
        /// Each CellEndEdit and clear rebinds the lower grid, so its headers are reapplied here.
        /// </summary>
        private void dg_CHG_VenCubes_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }
        #endregion

        #region Designer generated code
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The main grid uses EditProgrammatically, so only CellClick starts edits; the lower grid
        /// uses EditOnEnter. The search box starts out disabled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVenCubesListWithCheckBox));
            dg_VenCubes = new DataGridView();
            cmbColumn = new ComboBox();
            lblFilter = new Label();
            txtSearch = new TextBox();
            dg_CHG_VenCubes = new DataGridView();
            cmdClear = new Button();
            toolTip1 = new ToolTip(components);
            ((ISupportInitialize)dg_VenCubes).BeginInit();
            ((ISupportInitialize)dg_CHG_VenCubes).BeginInit();
            SuspendLayout();
            // 
            // dg_VenCubes
            // 
            dg_VenCubes.AllowUserToAddRows = false;
            dg_VenCubes.AllowUserToDeleteRows = false;
            dg_VenCubes.AllowUserToOrderColumns = true;
            dg_VenCubes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dg_VenCubes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            dg_VenCubes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_VenCubes.EditMode = DataGridViewEditMode.EditProgrammatically;
            dg_VenCubes.Location = new Point(-2, 40);
            dg_VenCubes.Name = "dg_VenCubes";
            dg_VenCubes.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dg_VenCubes.Size = new Size(1006, 481);
            dg_VenCubes.TabIndex = 3;
            dg_VenCubes.DataSourceChanged += dg_VenCubes_DataSourceChanged;
            dg_VenCubes.CellBeginEdit += dg_VenCubes_CellBeginEdit;
            dg_VenCubes.CellClick += Dg_VenCubes_CellClick;
            dg_VenCubes.CellEndEdit += dg_VenCubes_CellEndEdit;
            dg_VenCubes.SelectionChanged += Dg_VenCubes_SelectionChanged;
            // 
            // cmbColumn
            // 
            cmbColumn.FormattingEnabled = true;
            cmbColumn.Location = new Point(50, 12);
            cmbColumn.Name = "cmbColumn";
            cmbColumn.Size = new Size(155, 21);
            cmbColumn.TabIndex = 4;
            cmbColumn.SelectedIndexChanged += cmbColumn_SelectedIndexChanged;
            // 
            // lblFilter
            // 
            lblFilter.AutoSize = true;
            lblFilter.BackColor = SystemColors.Control;
            lblFilter.Location = new Point(12, 15);
            lblFilter.Name = "lblFilter";
            lblFilter.Size = new Size(32, 13);
            lblFilter.TabIndex = 14;
            lblFilter.Text = "Filter:";
            // 
            // txtSearch
            // 
            txtSearch.Enabled = false;
            txtSearch.Location = new Point(235, 13);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(533, 20);
            txtSearch.TabIndex = 15;
            txtSearch.KeyPress += txtSearch_KeyPress;
            txtSearch.KeyUp += txtSearch_KeyUp;
            // 
            // dg_CHG_VenCubes
            // 
            dg_CHG_VenCubes.AllowUserToAddRows = false;
            dg_CHG_VenCubes.AllowUserToDeleteRows = false;
            dg_CHG_VenCubes.AllowUserToOrderColumns = true;
            dg_CHG_VenCubes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dg_CHG_VenCubes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            dg_CHG_VenCubes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_CHG_VenCubes.EditMode = DataGridViewEditMode.EditOnEnter;
            dg_CHG_VenCubes.Location = new Point(-2, 528);
            dg_CHG_VenCubes.Name = "dg_CHG_VenCubes";
            dg_CHG_VenCubes.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dg_CHG_VenCubes.Size = new Size(1006, 158);
            dg_CHG_VenCubes.TabIndex = 16;
            dg_CHG_VenCubes.DataSourceChanged += dg_CHG_VenCubes_DataSourceChanged;
            // 
            // cmdClear
            // 
            cmdClear.Location = new Point(826, 9);
            cmdClear.Name = "cmdClear";
            cmdClear.Size = new Size(156, 27);
            cmdClear.TabIndex = 17;
            cmdClear.Text = "Auswahl entfernen";
            cmdClear.UseVisualStyleBackColor = true;
            cmdClear.Click += cmdClear_Click;
            // 
            // frmVenCubesListWithCheckBox
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1005, 688);
            Controls.Add(cmdClear);
            Controls.Add(dg_CHG_VenCubes);
            Controls.Add(txtSearch);
            Controls.Add(lblFilter);
            Controls.Add(cmbColumn);
            Controls.Add(dg_VenCubes);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmVenCubesListWithCheckBox";
            StartPosition = FormStartPosition.CenterParent;
            Text = "VenCube Massen Update Liste";
            FormClosing += frmVenCubesListWithCheckBox_FormClosing;
            Load += frmVenCubesListWithCheckBox_Load;
            ((ISupportInitialize)dg_VenCubes).EndInit();
            ((ISupportInitialize)dg_CHG_VenCubes).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private DataGridView dg_VenCubes;
        private ComboBox cmbColumn;
        private Label lblFilter;
        private TextBox txtSearch;
        private DataGridView dg_CHG_VenCubes;
        private Button cmdClear;
        private ToolTip toolTip1;
        #endregion
    }
}
