using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VenToolWin
{
    /// <summary>
    /// Tube configuration (button "Tubenkonf."). Shows the EVA 50 record CA17 of each tube (column 2 tube number,
    /// column 3 coin type, column 4 count, as in frmTubes/DataTableTube) and changes coin type and count directly in
    /// the caller's dt_EVA. The coin types to choose from are the coin values of the CA11 records (column 2), by which
    /// DataTableTube joins CA11 and CA17. As with the other detail forms, sending is done later in the main window.
    /// </summary>
    public partial class frmTubeConfig : Form
    {
        #region Variablen
        /// <summary>
        /// dt_EVA is changed directly, dt_EVA_Org is the state to compare with, dt_CHG gets each GetChanges.
        /// </summary>
        public DataTable dt_EVA, dt_EVA_Org, dt_CHG;
        public DataGridView dg_CHG;
        List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        /// <summary>
        /// Number of cells that differ from the original state. Above 0 the user is asked on closing.
        /// </summary>
        private int intChangesAtStart = 0;

        /// <summary>
        /// While the table is being filled, the cell events write nothing to dt_EVA.
        /// </summary>
        private bool bIsLoading = true;

        /// <summary>
        /// Column in the grid + 2 = column in the EVA table (Row_ID, Column1 = CA17, Column2 = tube number ...).
        /// </summary>
        private const int EVA_COLUMN_OFFSET = 2;
        #endregion

        public frmTubeConfig(ref FormCallerParameter p_FCP)
        {
            InitializeComponent();
            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);

            // Without a licence the form cannot be opened.
            if (Globals.GetLicense() == "")
                Close();

            // Enable or disable menu items and controls depending on the permissions.
            Globals.HandlePermissions(this, toolTip1, true);

            // Load translations
            Globals.HandleTranslations(this, toolTip1);

            dt_EVA = p_FCP.p_dt_EVA;
            dt_CHG = p_FCP.p_dt_CHG;
            dg_CHG = p_FCP.p_dg_c;
            dt_EVA_Org = p_FCP.p_dt_EVA_Org;

            // Translate the column headers of the tube table
            Globals.DoDataGridViewTranslations(this, dg_TubeConfig, ListDataGridViews_JSON_Actual_in_Form);

            // Fill the controls with values from dt_EVA and compare them with dt_EVA_Org.
            InitializeControls(dt_EVA);

            if (!Globals.isEditorMode)
            {
                // Show or hide controls depending on the software version of the VenCube.
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
            else
            {
                // In Editor Mode the change counter is not shown.
                lblChanges.Visible = false;
            }
        }

        #region Controls füllen
        /// <summary>
        /// Fills the coin type choices from CA11 and one row per CA17 record (tube number, coin type, count).
        /// Without a CA17 record the table stays empty and disabled.
        /// </summary>
        private void InitializeControls(DataTable p_dt)
        {
            bIsLoading = true;
            try
            {
                dg_TubeConfig.Rows.Clear();
                colMuenztyp.Items.Clear();

                // Coin types: column 2 of the CA11 records
                DataRow[] drCoins = p_dt.Select("Column1 = 'CA11'", "Row_ID ASC");
                foreach (DataRow dr in drCoins)
                {
                    string strCoin = dr.ItemArray[2].ToString();
                    if (strCoin != "" && !colMuenztyp.Items.Contains(strCoin))
                    {
                        colMuenztyp.Items.Add(strCoin);
                    }
                }

                DataRow[] drTubes = p_dt.Select("Column1 = 'CA17'", "Row_ID ASC");
                EnableDisableControlAndLabel(drTubes.Count(), lbl_CA17, dg_TubeConfig);

                foreach (DataRow dr in drTubes)
                {
                    string strTube = dr.ItemArray[2].ToString();
                    string strCoin = dr.ItemArray[3].ToString();
                    string strCount = dr.ItemArray[4].ToString();

                    // A coin type that is in no CA11 record is shown anyway.
                    if (strCoin != "" && !colMuenztyp.Items.Contains(strCoin))
                    {
                        colMuenztyp.Items.Add(strCoin);
                    }

                    int iRow = dg_TubeConfig.Rows.Add(strTube, strCoin == "" ? null : strCoin, strCount);

                    SetCellColor(iRow, colMuenztyp.Index);
                    SetCellColor(iRow, colAnzahl.Index);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmTubeConfig), nameof(InitializeControls), "");
            }

            CountChanges();
            bIsLoading = false;
        }

        /// <summary>
        /// Without a record, label and control are disabled.
        /// </summary>
        private void EnableDisableControlAndLabel(int p_NumberOfRows, Label p_Label, Control p_Control)
        {
            if (p_NumberOfRows == 0)
            {
                p_Label.Enabled = false;
                p_Control.Enabled = false;
            }
            else
            {
                p_Label.Enabled = true;
                p_Control.Enabled = true;
            }
        }

        /// <summary>
        /// Filter for the CA17 record of a tube.
        /// </summary>
        private string GetTubeFilter(string p_Tube)
        {
            return "Column1 = 'CA17' AND Column2 = '" + p_Tube.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Value from dt_EVA_Org; if the record is missing there, "" is the original value.
        /// </summary>
        private string getIniVal_Org(int p_Index, string p_strSQL)
        {
            if (dt_EVA_Org == null) return "";

            DataRow[] foundRows = dt_EVA_Org.Select(p_strSQL);
            if (foundRows.Count() == 0) return "";

            return foundRows[0].ItemArray[p_Index].ToString();
        }
        #endregion

        #region Änderungen
        /// <summary>
        /// Colours a cell red when its value differs from the original in dt_EVA_Org (not in Editor Mode).
        /// </summary>
        private void SetCellColor(int p_Row, int p_Col)
        {
            DataGridViewCell cell = dg_TubeConfig.Rows[p_Row].Cells[p_Col];
            string strTube = Convert.ToString(dg_TubeConfig.Rows[p_Row].Cells[colTubennummer.Index].Value);
            string strOrg = getIniVal_Org(p_Col + EVA_COLUMN_OFFSET, GetTubeFilter(strTube));
            string strAct = Convert.ToString(cell.Value);

            if (!Globals.isEditorMode && strOrg != strAct)
            {
                cell.Style.BackColor = Color.Red;
            }
            else
            {
                cell.Style.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Counts the cells marked red and shows the number.
        /// </summary>
        private void CountChanges()
        {
            intChangesAtStart = 0;
            foreach (DataGridViewRow row in dg_TubeConfig.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Style.BackColor == Color.Red) intChangesAtStart++;
                }
            }
            lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
        }

        /// <summary>
        /// A choice in the coin type list is committed at once, so that CellValueChanged fires right away.
        /// </summary>
        private void dg_TubeConfig_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bIsLoading && dg_TubeConfig.CurrentCell != null && dg_TubeConfig.CurrentCell.ColumnIndex == colMuenztyp.Index)
                {
                    dg_TubeConfig.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmTubeConfig), nameof(dg_TubeConfig_CurrentCellDirtyStateChanged), "");
            }
        }

        /// <summary>
        /// Writes the changed coin type (column 3) or count (column 4) into the CA17 record of the tube.
        /// </summary>
        private void dg_TubeConfig_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (bIsLoading || e.RowIndex < 0) return;
                if (e.ColumnIndex != colMuenztyp.Index && e.ColumnIndex != colAnzahl.Index) return;

                string strTube = Convert.ToString(dg_TubeConfig.Rows[e.RowIndex].Cells[colTubennummer.Index].Value);
                string strValue = Convert.ToString(dg_TubeConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                int iIndex = e.ColumnIndex + EVA_COLUMN_OFFSET;
                string strIniVal = getIniVal_Org(iIndex, GetTubeFilter(strTube));

                Globals.setComboTextAndCheckBoxValue(dt_EVA, dt_CHG, dg_CHG, strValue, strIniVal, iIndex, "CA17", strTube);

                SetCellColor(e.RowIndex, e.ColumnIndex);
                CountChanges();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmTubeConfig), nameof(dg_TubeConfig_CellValueChanged), "");
            }
        }

        /// <summary>
        /// A value that is not in the coin type list is not reported as an error.
        /// </summary>
        private void dg_TubeConfig_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Discards the changes to the CA17 records (RejectChanges as in frmTubes) and reloads the table.
        /// </summary>
        private void cmdDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                dg_TubeConfig.CancelEdit();

                DataRow[] _dr = dt_EVA.Select("Column1 = 'CA17'");
                foreach (DataRow r in _dr)
                {
                    r.RejectChanges();
                }

                dt_CHG = dt_EVA.GetChanges();
                dg_CHG.DataSource = null;
                dg_CHG.DataSource = dt_CHG;

                InitializeControls(dt_EVA);

                intChangesAtStart = 0;
                lblChanges.Text = "Änderungen: " + intChangesAtStart.ToString();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmTubeConfig), nameof(cmdDiscard_Click), "");
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmTubeConfig), nameof(cmdClose_Click), "");
            }
        }

        /// <summary>
        /// Closing through a button asks nothing. Otherwise, with changes, the user is asked: Yes keeps them in
        /// dt_EVA, No discards them, Cancel keeps the form open.
        /// </summary>
        private void frmTubeConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if ((sender as Form).ActiveControl is Button)
                {

                }
                else
                {
                    if (intChangesAtStart > 0)
                    {
                        DialogResult res = MessageBox.Show("Möchten Sie die Daten übernehmen?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            e.Cancel = false;
                        }
                        else if (res == DialogResult.No)
                        {
                            cmdDiscard_Click(this, null);
                        }
                        else if (res == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmTubeConfig), nameof(frmTubeConfig_FormClosing), "");
            }
        }
        #endregion

        #region MouseDown
        // Needed for frmCtrlPermission
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission f = new frmCtrlPermission((Control)sender, toolTip1);
                            f.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            f.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmTubeConfig), nameof(Form_MouseDown), "");
            }
        }

        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission f = new frmCtrlPermission(this, (ToolStripMenuItem)sender, toolTip1);
                            f.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            f.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, nameof(frmTubeConfig), nameof(tsmiMenu_MouseDown), "");
            }
        }
        #endregion
    }
}
