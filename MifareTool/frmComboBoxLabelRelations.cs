using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LiteDB;

namespace MifareTool
{
    /// <summary>
    /// Edits the collection "ComboBoxLabelRelations" in Mifare.db: which value of a combo box
    /// gives which label which text (read by frmInput.ComboBox_SelectedIndexChanged).
    /// Built like frmEditComboBoxItems.
    /// </summary>
    public partial class frmComboBoxLabelRelations : Form
    {
        LiteDatabase db = new LiteDatabase(@"Filename=" + Application.StartupPath + @"\" + "Mifare.db" + ";connection=shared");

        /// <summary>
        /// Keeps the binding of the combo box from filling the grid before a combo box is chosen.
        /// </summary>
        private bool bIsLoading = true;

        private List<ComboBoxes> ListComboBoxes = new List<ComboBoxes>();
        private List<Labels> ListLabels = new List<Labels>();

        public frmComboBoxLabelRelations()
        {
            try
            {
                InitializeComponent();

                foreach (System.Windows.Forms.Control ctrl in this.Controls)
                {
                    ctrl.MouseDown += new MouseEventHandler(this.Form_MouseDown);
                }

                if (Globals.GetLicense_MifareTool() == "") Close();
                Globals.HandlePermissions(this, toolTip1, true);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmComboBoxLabelRelations", "frmComboBoxLabelRelations", "");
            }
        }

        private void Form_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission frm = new frmCtrlPermission((Control)sender, toolTip1);
                            frm.Location = new Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
                            frm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmComboBoxLabelRelations", "Form_MouseDown", "");
            }
        }

        private void frmComboBoxLabelRelations_Load(object sender, EventArgs e)
        {
            try
            {
                // Combo boxes and labels of frmInput, as FillDataBase stored them in "Controls"
                var controls = db.GetCollection<Controls>("Controls");

                List<Controls> comboBoxes = controls.Find(Query.EQ("Type", "System.Windows.Forms.ComboBox")).ToList().OrderBy(x => x.Name).ToList();
                int i = 0;
                foreach (Controls control in comboBoxes)
                {
                    ListComboBoxes.Add(new ComboBoxes { Name = control.Name, Value = i });
                    i++;
                }

                List<Controls> labels = controls.Find(Query.And(Query.EQ("Type", "System.Windows.Forms.Label"), Query.EQ("Form", "frmInput"))).ToList().OrderBy(x => x.Name).ToList();
                i = 0;
                foreach (Controls control in labels)
                {
                    ListLabels.Add(new Labels { Name = control.Name, Value = i });
                    i++;
                }

                Globals.SetCMB_Datasource(cmbComboBoxes, ListComboBoxes);
                Globals.SetCMB_Datasource(cmbLabels, ListLabels);
                bIsLoading = false;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmComboBoxLabelRelations", "frmComboBoxLabelRelations_Load", "");
            }
        }

