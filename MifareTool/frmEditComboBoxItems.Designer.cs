namespace MifareTool
{
    partial class frmEditComboBoxItems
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditComboBoxItems));
            this.cmbComboBoxes = new System.Windows.Forms.ComboBox();
            this.lblComboBoxItem = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dgvComboBoxItems = new System.Windows.Forms.DataGridView();
            this.txtText = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComboBoxItems)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbComboBoxes
            // 
            this.cmbComboBoxes.FormattingEnabled = true;
            this.cmbComboBoxes.Location = new System.Drawing.Point(154, 37);
            this.cmbComboBoxes.Name = "cmbComboBoxes";
            this.cmbComboBoxes.Size = new System.Drawing.Size(172, 21);
            this.cmbComboBoxes.TabIndex = 0;
            this.cmbComboBoxes.SelectedIndexChanged += new System.EventHandler(this.cmbComboBoxes_SelectedIndexChanged);
            // 
            // lblComboBoxItem
            // 
            this.lblComboBoxItem.AutoSize = true;
            this.lblComboBoxItem.Location = new System.Drawing.Point(12, 40);
            this.lblComboBoxItem.Name = "lblComboBoxItem";
            this.lblComboBoxItem.Size = new System.Drawing.Size(136, 13);
            this.lblComboBoxItem.TabIndex = 1;
            this.lblComboBoxItem.Text = "Bitte ComboBox auswählen";
            this.lblComboBoxItem.Click += new System.EventHandler(this.lblComboBoxItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // dgvComboBoxItems
            // 
            this.dgvComboBoxItems.AllowUserToAddRows = false;
            this.dgvComboBoxItems.AllowUserToDeleteRows = false;
            this.dgvComboBoxItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvComboBoxItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComboBoxItems.Location = new System.Drawing.Point(12, 65);
            this.dgvComboBoxItems.Name = "dgvComboBoxItems";
            this.dgvComboBoxItems.ReadOnly = true;
            this.dgvComboBoxItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComboBoxItems.Size = new System.Drawing.Size(776, 315);
            this.dgvComboBoxItems.TabIndex = 3;
            this.dgvComboBoxItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvComboBoxItems_CellContentClick);
            this.dgvComboBoxItems.SelectionChanged += new System.EventHandler(this.dgvComboBoxItems_SelectionChanged);
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(43, 386);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(310, 20);
            this.txtText.TabIndex = 4;
            this.txtText.TextChanged += new System.EventHandler(this.txtText_TextChanged);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(9, 389);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(28, 13);
            this.lblText.TabIndex = 5;
            this.lblText.Text = "Text";
            this.lblText.Click += new System.EventHandler(this.lblText_Click);
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(9, 415);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(34, 13);
            this.lblValue.TabIndex = 7;
            this.lblValue.Text = "Value";
            this.lblValue.Click += new System.EventHandler(this.lblValue_Click);
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(43, 412);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(39, 20);
            this.txtValue.TabIndex = 6;
            this.txtValue.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(104, 415);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(32, 13);
            this.lblCode.TabIndex = 9;
            this.lblCode.Text = "Code";
            this.lblCode.Click += new System.EventHandler(this.lblCode_Click);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(138, 412);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(39, 20);
            this.txtCode.TabIndex = 8;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(368, 389);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 11;
            this.lblDescription.Text = "Description";
            this.lblDescription.Click += new System.EventHandler(this.lblDescription_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(433, 386);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(355, 20);
            this.txtDescription.TabIndex = 10;
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(708, 415);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(708, 34);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "Add New";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ForeColor = System.Drawing.Color.Red;
            this.btnDelete.Location = new System.Drawing.Point(622, 34);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmEditComboBoxItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.dgvComboBoxItems);
            this.Controls.Add(this.lblComboBoxItem);
            this.Controls.Add(this.cmbComboBoxes);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmEditComboBoxItems";
            this.Text = "Edit ComboBox Items";
            this.Load += new System.EventHandler(this.frmEditComboBoxItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComboBoxItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbComboBoxes;
        private System.Windows.Forms.Label lblComboBoxItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.DataGridView dgvComboBoxItems;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
    }
}
