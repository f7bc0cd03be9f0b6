/*
 * Shows two editable grids, one for coins and one for banknotes, built from a data table the
 * caller hands in, and marks each cell that differs from the caller's original copies in red while
 * counting those differences. The constructor only stores references taken from
 * FormCallerParameter. The Load event then calls FillGrids, which has the DataTableTube helper
 * build and bind both tables before the comparison runs. Afterwards, ticking a checkbox column
 * commits the edit, writes 0 or 1 into the helper's table, recolors the cell and adjusts the
 * counter. Verwerfen rolls back the affected rows of dt_EVA and rebuilds both grids, and closing
 * the form any other way asks whether to keep pending changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;

namespace VenToolWin
{
    public class frmTubes : System.Windows.Forms.Form
    {
        /// <summary>
        /// Caller's working table, taken from FormCallerParameter. The helper derives both grids
        /// from it, and Verwerfen rolls back its MA5 rows.
        /// </summary>
        public DataTable dt_EVA;
        /// <summary>
        /// Caller's unmodified reference table, passed by ref into both DefineDataTable calls.
        /// </summary>
        public DataTable dt_EVA_Org;
        /// <summary>
        /// Caller's change table. It is reassigned from dt_EVA.GetChanges() when changes are
        /// discarded.
        /// </summary>
        public DataTable dt_CHG;
        /// <summary>
        /// Caller's grid that displays dt_CHG. Verwerfen rebinds it after rolling rows back.
        /// </summary>
        public DataGridView dg_CHG;
        /// <summary>
        /// Kept so the caller's parameter object stays reachable from this form.
        /// </summary>
        private FormCallerParameter FCP;

        private DataGridView dg_Tubes;
        private DataGridView dg_Notes;

        private Label label1;
        private Label label2;
        private ToolTip toolTip1;
        private MenuStrip menuStrip1;
        private GroupBox grpHead;

        /// <summary>
        /// Net count of cells that currently differ from the originals. Load adds one per differing
        /// cell, and each checkbox toggle adds or subtracts one. For example, 2 differences at load
        /// plus one toggle back to the original value shows "Änderungen: 1". A value above zero
        /// triggers the save prompt on close.
        /// </summary>
        private int intChangesAtStart = 0;

        /// <summary>
        /// Owns dt_Tube and dt_Notes, the tables bound to the two grids. The comparison loops and
        /// the checkbox handlers read and write them.
        /// </summary>
        private DataTableTube Tube = new DataTableTube();

        /// <summary>
        /// Originals for the comparison. Row i and column j here must line up with row i and column
        /// j of the helper tables.
        /// </summary>
        public DataTable dt_Tubes_Org;
        public DataTable dt_Notes_Org;

        /// <summary>
        /// Stays true until FillGrids finishes, so dirty-state events raised while the grids are
        /// bound and styled are not counted as user changes.
        /// </summary>
        private bool isLoading = true;
        private Button cmdClose;
        private Button cmdDiscard;
        private Label lblChanges;

        // Zum Übersetzen der ComboBoxen aus den DataGridViews
        private List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        /// <summary>
        /// Handed to Globals.DoDataGridViewTranslations whenever a grid's data source changes.
        /// </summary>
        private List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        private IContainer components = null;

        /// <summary>
        /// The controls must exist before the permission handlers, permission checks and
        /// translations run over the form, so InitializeComponent comes first. The data references
        /// are copied only after that. If an exception is thrown midway, it is logged and shown,
        /// and later fields may stay null.
        /// </summary>
        public frmTubes(ref FormCallerParameter p_FCP, DataTable p_dt_Tubes_Org, DataTable p_dt_Notes_Org)
        {
            try
            {
                InitializeComponent();

                Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);

                if (Globals.GetLicense() == "") this.Close();

                Globals.HandlePermissions(this, toolTip1, true);

                //// NUR FÜR DAS TRANSLATING MANAGEMENT-TOOL ZUM EXPORTIEREN ALLER TEXTE ////
                Globals.HandleTranslations(this, toolTip1);

                dt_EVA = p_FCP.p_dt_EVA;
                dt_CHG = p_FCP.p_dt_CHG;
                dg_CHG = p_FCP.p_dg_c;

                dt_EVA_Org = p_FCP.p_dt_EVA_Org;

                FCP = p_FCP;

                dt_Tubes_Org = p_dt_Tubes_Org;
                dt_Notes_Org = p_dt_Notes_Org;

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());

                Globals.GetErrorMessageBox(
                  ex,
                  "frmTubes", "frmTubes", ""
                  );
            }
        }

        /// <summary>
        /// Loading is deferred to here so the caller's references are already stored when the grids
        /// are built.
        /// </summary>
        private void frmTubes_Load(object sender, System.EventArgs e)
        {
            FillGrids(dt_EVA);
        }

        // Seperation, finishing und translation at a second time point
        private void FillGrids(DataTable p_dt)
        {
            try
            {
                #region Tube

                try
                {
                    // After this call, Tube.dt_Tube is bound to dg_Tubes. The column indices below
                    // assume at least five columns.
                    Tube.DefineDataTableTubes(
                            dg_Tubes, // Grid wo das DataSet in Form angezeigt wird
                            ref dg_CHG,
                            ref p_dt,
                            ref dt_CHG,
                            ref dt_EVA_Org
                        );

                    #region Design

                    // Column 1 is hidden and columns 0 and 2 to 4 are read-only, which leaves
                    // columns 5 and 6 editable. These are the checkbox columns the dirty-state
                    // handler reacts to.
                    dg_Tubes.Columns[0].Visible = true;

                    dg_Tubes.Columns[0].ReadOnly = true;
                    dg_Tubes.Columns[1].Visible = false;
                    dg_Tubes.Columns[2].ReadOnly = true;
                    dg_Tubes.Columns[3].ReadOnly = true;
                    dg_Tubes.Columns[4].ReadOnly = true;

                    #endregion Design

                    // With a transparent selection background, the red or white change marking
                    // still shows on selected cells.
                    dg_Tubes.DefaultCellStyle.SelectionBackColor = Color.Transparent;
                    dg_Tubes.DefaultCellStyle.SelectionForeColor = Color.Black;

                    // Abweichungen zu den Originaldaten markieren
                    for (int i = 0; i < Tube.dt_Tube.Rows.Count; i++)
                    {
                        for (int j = 0; j < Tube.dt_Tube.Rows[i].ItemArray.Length; j++)
                        {
                            // Values are compared as strings, cell by cell, against the same row
                            // index in dt_Tubes_Org. If the original table has fewer rows or
                            // columns, the index lookup throws, and the catch below reports that
                            // the data could not be loaded.
                            if (Tube.dt_Tube.Rows[i].ItemArray[j].ToString() != dt_Tubes_Org.Rows[i].ItemArray[j].ToString())
                            {
                                dg_Tubes.Rows[i].Cells[j].Style.BackColor = Color.Red;
                                intChangesAtStart++;
                                lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
                            }
                            else
                            {
                                dg_Tubes.Rows[i].Cells[j].Style.BackColor = Color.White;
                            }
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Es war nicht möglich die Tubendaten zu laden.");
                }

                #endregion Tube

                #region Notes

                try
                {
                    // Same pattern for banknotes. The helper fills Tube.dt_Notes and binds it to
                    // dg_Notes.
                    Tube.DefineDataTableNotes(
                            dg_Notes, // Grid wo das DataSet in Form angezeigt wird
                            ref dg_CHG,
                            ref p_dt,
                            ref dt_CHG,
                            ref dt_EVA_Org
                        );

                    #region Design

                    // Id nicht sichtbar machen
                    dg_Notes.Columns[0].Visible = false;
                    // Columns 0, 1, 2 and 4 are hidden and column 3 is read-only, so only columns
                    // 5 to 7, the checkbox columns, stay editable.
                    dg_Notes.Columns[1].Visible = false;
                    dg_Notes.Columns[2].Visible = false;
                    dg_Notes.Columns[4].Visible = false;

                    dg_Notes.Columns[3].ReadOnly = true;

                    #endregion Design

                    dg_Notes.DefaultCellStyle.SelectionBackColor = Color.Transparent;
                    dg_Notes.DefaultCellStyle.SelectionForeColor = Color.Black;

                    // Abweichungen zu den Originaldaten markieren
                    for (int i = 0; i < Tube.dt_Notes.Rows.Count; i++)
                    {
                        for (int j = 0; j < Tube.dt_Notes.Rows[i].ItemArray.Length; j++)
                        {
                            // Each differing cell adds one to the shared counter, so the label
                            // shows the combined total for both grids.
                            if (Tube.dt_Notes.Rows[i].ItemArray[j].ToString() != dt_Notes_Org.Rows[i].ItemArray[j].ToString())
                            {
                                dg_Notes.Rows[i].Cells[j].Style.BackColor = Color.Red;
                                intChangesAtStart++;
                                lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
                            }
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Es war nicht möglich die Banknotendaten zu laden.");
                }

                #endregion Notes

                // From here on, dirty-state events count as user edits.
                isLoading = false;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(
                  ex,
                  "frmTubes", "frmTubes_Load", ""
                  );
            }

            // The permission pass runs even when loading failed, because it sits outside the try.
            if (!Globals.isEditorMode)
            {
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
        }

        #region MouseDown
        // Für CtrlPermission ist das notwendig
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {

                // Only a right click does anything. When Globals.License_Value equals "5", a modal
                // frmCtrlPermission opens for the clicked control at the mouse position.
                switch (e.Button)
                {
                    case MouseButtons.Right:

                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission frmCtrlPermission = new frmCtrlPermission((System.Windows.Forms.Control)sender, toolTip1);
                            frmCtrlPermission.Location = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
                            frmCtrlPermission.ShowDialog();
                        }

                        break;

                }
            }
            catch (System.Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(
                  ex,
                  "frmTubes", "Form_MouseDown", ""
                  );

            }
        }

        // Für frmCtrlpermission ist das notwendig

        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            //
            // für diverse DGVEditorViewer
            //
            try
            {

                // Same as Form_MouseDown, but frmCtrlPermission gets the form and the clicked menu
                // item.
                switch (e.Button)
                {
                    case System.Windows.Forms.MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission frmCtrlPermission = new frmCtrlPermission((System.Windows.Forms.Form)this, (ToolStripMenuItem)sender, toolTip1);
                            frmCtrlPermission.Location = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
                            frmCtrlPermission.ShowDialog();
                        }
                        break;
                }

            }
            catch (System.Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(
                  ex,
                  "frmTubes", "tsmiMenu_MouseDown", ""
                  );
            }
        }
        #endregion MouseDown

        #region EVENTS
        /// <summary>
        /// A checkbox click marks the cell dirty without changing its Value yet. CommitEdit pushes
        /// the new bool into the cell, so it can be read and converted to 1 or 0. For example,
        /// ticking an unticked box gives newValue 1. If the helper's stored value then differs from
        /// the original, the cell turns red and the counter goes up. Unticking it again matches the
        /// original, so the cell turns white and the counter goes down.
        /// </summary>
        private void dg_t_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isLoading)
                {
                    int rCnt = this.dg_Tubes.CurrentCell.RowIndex;
                    int cCnt = this.dg_Tubes.CurrentCell.ColumnIndex;

                    // Only columns 5 and 6 are handled, the only editable columns left in this
                    // grid.
                    if (cCnt == 5 || cCnt == 6) // YesNoCheckBox-Cell?
                    {
                        if (this.dg_Tubes.CurrentCell != null)
                        {
                            dg_Tubes.CommitEdit(DataGridViewDataErrorContexts.Commit);
                            dg_Tubes.RefreshEdit();

                            int newValue = Convert.ToInt32((bool)dg_Tubes.Rows[rCnt].Cells[cCnt].Value);
                            Tube.UpdateDataTable(DataTableTube.Type.Tube, rCnt, cCnt, newValue);

                            string str1 = Tube.dt_Tube.Rows[rCnt].ItemArray[cCnt].ToString();
                            string str2 = dt_Tubes_Org.Rows[rCnt].ItemArray[cCnt].ToString();

                            if (str1 != str2)
                            {
                                // The edit is counted only while the current cell is still the one
                                // just edited. Clearing CurrentCell afterwards means a second
                                // event for the same edit fails this check and does not change the
                                // counter again.
                                if (dg_Tubes.CurrentCell != null && dg_Tubes.CurrentCell.RowIndex == rCnt && dg_Tubes.CurrentCell.ColumnIndex == cCnt)
                                {
                                    dg_Tubes.CurrentCell.Style.BackColor = System.Drawing.Color.Red;
                                    dg_Tubes.CurrentCell = null;
                                    intChangesAtStart++;
                                    lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
                                }
                            }
                            else
                            {
                                if (dg_Tubes.CurrentCell != null && dg_Tubes.CurrentCell.RowIndex == rCnt && dg_Tubes.CurrentCell.ColumnIndex == cCnt)
                                {
                                    dg_Tubes.CurrentCell.Style.BackColor = System.Drawing.Color.White;
                                    dg_Tubes.CurrentCell = null;
                                    intChangesAtStart--;
                                    lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(
                  ex,
                  "frmTubes", "dg_t_CurrentCellDirtyStateChanged", ""
                  );
            }
        }

        /// <summary>
        /// Same logic as the tube handler, for the banknote grid and its checkbox columns 5 to 7.
        /// </summary>
        private void dg_Notes_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isLoading)
                {
                    int rCnt = this.dg_Notes.CurrentCell.RowIndex;
                    int cCnt = this.dg_Notes.CurrentCell.ColumnIndex;

                    if (cCnt == 5 || cCnt == 6 || cCnt == 7) // YesNoCheckBox-Cell?
                    {
                        dg_Notes.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        dg_Notes.RefreshEdit();

                        // The cast expects the committed Value to be a bool. Any other content
                        // throws and is logged by the catch below.
                        int newValue = Convert.ToInt32((bool)dg_Notes.Rows[rCnt].Cells[cCnt].Value);
                        Tube.UpdateDataTable(DataTableTube.Type.Notes, rCnt, cCnt, newValue);

                        string str1 = Tube.dt_Notes.Rows[rCnt].ItemArray[cCnt].ToString();
                        string str2 = dt_Notes_Org.Rows[rCnt].ItemArray[cCnt].ToString();

                        if (str1 != str2)
                        {
                            if (dg_Notes.CurrentCell != null && dg_Notes.CurrentCell.RowIndex == rCnt && dg_Notes.CurrentCell.ColumnIndex == cCnt)
                            {
                                dg_Notes.CurrentCell.Style.BackColor = System.Drawing.Color.Red;
                                dg_Notes.CurrentCell = null;
                                intChangesAtStart++;
                                lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
                            }
                        }
                        else
                        {
                            if (dg_Notes.CurrentCell != null && dg_Notes.CurrentCell.RowIndex == rCnt && dg_Notes.CurrentCell.ColumnIndex == cCnt)
                            {
                                dg_Notes.CurrentCell.Style.BackColor = System.Drawing.Color.White;
                                dg_Notes.CurrentCell = null;
                                intChangesAtStart--;
                                lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(
                  ex,
                  "frmTubes", "dg_Notes_CurrentCellDirtyStateChanged", ""
                  );
            }
        }

        private void Dg_Notes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Indices 0 to 6 are written whenever any column exists, so a bound table needs at least
        /// seven columns. Otherwise the exception is logged and shown.
        /// </summary>
        private void SetHeaderText_Tubes(DataGridView p_dg)
        {
            try
            {
                if (p_dg.Columns.Count > 0)
                {
                    p_dg.Columns[0].HeaderText = "ID";
                    p_dg.Columns[1].HeaderText = "EVA";
                    p_dg.Columns[2].HeaderText = "Tubennummer";
                    p_dg.Columns[3].HeaderText = "Münztyp";
                    p_dg.Columns[4].HeaderText = "Anzahl";
                    p_dg.Columns[5].HeaderText = "Annahme sperren";
                    p_dg.Columns[6].HeaderText = "Sperren bei Wechselgeldmangel";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(
                  ex,
                  "frmTubes", "SetHeaderText_Tubes", ""
                  );
            }
        }

        /// <summary>
        /// Writes eight headers, indices 0 to 7, under the same rule: any columns at all means
        /// eight must exist.
        /// </summary>
        private void SetHeaderText_Notes(DataGridView p_dg)
        {
            try
            {
                if (p_dg.Columns.Count > 0)
                {
                    p_dg.Columns[0].HeaderText = "ID";
                    p_dg.Columns[1].HeaderText = "Spalte 1";
                    p_dg.Columns[2].HeaderText = "Spalte 2";
                    p_dg.Columns[3].HeaderText = "Wert";
                    p_dg.Columns[4].HeaderText = "Spalte 3";
                    p_dg.Columns[5].HeaderText = "Annahme sperren";
                    p_dg.Columns[6].HeaderText = "Sperren bei Wechselgeldmangel";
                    p_dg.Columns[7].HeaderText = "Scheine nicht parken bei Escrow";

                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(
                  ex,
                  "frmTubes", "SetHeaderText_Notes", ""
                  );
            }
        }

        /// <summary>
        /// Runs every time the grid is rebound. The German headers are set first and then passed to
        /// the translation step together with this form's grid list.
        /// </summary>
        private void dg_Tubes_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText_Tubes((DataGridView)sender);

            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

        private void dg_Notes_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText_Notes((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

        private void dg_Tubes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        /// <summary>
        /// Rolls back every dt_EVA row whose Column1 is MA5 and whose Column2 is GW1, GW121 or BI1,
        /// the three row groups this form edits. The caller's change table is then recomputed and
        /// rebound. GetChanges returns null when no changes remain, which leaves dg_CHG empty.
        /// </summary>
        private void cmdDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow[] _dr = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW1' ");

                foreach (DataRow r in _dr)
                {
                    r.RejectChanges();
                }

                _dr = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW121' ");

                foreach (DataRow r in _dr)
                {
                    r.RejectChanges();
                }

                _dr = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'BI1' ");

                foreach (DataRow r in _dr)
                {
                    r.RejectChanges();
                }

                dt_CHG = dt_EVA.GetChanges();

                dg_CHG.DataSource = null;
                dg_CHG.DataSource = dt_CHG;

                // Both helper tables and both grids are pointed back at the original tables before
                // FillGrids rebuilds and recolors them.
                Tube.dt_Tube = dt_Tubes_Org;
                Tube.dt_Notes = dt_Notes_Org;

                // Setting the data source to null first forces a real rebind, so DataSourceChanged
                // fires and the headers and translations are applied again.
                dg_Tubes.DataSource = null;
                dg_Notes.DataSource = null;

                dg_Tubes.DataSource = dt_Tubes_Org;
                dg_Notes.DataSource = dt_Notes_Org;

                FillGrids(dt_EVA);

                // The counter is reset only after FillGrids, so anything FillGrids counted is
                // replaced by zero.
                intChangesAtStart = 0;
                lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(
                  ex,
                  "frmTubes", "cmdClose_Click", ""
                  );
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(
                  ex,
                  "frmTubes", "cmdClose_Click", ""
                  );
            }
        }

        private void frmTubes_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // If a button is the active control when closing starts, the form closes without a
                // prompt. Otherwise, with a count above zero, Yes closes and keeps the changes, No
                // runs the discard logic and then closes, and Cancel keeps the form open.
                if ((sender as Form).ActiveControl is System.Windows.Forms.Button)
                {
                }
                else
                {
                    if (intChangesAtStart > 0)
                    {
                        DialogResult r = MessageBox.Show("Möchten Sie die Daten übernehmen?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (r == System.Windows.Forms.DialogResult.Yes)
                        {
                            e.Cancel = false;
                        }
                        else if (r == System.Windows.Forms.DialogResult.No)
                        {
                            cmdDiscard_Click(this, null);
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(
                  ex,
                  "frmTubes", "frmTubest_FormClosing", ""
                  );
            }
        }

        private void dg_Tubes_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion EVENTS

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the handlers. Both grids enter edit mode as soon as a
        /// cell is entered, which lets a single click toggle a checkbox and fire
        /// CurrentCellDirtyStateChanged, and neither grid lets the user add or delete rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTubes));
            this.dg_Tubes = new System.Windows.Forms.DataGridView();
            this.dg_Notes = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.grpHead = new System.Windows.Forms.GroupBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdDiscard = new System.Windows.Forms.Button();
            this.lblChanges = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Tubes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Notes)).BeginInit();
            this.grpHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_Tubes
            // 
            this.dg_Tubes.AllowUserToAddRows = false;
            this.dg_Tubes.AllowUserToDeleteRows = false;
            this.dg_Tubes.AllowUserToOrderColumns = true;
            this.dg_Tubes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_Tubes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_Tubes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dg_Tubes.Location = new System.Drawing.Point(12, 64);
            this.dg_Tubes.Name = "dg_Tubes";
            this.dg_Tubes.Size = new System.Drawing.Size(674, 391);
            this.dg_Tubes.TabIndex = 2;
            this.dg_Tubes.DataSourceChanged += new System.EventHandler(this.dg_Tubes_DataSourceChanged);
            this.dg_Tubes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_Tubes_CellClick);
            this.dg_Tubes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_Tubes_CellFormatting);
            this.dg_Tubes.CurrentCellDirtyStateChanged += new System.EventHandler(this.dg_t_CurrentCellDirtyStateChanged);
            // 
            // dg_Notes
            // 
            this.dg_Notes.AllowUserToAddRows = false;
            this.dg_Notes.AllowUserToDeleteRows = false;
            this.dg_Notes.AllowUserToOrderColumns = true;
            this.dg_Notes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_Notes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_Notes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dg_Notes.Location = new System.Drawing.Point(12, 474);
            this.dg_Notes.Name = "dg_Notes";
            this.dg_Notes.Size = new System.Drawing.Size(674, 129);
            this.dg_Notes.TabIndex = 3;
            this.dg_Notes.DataSourceChanged += new System.EventHandler(this.dg_Notes_DataSourceChanged);
            this.dg_Notes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dg_Notes_CellContentClick);
            this.dg_Notes.CurrentCellDirtyStateChanged += new System.EventHandler(this.dg_Notes_CurrentCellDirtyStateChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Münzen";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 458);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Banknoten";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(698, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // grpHead
            // 
            this.grpHead.Controls.Add(this.cmdClose);
            this.grpHead.Controls.Add(this.cmdDiscard);
            this.grpHead.Controls.Add(this.lblChanges);
            this.grpHead.Location = new System.Drawing.Point(12, 12);
            this.grpHead.Name = "grpHead";
            this.grpHead.Size = new System.Drawing.Size(674, 35);
            this.grpHead.TabIndex = 20;
            this.grpHead.TabStop = false;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(583, 8);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(85, 23);
            this.cmdClose.TabIndex = 17;
            this.cmdClose.Text = "Übernehmen";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdDiscard
            // 
            this.cmdDiscard.Location = new System.Drawing.Point(8, 8);
            this.cmdDiscard.Name = "cmdDiscard";
            this.cmdDiscard.Size = new System.Drawing.Size(85, 23);
            this.cmdDiscard.TabIndex = 16;
            this.cmdDiscard.Text = "Verwerfen";
            this.cmdDiscard.UseVisualStyleBackColor = true;
            this.cmdDiscard.Click += new System.EventHandler(this.cmdDiscard_Click);
            // 
            // lblChanges
            // 
            this.lblChanges.AutoSize = true;
            this.lblChanges.Location = new System.Drawing.Point(286, 13);
            this.lblChanges.Name = "lblChanges";
            this.lblChanges.Size = new System.Drawing.Size(80, 13);
            this.lblChanges.TabIndex = 15;
            this.lblChanges.Text = "Änderungen: 0 ";
            // 
            // frmTubes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 604);
            this.Controls.Add(this.grpHead);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dg_Notes);
            this.Controls.Add(this.dg_Tubes);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmTubes";
            this.Text = "Sperrmaske";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTubes_FormClosing);
            this.Load += new System.EventHandler(this.frmTubes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Tubes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Notes)).EndInit();
            this.grpHead.ResumeLayout(false);
            this.grpHead.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
