using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VenToolWin
{
    /// <summary>
    /// Tubenkonfiguration (Button "Tubenkonf."). Zeigt je Tube den EVA 50 Satz CA17 (Spalte 2 Tubennummer,
    /// Spalte 3 Münztyp, Spalte 4 Anzahl, wie in frmTubes/DataTableTube) und ändert Münztyp und Anzahl direkt in
    /// dt_EVA des Aufrufers. Zur Auswahl des Münztyps dienen die Münzwerte der CA11 Sätze (Spalte 2), über die
    /// DataTableTube CA11 und CA17 verbindet. Gesendet wird wie bei den anderen Detailforms erst im Hauptfenster.
    /// </summary>
    public partial class frmTubeConfig : Form
    {
        #region Variablen
        /// <summary>
        /// dt_EVA wird direkt geändert, dt_EVA_Org ist der Stand zum Vergleichen, dt_CHG erhält jedes GetChanges.
        /// </summary>
        public DataTable dt_EVA, dt_EVA_Org, dt_CHG;
        public DataGridView dg_CHG;
        List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();

        /// <summary>
        /// Anzahl der Zellen, die vom Originalstand abweichen. Über 0 wird beim Schließen nachgefragt.
        /// </summary>
        private int intChangesAtStart = 0;

        /// <summary>
        /// Solange die Tabelle gefüllt wird, schreiben die Zellereignisse nichts nach dt_EVA.
        /// </summary>
        private bool bIsLoading = true;

        /// <summary>
        /// Spalte im Grid + 2 = Spalte in der EVA Tabelle (Row_ID, Column1 = CA17, Column2 = Tubennummer ...).
        /// </summary>
        private const int EVA_COLUMN_OFFSET = 2;
        #endregion

        public frmTubeConfig(ref FormCallerParameter p_FCP)
        {
            InitializeComponent();
            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);

            // Ohne Lizenz kann das Form nicht geöffnet werden.
            if (Globals.GetLicense() == "")
                Close();

            // MenuItems und Controls abhängig von den Berechtigungen aktivieren oder deaktivieren.
            Globals.HandlePermissions(this, toolTip1, true);

            // Übersetzungen laden
            Globals.HandleTranslations(this, toolTip1);

            dt_EVA = p_FCP.p_dt_EVA;
            dt_CHG = p_FCP.p_dt_CHG;
            dg_CHG = p_FCP.p_dg_c;
            dt_EVA_Org = p_FCP.p_dt_EVA_Org;

            // Spaltenüberschriften der Tubentabelle übersetzen
            Globals.DoDataGridViewTranslations(this, dg_TubeConfig, ListDataGridViews_JSON_Actual_in_Form);

            // Controls werden abhängig von dt_EVA mit Werten gefüllt und mit dt_EVA_Org verglichen.
            InitializeControls(dt_EVA);

            if (!Globals.isEditorMode)
            {
                // Controls abhängig von der Softwareversion des VenCube ein- oder ausblenden.
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
            else
            {
                // Im Editor Mode wird der Änderungszähler nicht angezeigt.
                lblChanges.Visible = false;
            }
        }

        #region Controls füllen
        /// <summary>
        /// Füllt die Auswahl der Münztypen aus CA11 und je CA17 Satz eine Zeile (Tubennummer, Münztyp, Anzahl).
        /// Ohne CA17 Satz bleibt die Tabelle leer und gesperrt.
        /// </summary>
        private void InitializeControls(DataTable p_dt)
        {
            bIsLoading = true;
            try
            {
                dg_TubeConfig.Rows.Clear();
                colMuenztyp.Items.Clear();

                // Münztypen: Spalte 2 der CA11 Sätze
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

                    // Ein Münztyp, der in keinem CA11 Satz steht, wird trotzdem angezeigt.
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
        /// Ohne Datensatz werden Label und Control gesperrt.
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
        /// Filter auf den CA17 Satz einer Tube.
        /// </summary>
        private string GetTubeFilter(string p_Tube)
        {
            return "Column1 = 'CA17' AND Column2 = '" + p_Tube.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Wert aus dt_EVA_Org; fehlt dort der Satz, gilt "" als Originalwert.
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
        /// Färbt eine Zelle rot, wenn ihr Wert vom Original in dt_EVA_Org abweicht (nicht im Editor Mode).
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
        /// Zählt die rot markierten Zellen und zeigt die Anzahl an.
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
        /// Eine Auswahl in der Münztyp-Liste wird sofort übernommen, damit CellValueChanged gleich feuert.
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
        /// Schreibt den geänderten Münztyp (Spalte 3) bzw. die Anzahl (Spalte 4) in den CA17 Satz der Tube.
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
        /// Ein Wert, der nicht in der Münztyp-Liste steht, wird nicht als Fehler gemeldet.
        /// </summary>
        private void dg_TubeConfig_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Verwirft die Änderungen an den CA17 Sätzen (RejectChanges wie in frmTubes) und lädt die Tabelle neu.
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
        /// Über einen Button wird ohne Nachfrage geschlossen. Sonst wird bei Änderungen gefragt: Ja behält sie in
        /// dt_EVA, Nein verwirft sie, Abbrechen lässt das Form offen.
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
        // Für frmCtrlPermission notwendig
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
