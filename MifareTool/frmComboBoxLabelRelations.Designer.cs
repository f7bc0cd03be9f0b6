namespace MifareTool
{
    partial class frmComboBoxLabelRelations
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbComboBoxes = new System.Windows.Forms.ComboBox();
            this.lblComboBoxItem = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dgvLabelRelations = new System.Windows.Forms.DataGridView();
            this.lblValue = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblLabel = new System.Windows.Forms.Label();
            this.cmbLabels = new System.Windows.Forms.ComboBox();
            this.lblLabelText = new System.Windows.Forms.Label();
            this.txtLabelText = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabelRelations)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbComboBoxes
            // 
            this.cmbComboBoxes.FormattingEnabled = true;
            this.cmbComboBoxes.Location = new System.Drawing.Point(154, 12);
            this.cmbComboBoxes.Name = "cmbComboBoxes";
            this.cmbComboBoxes.Size = new System.Drawing.Size(200, 21);
            this.cmbComboBoxes.TabIndex = 0;
            this.cmbComboBoxes.SelectedIndexChanged += new System.EventHandler(this.cmbComboBoxes_SelectedIndexChanged);
            // 
            // lblComboBoxItem
            // 
            this.lblComboBoxItem.AutoSize = true;
            this.lblComboBoxItem.Location = new System.Drawing.Point(12, 15);
            this.lblComboBoxItem.Name = "lblComboBoxItem";
            this.lblComboBoxItem.Size = new System.Drawing.Size(136, 13);
            this.lblComboBoxItem.TabIndex = 1;
            this.lblComboBoxItem.Text = "Bitte ComboBox auswählen";
            // 
            // dgvLabelRelations
            // 
            this.dgvLabelRelations.AllowUserToAddRows = false;
            this.dgvLabelRelations.AllowUserToDeleteRows = false;
            this.dgvLabelRelations.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLabelRelations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLabelRelations.Location = new System.Drawing.Point(12, 40);
            this.dgvLabelRelations.MultiSelect = false;
            this.dgvLabelRelations.Name = "dgvLabelRelations";
            this.dgvLabelRelations.ReadOnly = true;
            this.dgvLabelRelations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLabelRelations.Size = new System.Drawing.Size(776, 315);
            this.dgvLabelRelations.TabIndex = 2;
            this.dgvLabelRelations.SelectionChanged += new System.EventHandler(this.dgvLabelRelations_SelectionChanged);
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(9, 367);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(34, 13);
            this.lblValue.TabIndex = 3;
            this.lblValue.Text = "Value";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(80, 364);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(50, 20);
            this.txtValue.TabIndex = 4;
            // 
            // lblLabel
            // 
            this.lblLabel.AutoSize = true;
            this.lblLabel.Location = new System.Drawing.Point(150, 367);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(33, 13);
            this.lblLabel.TabIndex = 5;
            this.lblLabel.Text = "Label";
            // 
            // cmbLabels
            // 
            this.cmbLabels.FormattingEnabled = true;
            this.cmbLabels.Location = new System.Drawing.Point(190, 364);
            this.cmbLabels.Name = "cmbLabels";
            this.cmbLabels.Size = new System.Drawing.Size(220, 21);
            this.cmbLabels.TabIndex = 6;
            // 
            // lblLabelText
            // 
            this.lblLabelText.AutoSize = true;
            this.lblLabelText.Location = new System.Drawing.Point(9, 394);
            this.lblLabelText.Name = "lblLabelText";
            this.lblLabelText.Size = new System.Drawing.Size(57, 13);
            this.lblLabelText.TabIndex = 7;
            this.lblLabelText.Text = "Label Text";
            // 
            // txtLabelText
            // 
            this.txtLabelText.Location = new System.Drawing.Point(80, 391);
            this.txtLabelText.Name = "txtLabelText";
            this.txtLabelText.Size = new System.Drawing.Size(330, 20);
            this.txtLabelText.TabIndex = 8;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(9, 421);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 9;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(80, 418);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(330, 20);
            this.txtDescription.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(708, 413);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(708, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "Add New";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ForeColor = System.Drawing.Color.Red;
            this.btnDelete.Location = new System.Drawing.Point(622, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmComboBoxLabelRelations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblLabelText);
            this.Controls.Add(this.txtLabelText);
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.cmbLabels);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.dgvLabelRelations);
            this.Controls.Add(this.lblComboBoxItem);
            this.Controls.Add(this.cmbComboBoxes);
            this.Name = "frmComboBoxLabelRelations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relationale Beschriftungen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmComboBoxLabelRelations_FormClosing);
            this.Load += new System.EventHandler(this.frmComboBoxLabelRelations_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabelRelations)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbComboBoxes;
        private System.Windows.Forms.Label lblComboBoxItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView dgvLabelRelations;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label lblLabel;
        private System.Windows.Forms.ComboBox cmbLabels;
        private System.Windows.Forms.Label lblLabelText;
        private System.Windows.Forms.TextBox txtLabelText;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
    }
}
