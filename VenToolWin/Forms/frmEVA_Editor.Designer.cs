namespace VenToolWin.Forms
{
    partial class frmEVA_Editor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEVA_Editor));
            this.cmbEVA_List = new System.Windows.Forms.ComboBox();
            this.lblEVA_List = new System.Windows.Forms.Label();
            this.dgvEVA_List = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdFSaveFile = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEVA_List)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbEVA_List
            // 
            this.cmbEVA_List.FormattingEnabled = true;
            this.cmbEVA_List.Location = new System.Drawing.Point(137, 30);
            this.cmbEVA_List.Name = "cmbEVA_List";
            this.cmbEVA_List.Size = new System.Drawing.Size(227, 21);
            this.cmbEVA_List.TabIndex = 0;
            this.cmbEVA_List.SelectedIndexChanged += new System.EventHandler(this.cmbEVA_List_SelectedIndexChanged);
            // 
            // lblEVA_List
            // 
            this.lblEVA_List.AutoSize = true;
            this.lblEVA_List.Location = new System.Drawing.Point(10, 33);
            this.lblEVA_List.Name = "lblEVA_List";
            this.lblEVA_List.Size = new System.Drawing.Size(107, 13);
            this.lblEVA_List.TabIndex = 1;
            this.lblEVA_List.Text = "EVA Liste auswählen";
            // 
            // dgvEVA_List
            // 
            this.dgvEVA_List.AllowUserToAddRows = false;
            this.dgvEVA_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEVA_List.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvEVA_List.Location = new System.Drawing.Point(12, 57);
            this.dgvEVA_List.Name = "dgvEVA_List";
            this.dgvEVA_List.Size = new System.Drawing.Size(1116, 524);
            this.dgvEVA_List.TabIndex = 2;
            this.dgvEVA_List.DataSourceChanged += new System.EventHandler(this.dgvEVA_List_DataSourceChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1140, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // cmdFSaveFile
            // 
            this.cmdFSaveFile.Location = new System.Drawing.Point(420, 25);
            this.cmdFSaveFile.Name = "cmdFSaveFile";
            this.cmdFSaveFile.Size = new System.Drawing.Size(156, 29);
            this.cmdFSaveFile.TabIndex = 5;
            this.cmdFSaveFile.Text = "Datei erstellen";
            this.cmdFSaveFile.UseVisualStyleBackColor = true;
            this.cmdFSaveFile.Click += new System.EventHandler(this.cmdFSaveFile_Click);
            // 
            // frmEVA_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 584);
            this.Controls.Add(this.cmdFSaveFile);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.dgvEVA_List);
            this.Controls.Add(this.lblEVA_List);
            this.Controls.Add(this.cmbEVA_List);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmEVA_Editor";
            this.Text = "EVA Lists Editor";
            this.Load += new System.EventHandler(this.frmEVA_Editor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEVA_List)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbEVA_List;
        private System.Windows.Forms.Label lblEVA_List;
        private System.Windows.Forms.DataGridView dgvEVA_List;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button cmdFSaveFile;
    }
}
