/*
 * Lets a user pick one of the drop-downs recorded in the LiteDB "Controls" collection and view,
 * add, edit or delete its entries in the "ComboBoxItems" collection. Load fills the picker, a
 * picker change reloads the grid filtered by the picker's text, and a grid selection copies that
 * row into the four text boxes. Add clears the grid selection, locks the grid and proposes the
 * next Value and Code, so the next Save takes its insert branch; with a row selected, Save updates
 * that row instead, and every Save re-enables the grid. The handlers with bodies catch exceptions,
 * log the message and report it through Globals.GetErrorMessageBox, except for the duplicate-key
 * case in Save, which only shows a notice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LiteDB;

namespace MifareTool
{
    public partial class frmEditComboBoxItems : Form
    {
        /// <summary>
        /// One database handle for the form's lifetime, opened on Mifare.db in the application's
        /// startup folder; shared mode lets other LiteDatabase instances, in this or another
        /// process, open the same file.
        /// </summary>
        LiteDatabase db = new LiteDatabase(@"Filename=" + Application.StartupPath + @"\" + "Mifare.db" + ";connection=shared");

        /// <summary>
        /// Stays true until Load has bound the picker, because binding a data source and resetting
        /// SelectedIndex raise SelectedIndexChanged, which must not query the grid before the form
        /// is ready.
        /// </summary>
        private bool bIsLoading = true;

        /// <summary>
        /// Backing list for the picker; Load appends to it, so it holds one entry per ComboBox
        /// control found.
        /// </summary>
        private List<ComboBoxes> ListComboBoxes = new List<ComboBoxes>();

        public frmEditComboBoxItems()
        {
            try
            {
                InitializeComponent();

                // Only the form's direct child controls get the right-click hook; controls nested
                // inside containers are not walked.
                foreach (System.Windows.Forms.Control ctrl in this.Controls)
                {
                    ctrl.MouseDown += new MouseEventHandler(this.Form_MouseDown);
                }

                // Each entry in the menu strip and each entry one level down in its drop-down gets
                // the same right-click hook; each is cast to ToolStripMenuItem, so these loops
                // expect every entry at those levels to be a menu item.
                foreach (System.Windows.Forms.ToolStripMenuItem menuItem in menuStrip1.Items)
                {
                    menuItem.MouseDown += new MouseEventHandler(this.tsmiMenu_MouseDown);
                    foreach (System.Windows.Forms.ToolStripMenuItem subMenuItem in menuItem.DropDownItems)
                    {
                        subMenuItem.MouseDown += new MouseEventHandler(this.tsmiMenu_MouseDown);
                    }
                }

                // When the license lookup returns an empty string the form is asked to close, and
                // the permission setup below still runs in this constructor.
                if (Globals.GetLicense_MifareTool() == "") Close();
                Globals.HandlePermissions(this, toolTip1, true);
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "frmEditComboBoxItems", "");
            }
        }

        /// <summary>
        /// Right-click on a hooked control opens the permission dialog at the cursor, but only
        /// while Globals.License_Value equals "5"; other buttons and other license values do
        /// nothing.
        /// </summary>
        private void Form_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            // sender is the control itself, so this compares the control's type
                            // with frmInput; for any other type the dialog is built for that
                            // control.
                            if (sender.GetType() != typeof(frmInput))
                            {
                                frmCtrlPermission frm = new frmCtrlPermission((Control)sender, toolTip1);
                                frm.Location = new Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
                                frm.ShowDialog();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "Form_MouseDown", "");
            }
        }

        /// <summary>
        /// Same right-click behaviour as Form_MouseDown, but the dialog is built from the form and
        /// the clicked menu item rather than a control.
        /// </summary>
        private void tsmiMenu_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            if (sender.GetType() != typeof(frmInput))
                            {
                                frmCtrlPermission frm = new frmCtrlPermission(this, (ToolStripMenuItem)sender, toolTip1);
                                frm.Location = new Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
                                frm.ShowDialog();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "tsmiMenu_MouseDown", "");
            }
        }

        private void frmEditComboBoxItems_Load(object sender, EventArgs e)
        {
            try
            {
                var controls = db.GetCollection<ControlsForFile>("Controls");
                // Every stored control whose Type is the ComboBox type name, sorted by Name after
                // reading; for example records "cmbB" and "cmbA" become cmbA then cmbB.
                List<ControlsForFile> results = controls.Find(Query.EQ("Type", "System.Windows.Forms.ComboBox")).ToList().OrderBy(x => x.Name).ToList();

                // The Value given to each entry is its position in that sorted list, so cmbA gets
                // 0 and cmbB gets 1; these numbers exist only for this picker and are not stored.
                int i = 0;
                foreach (ControlsForFile controlsForFile in results)
                {
                    ListComboBoxes.Add(new ComboBoxes { Name = controlsForFile.Name, Value = i });
                    i++;
                }

                SetCMB_Datasource(cmbComboBoxes, ListComboBoxes);
                // From here on picker changes reload the grid.
                bIsLoading = false;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "frmEditComboBoxItems_Load", "");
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
                Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "cmbComboBoxes_SelectedIndexChanged", "");
            }
        }

        /// <summary>
        /// Reloads the grid with every item whose ComboBox_Name equals the picker's display text;
        /// Save, Delete and picker changes all call it so the grid shows the stored state after
        /// each change.
        /// </summary>
        private void FillDatagrid()
        {
            try
            {
                int ComboBox_SelectedIndex = cmbComboBoxes.SelectedIndex;
                string ComboBox_SelectedValue = cmbComboBoxes.Text;

                var comboBoxItem = db.GetCollection<ComboBoxItem>("ComboBoxItems");
                List<ComboBoxItem> results = comboBoxItem.Find(Query.EQ("ComboBox_Name", ComboBox_SelectedValue)).ToList();

                dgvComboBoxItems.DataSource = results;
                // The Unique key and database Id stay in the bound rows, hidden, because Save and
                // Delete read Unique from the selected row.
                dgvComboBoxItems.Columns["Unique"].Visible = false;
                dgvComboBoxItems.Columns["Id"].Visible = false;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "FillDatagrid", "");
            }
        }

        /// <summary>
        /// Copies the first selected row into the edit boxes by cell position, so the indexes 2 to
        /// 5 must match the grid's column order for Text, Code, Value and Description; with no
        /// selection, as after Add, the boxes are cleared.
        /// </summary>
        private void dgvComboBoxItems_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvComboBoxItems.SelectedRows.Count != 0)
                {
                    DataGridViewRow row = dgvComboBoxItems.SelectedRows[0];
                    txtText.Text = Globals.IsNull(row.Cells[2].Value);
                    txtDescription.Text = Globals.IsNull(row.Cells[5].Value);
                    txtValue.Text = Globals.IsNull(row.Cells[4].Value);
                    txtCode.Text = Globals.IsNull(row.Cells[3].Value);
                }
                else
                {
                    txtText.Text = "";
                    txtDescription.Text = "";
                    txtValue.Text = "";
                    txtCode.Text = "";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "dgvComboBoxItems_SelectionChanged", "");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // check values
                if (txtText.Text.Trim() == "")
                {
                    MessageBox.Show("Das Feld Text darf nicht leer sein.", "Fehlende Werte", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Value and Code must be non-blank, and are later parsed with Convert.ToInt32;
                // text such as "abc" throws FormatException, which the inner catch logs.
                if (txtValue.Text.Trim() == "")
                {
                    MessageBox.Show("Das Feld Value Name darf nicht leer sein.", "Fehlende Werte", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (txtCode.Text.Trim() == "")
                {
                    MessageBox.Show("Das Feld Code darf nicht leer sein.", "Fehlende Werte", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The presence of a selected row decides the branch: a selected row means edit,
                // none means insert, which is the state Add leaves behind.
                if (dgvComboBoxItems.SelectedRows != null && dgvComboBoxItems.SelectedRows.Count != 0)
                {
                    try
                    {
                        DataGridViewRow dr = dgvComboBoxItems.SelectedRows[0];
                        string uniqueKey = dr.Cells["Unique"].Value.ToString();

                        var comboBoxItem = db.GetCollection<ComboBoxItem>("ComboBoxItems");
                        // The stored record is found again by its Unique key from the hidden grid
                        // column, then all four edited fields are written onto it.
                        var result = comboBoxItem.FindOne(Query.EQ("Unique", dr.Cells["Unique"].Value.ToString()));

                        result.Text = txtText.Text;
                        result.Description = txtDescription.Text;
                        result.Value = Convert.ToInt32(txtValue.Text);
                        result.Code = Convert.ToInt32(txtCode.Text);
                        // Unique follows the Value, as for a new item.
                        result.Unique = result.ComboBox_Name + " Item " + result.Value.ToString();

                        // LiteDB's Update returns false when no document with the record's Id
                        // exists; in that case a message is shown, and the grid is reloaded either
                        // way.
                        bool PersonId = comboBoxItem.Update(result);
                        if (!PersonId)
                        {
							MessageBox.Show("Save was not successfull");
						}

                        FillDatagrid();
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteToErrorLog(ex.Message.ToString());
                        Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "btnSave_Click Update", "");
                    }
                }
                else
                {
                    try
                    {
						// Inserting needs a picked drop-down; SelectedValue stays null while the
						// picker index is -1, and then Save does nothing here.
						if (cmbComboBoxes.SelectedValue != null)
						{
							ComboBoxItem NewRecord = new ComboBoxItem();
							NewRecord.ComboBox_Name = cmbComboBoxes.Text;
							NewRecord.Text = txtText.Text;
							NewRecord.Description = txtDescription.Text;
							NewRecord.Value = Convert.ToInt32(txtValue.Text);
							NewRecord.Code = Convert.ToInt32(txtCode.Text);
							// The key is built from the drop-down name and the value, e.g. "cmbX
							// Item 3". The update branch rebuilds it the same way.
							NewRecord.Unique = cmbComboBoxes.Text + " Item " + Convert.ToInt32(txtValue.Text).ToString();

							var comboBoxItem = db.GetCollection<ComboBoxItem>("ComboBoxItems");
							comboBoxItem.Insert(NewRecord);

							FillDatagrid();
						}
					}
                    catch (Exception ex)
                    {
						// A failure whose message contains that duplicate-key text is reported as
						// an existing entry with the same value, without logging; any other insert
						// failure is logged and reported.
						if (ex.Message.Contains("Cannot insert duplicate key in unique index"))
						{
							MessageBox.Show("Ein Eintrag mit value = " + Convert.ToInt32(txtValue.Text).ToString() + " existiert bereits", "Doppelter Eintrag", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						else
						{
							Logger.WriteToErrorLog(ex.Message.ToString());
							Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "btnSave_Click Insert", "");
						}
					}
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "btnSave_Click Main", "");
            }
            // Runs after every Save path, including validation returns being skipped only by the
            // early returns above, and undoes the grid lock set by Add.
            dgvComboBoxItems.Enabled = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete needs a selected row and a Yes answer; the record is found by its Unique
                // key, then removed by its database Id.
                if (dgvComboBoxItems.SelectedRows != null && dgvComboBoxItems.SelectedRows.Count > 0)
                {
                    DialogResult dlgResult = MessageBox.Show("Möchten sie den Eintrag wirklich löschen?", "Eintrag löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgResult == DialogResult.Yes)
                    {
                        if (dgvComboBoxItems.SelectedRows.Count != 0)
                        {
                            DataGridViewRow dr = dgvComboBoxItems.SelectedRows[0];
                            string uniqueKey = dr.Cells["Unique"].Value.ToString();

                            var comboBoxItem = db.GetCollection<ComboBoxItem>("ComboBoxItems");
                            var result = comboBoxItem.FindOne(Query.EQ("Unique", dr.Cells["Unique"].Value.ToString()));
                            comboBoxItem.Delete(result.Id);

                            FillDatagrid();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "btnDelete_Click", "");
            }

        }

        /// <summary>
        /// Prepares a blank entry for the picked drop-down: clears the selection so Save inserts,
        /// locks the grid so a click cannot select a row before Save, and fills Value and Code with
        /// one more than the current maximum of each.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbComboBoxes.SelectedValue != null)
                {
                    dgvComboBoxItems.ClearSelection();
                    dgvComboBoxItems.Enabled = false;

                    txtText.Text = "";
                    txtDescription.Text = "";
                    txtValue.Text = "";
                    txtCode.Text = "";

                    int ComboBox_SelectedIndex = cmbComboBoxes.SelectedIndex;
                    string ComboBox_SelectedValue = cmbComboBoxes.Text;

                    var comboBoxItem = db.GetCollection<ComboBoxItem>("ComboBoxItems");

                    // Casting to int? makes Max return null for a drop-down with no items, so the
                    // first item gets 1; with stored values 1, 2 and 5 the proposal is 6.
                    int NewValue = (comboBoxItem.Find(Query.EQ("ComboBox_Name", ComboBox_SelectedValue)).OrderByDescending(x => x.Value).Max(x => (int?)x.Value) ?? 0) + 1;
                    txtValue.Text = NewValue.ToString();

                    // Code is proposed independently of Value, so with codes 10 and 12 the
                    // proposal is 13 even if Value is 6.
                    int NewCode = (comboBoxItem.Find(Query.EQ("ComboBox_Name", ComboBox_SelectedValue)).OrderByDescending(x => x.Code).Max(x => (int?)x.Code) ?? 0) + 1;
                    txtCode.Text = NewCode.ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "btnAdd_Click", "");
            }
        }

        /// <summary>
        /// Binds any list whose elements have Name and Value properties, shows Name, reports Value
        /// as SelectedValue, forbids free typing and leaves nothing selected, so the user must
        /// choose before the grid loads.
        /// </summary>
        private void SetCMB_Datasource(ComboBox cmb, object dataSource)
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
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "frmEditComboBoxItems", "SetCMB_Datasource", "");
            }
        }




        private void lblDescription_Click(object sender, EventArgs e)
        {

        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblCode_Click(object sender, EventArgs e)
        {

        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblValue_Click(object sender, EventArgs e)
        {

        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblText_Click(object sender, EventArgs e)
        {

        }

        private void txtText_TextChanged(object sender, EventArgs e)
        {

        }

        private void dgvComboBoxItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void lblComboBoxItem_Click(object sender, EventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }

    #region "Classes"

    /// <summary>
    /// Name and Value pair bound to the picker through DisplayMember and ValueMember.
    /// </summary>
    public class ComboBoxes
    {
        public string Name{ get; set; }
        public int Value { get; set; }
    }

    /// <summary>
    /// Same Name and Value shape as ComboBoxes.
    /// </summary>
    public class Labels
    {
        public string Name { get; set; }
        public int Value { get; set; }
    }

    #endregion
}
