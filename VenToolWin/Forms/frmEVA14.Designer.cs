namespace VenToolWin.Forms
{
    partial class frmEVA14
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dgvEVA_14 = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdWriteEVA = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdReadFile = new System.Windows.Forms.Button();
            this.cmdCreateConfigFile = new System.Windows.Forms.Button();
            this.grpValue = new System.Windows.Forms.GroupBox();
            this.lblField = new System.Windows.Forms.Label();
            this.cmbValue = new System.Windows.Forms.ComboBox();
            this.lblChanges = new System.Windows.Forms.Label();
            this.cmdDiscard = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEVA_14)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1004, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dgvEVA_14
            // 
            this.dgvEVA_14.AllowUserToAddRows = false;
            this.dgvEVA_14.AllowUserToDeleteRows = false;
            this.dgvEVA_14.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEVA_14.Location = new System.Drawing.Point(3, 34);
            this.dgvEVA_14.MultiSelect = false;
            this.dgvEVA_14.Name = "dgvEVA_14";
            this.dgvEVA_14.ReadOnly = true;
            this.dgvEVA_14.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvEVA_14.Size = new System.Drawing.Size(782, 675);
            this.dgvEVA_14.TabIndex = 1;
            this.dgvEVA_14.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvEVA_14_CellFormatting);
            this.dgvEVA_14.CurrentCellChanged += new System.EventHandler(this.dgvEVA_14_CurrentCellChanged);
            this.dgvEVA_14.DataSourceChanged += new System.EventHandler(this.dgvEVA_14_DataSourceChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdWriteEVA);
            this.groupBox1.Location = new System.Drawing.Point(806, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(176, 56);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // cmdWriteEVA
            // 
            this.cmdWriteEVA.Location = new System.Drawing.Point(11, 18);
            this.cmdWriteEVA.Name = "cmdWriteEVA";
            this.cmdWriteEVA.Size = new System.Drawing.Size(155, 27);
            this.cmdWriteEVA.TabIndex = 0;
            this.cmdWriteEVA.Text = "Konfiguration senden";
            this.cmdWriteEVA.UseVisualStyleBackColor = true;
            this.cmdWriteEVA.Click += new System.EventHandler(this.cmdWriteEVA_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmdReadFile);
            this.groupBox2.Controls.Add(this.cmdCreateConfigFile);
            this.groupBox2.Location = new System.Drawing.Point(806, 96);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 90);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // cmdReadFile
            // 
            this.cmdReadFile.Location = new System.Drawing.Point(11, 18);
            this.cmdReadFile.Name = "cmdReadFile";
            this.cmdReadFile.Size = new System.Drawing.Size(155, 27);
            this.cmdReadFile.TabIndex = 0;
            this.cmdReadFile.Text = "Konfigurationsdatei einlesen";
            this.cmdReadFile.UseVisualStyleBackColor = true;
            this.cmdReadFile.Click += new System.EventHandler(this.cmdReadFile_Click);
            // 
            // cmdCreateConfigFile
            // 
            this.cmdCreateConfigFile.Location = new System.Drawing.Point(11, 51);
            this.cmdCreateConfigFile.Name = "cmdCreateConfigFile";
            this.cmdCreateConfigFile.Size = new System.Drawing.Size(155, 27);
            this.cmdCreateConfigFile.TabIndex = 1;
            this.cmdCreateConfigFile.Text = "Konfigurationsdatei erstellen";
            this.cmdCreateConfigFile.UseVisualStyleBackColor = true;
            this.cmdCreateConfigFile.Click += new System.EventHandler(this.cmdCreateConfigFile_Click);
            // 
            // grpValue
            // 
            this.grpValue.Controls.Add(this.lblField);
            this.grpValue.Controls.Add(this.cmbValue);
            this.grpValue.Location = new System.Drawing.Point(806, 192);
            this.grpValue.Name = "grpValue";
            this.grpValue.Size = new System.Drawing.Size(176, 90);
            this.grpValue.TabIndex = 4;
            this.grpValue.TabStop = false;
            this.grpValue.Text = "Wert";
            // 
            // lblField
            // 
            this.lblField.Location = new System.Drawing.Point(8, 18);
            this.lblField.Name = "lblField";
            this.lblField.Size = new System.Drawing.Size(160, 36);
            this.lblField.TabIndex = 0;
            // 
            // cmbValue
            // 
            this.cmbValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValue.Enabled = false;
            this.cmbValue.FormattingEnabled = true;
            this.cmbValue.Location = new System.Drawing.Point(11, 57);
            this.cmbValue.Name = "cmbValue";
            this.cmbValue.Size = new System.Drawing.Size(155, 21);
            this.cmbValue.TabIndex = 1;
            this.cmbValue.SelectedIndexChanged += new System.EventHandler(this.cmbValue_SelectedIndexChanged);
            // 
            // lblChanges
            // 
            this.lblChanges.AutoSize = true;
            this.lblChanges.Location = new System.Drawing.Point(817, 297);
            this.lblChanges.Name = "lblChanges";
            this.lblChanges.Size = new System.Drawing.Size(80, 13);
            this.lblChanges.TabIndex = 5;
            this.lblChanges.Text = "Änderungen: 0 ";
            // 
            // cmdDiscard
            // 
            this.cmdDiscard.Location = new System.Drawing.Point(817, 318);
            this.cmdDiscard.Name = "cmdDiscard";
            this.cmdDiscard.Size = new System.Drawing.Size(155, 27);
            this.cmdDiscard.TabIndex = 6;
            this.cmdDiscard.Text = "Verwerfen";
            this.cmdDiscard.UseVisualStyleBackColor = true;
            this.cmdDiscard.Click += new System.EventHandler(this.cmdDiscard_Click);
            // 
            // frmEVA14
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 721);
            this.Controls.Add(this.cmdDiscard);
            this.Controls.Add(this.lblChanges);
            this.Controls.Add(this.grpValue);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvEVA_14);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmEVA14";
            this.Text = "Zeitgesteuerter Freiverkauf (EVA 14)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEVA14_FormClosing);
            this.Load += new System.EventHandler(this.frmEVA14_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEVA_14)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.grpValue.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.DataGridView dgvEVA_14;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdWriteEVA;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button cmdReadFile;
        private System.Windows.Forms.Button cmdCreateConfigFile;
        private System.Windows.Forms.GroupBox grpValue;
        private System.Windows.Forms.Label lblField;
        private System.Windows.Forms.ComboBox cmbValue;
        private System.Windows.Forms.Label lblChanges;
        private System.Windows.Forms.Button cmdDiscard;
    }
}