        private void cmbComboBoxes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bIsLoading)
                {
                    FillDatagrid();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmComboBoxLabelRelations", "cmbComboBoxes_SelectedIndexChanged", "");
            }
        }

        private void FillDatagrid()
        {
            try
            {
                var col = db.GetCollection<ComboBoxLabelRelations>("ComboBoxLabelRelations");
                List<ComboBoxLabelRelations> results = col.Find(Query.EQ("ComboBox_Name", cmbComboBoxes.Text)).ToList().OrderBy(x => x.Value).ThenBy(x => x.Label_Name).ToList();

                dgvLabelRelations.DataSource = results;
                dgvLabelRelations.Columns["Unique"].Visible = false;
                dgvLabelRelations.Columns["Id"].Visible = false;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmComboBoxLabelRelations", "FillDatagrid", "");
            }
        }

        private void dgvLabelRelations_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvLabelRelations.SelectedRows.Count != 0)
                {
                    DataGridViewRow row = dgvLabelRelations.SelectedRows[0];
                    txtValue.Text = Globals.IsNull(row.Cells["Value"].Value);
                    cmbLabels.SelectedIndex = cmbLabels.FindStringExact(Globals.IsNull(row.Cells["Label_Name"].Value));
                    txtLabelText.Text = Globals.IsNull(row.Cells["Label_Text"].Value);
                    txtDescription.Text = Globals.IsNull(row.Cells["Description"].Value);
                }
                else
                {
                    txtValue.Text = "";
                    cmbLabels.SelectedIndex = -1;
                    txtLabelText.Text = "";
                    txtDescription.Text = "";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmComboBoxLabelRelations", "dgvLabelRelations_SelectionChanged", "");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // check values
                if (txtValue.Text.Trim() == "")
                {
                    MessageBox.Show("Das Feld Value darf nicht leer sein.", "Fehlende Werte", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (cmbLabels.SelectedValue == null)
                {
                    MessageBox.Show("Bitte ein Label auswählen.", "Fehlende Werte", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (txtLabelText.Text.Trim() == "")
                {
                    MessageBox.Show("Das Feld Label Text darf nicht leer sein.", "Fehlende Werte", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                var col = db.GetCollection<ComboBoxLabelRelations>("ComboBoxLabelRelations");
                int iValue = Convert.ToInt32(txtValue.Text);

                // Selected row: update it; no selection (after Add New): insert a new record
                if (dgvLabelRelations.SelectedRows != null && dgvLabelRelations.SelectedRows.Count != 0)
                {
                    DataGridViewRow dr = dgvLabelRelations.SelectedRows[0];
                    ComboBoxLabelRelations result = col.FindById(Convert.ToInt32(dr.Cells["Id"].Value));

                    result.Value = iValue;
                    result.Label_Name = cmbLabels.Text;
                    result.Label_Text = txtLabelText.Text;
                    result.Description = txtDescription.Text;
                    result.Unique = result.ComboBox_Name + " Item " + iValue.ToString();

                    if (!col.Update(result))
                    {
                        MessageBox.Show("Save was not successfull");
                    }

                    FillDatagrid();
                }
                else
                {
                    if (cmbComboBoxes.SelectedValue != null)
                    {
                        ComboBoxLabelRelations NewRecord = new ComboBoxLabelRelations()
                        {
                            ComboBox_Name = cmbComboBoxes.Text,
                            Value = iValue,
                            Label_Name = cmbLabels.Text,
                            Label_Text = txtLabelText.Text,
                            Unique = cmbComboBoxes.Text + " Item " + iValue.ToString(),
                            Description = txtDescription.Text
                        };
                        col.Insert(NewRecord);

                        FillDatagrid();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmComboBoxLabelRelations", "btnSave_Click", "");
            }
            dgvLabelRelations.Enabled = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvLabelRelations.SelectedRows != null && dgvLabelRelations.SelectedRows.Count > 0)
                {
                    DialogResult dlgResult = MessageBox.Show("Möchten sie den Eintrag wirklich löschen?", "Eintrag löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgResult == DialogResult.Yes)
                    {
                        DataGridViewRow dr = dgvLabelRelations.SelectedRows[0];
                        var col = db.GetCollection<ComboBoxLabelRelations>("ComboBoxLabelRelations");
                        col.Delete(Convert.ToInt32(dr.Cells["Id"].Value));

                        FillDatagrid();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmComboBoxLabelRelations", "btnDelete_Click", "");
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbComboBoxes.SelectedValue != null)
                {
                    // With no selection in the grid, Save inserts a new record; the grid stays disabled until then
                    dgvLabelRelations.ClearSelection();
                    dgvLabelRelations.Enabled = false;

                    txtValue.Text = "";
                    cmbLabels.SelectedIndex = -1;
                    txtLabelText.Text = "";
                    txtDescription.Text = "";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmComboBoxLabelRelations", "btnAdd_Click", "");
            }
        }

        private void frmComboBoxLabelRelations_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                db.Dispose();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmComboBoxLabelRelations", "frmComboBoxLabelRelations_FormClosing", "");
            }
        }
    }
}
