namespace VenToolWin.Forms
{
    partial class frmJugendschutzAnwahl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJugendschutzAnwahl));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dg_EVA50 = new System.Windows.Forms.DataGridView();
            this.dgCHG_EVA50 = new System.Windows.Forms.DataGridView();
            this.cmdWriteChanges = new System.Windows.Forms.Button();
            this.cmdCreateConfigFile = new System.Windows.Forms.Button();
            this.cmdReadFile = new System.Windows.Forms.Button();
            this.cmdWriteEVA = new System.Windows.Forms.Button();
            this.cmdInitialize = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblPendingJobs = new System.Windows.Forms.Label();
            this.cmdReload = new System.Windows.Forms.Button();
            this.cmdDeletePricelist = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            ((System.ComponentModel.ISupportInitialize)(this.dg_EVA50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCHG_EVA50)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_EVA50
            // 
            this.dg_EVA50.AllowUserToAddRows = false;
            this.dg_EVA50.AllowUserToDeleteRows = false;
            this.dg_EVA50.AllowUserToOrderColumns = true;
            this.dg_EVA50.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_EVA50.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_EVA50.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dg_EVA50.Location = new System.Drawing.Point(12, 30);
            this.dg_EVA50.Name = "dg_EVA50";
            this.dg_EVA50.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_EVA50.Size = new System.Drawing.Size(372, 519);
            this.dg_EVA50.TabIndex = 3;
            this.dg_EVA50.TabStop = false;
            this.dg_EVA50.DataSourceChanged += new System.EventHandler(this.dg_EVA55_DataSourceChanged);
            this.dg_EVA50.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_EVA55_CellEndEdit);
            this.dg_EVA50.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dg_EVA55_CellValidating);
            // 
            // dgCHG_EVA50
            // 
            this.dgCHG_EVA50.AllowUserToAddRows = false;
            this.dgCHG_EVA50.AllowUserToDeleteRows = false;
            this.dgCHG_EVA50.AllowUserToOrderColumns = true;
            this.dgCHG_EVA50.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCHG_EVA50.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgCHG_EVA50.Location = new System.Drawing.Point(12, 555);
            this.dgCHG_EVA50.Name = "dgCHG_EVA50";
            this.dgCHG_EVA50.ReadOnly = true;
            this.dgCHG_EVA50.Size = new System.Drawing.Size(372, 154);
            this.dgCHG_EVA50.TabIndex = 21;
            this.dgCHG_EVA50.DataSourceChanged += new System.EventHandler(this.dgCHG_EVA55_DataSourceChanged);
            // 
            // cmdWriteChanges
            // 
            this.cmdWriteChanges.Location = new System.Drawing.Point(10, 52);
            this.cmdWriteChanges.Name = "cmdWriteChanges";
            this.cmdWriteChanges.Size = new System.Drawing.Size(156, 27);
            this.cmdWriteChanges.TabIndex = 1;
            this.cmdWriteChanges.Text = "Änderungen senden";
            this.cmdWriteChanges.UseVisualStyleBackColor = true;
            this.cmdWriteChanges.Click += new System.EventHandler(this.cmdWriteChanges_Click);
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
            // cmdInitialize
            // 
            this.cmdInitialize.Location = new System.Drawing.Point(11, 84);
            this.cmdInitialize.Name = "cmdInitialize";
            this.cmdInitialize.Size = new System.Drawing.Size(155, 27);
            this.cmdInitialize.TabIndex = 2;
            this.cmdInitialize.Text = "Initiale Anwahlliste erstellen";
            this.cmdInitialize.UseVisualStyleBackColor = true;
            this.cmdInitialize.Click += new System.EventHandler(this.cmdInitialize_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdWriteChanges);
            this.groupBox1.Controls.Add(this.cmdWriteEVA);
            this.groupBox1.Location = new System.Drawing.Point(401, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(176, 93);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmdReadFile);
            this.groupBox2.Controls.Add(this.cmdInitialize);
            this.groupBox2.Controls.Add(this.cmdCreateConfigFile);
            this.groupBox2.Location = new System.Drawing.Point(401, 117);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(175, 127);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // lblPendingJobs
            // 
            this.lblPendingJobs.AutoSize = true;
            this.lblPendingJobs.ForeColor = System.Drawing.Color.Crimson;
            this.lblPendingJobs.Location = new System.Drawing.Point(9, 9);
            this.lblPendingJobs.Name = "lblPendingJobs";
            this.lblPendingJobs.Size = new System.Drawing.Size(69, 13);
            this.lblPendingJobs.TabIndex = 26;
            this.lblPendingJobs.Text = "Not initialized";
            // 
            // cmdReload
            // 
            this.cmdReload.Location = new System.Drawing.Point(411, 570);
            this.cmdReload.Name = "cmdReload";
            this.cmdReload.Size = new System.Drawing.Size(155, 27);
            this.cmdReload.TabIndex = 27;
            this.cmdReload.Text = "Neu Laden";
            this.cmdReload.UseVisualStyleBackColor = true;
            this.cmdReload.Click += new System.EventHandler(this.cmdReload_Click);
            // 
            // cmdDeletePricelist
            // 
            this.cmdDeletePricelist.Location = new System.Drawing.Point(413, 682);
            this.cmdDeletePricelist.Name = "cmdDeletePricelist";
            this.cmdDeletePricelist.Size = new System.Drawing.Size(155, 27);
            this.cmdDeletePricelist.TabIndex = 29;
            this.cmdDeletePricelist.Text = "Anwahlliste löschen";
            this.cmdDeletePricelist.UseVisualStyleBackColor = true;
            this.cmdDeletePricelist.Click += new System.EventHandler(this.cmdDeletePricelist_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(586, 24);
            this.menuStrip1.TabIndex = 30;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // frmJugendschutzAnwahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 721);
            this.Controls.Add(this.cmdDeletePricelist);
            this.Controls.Add(this.cmdReload);
            this.Controls.Add(this.lblPendingJobs);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgCHG_EVA50);
            this.Controls.Add(this.dg_EVA50);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmJugendschutzAnwahl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jugendschutz Anwahlliste";
            this.Load += new System.EventHandler(this.frmJugendschutzAnwahl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_EVA50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCHG_EVA50)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView dg_EVA50;
        private System.Windows.Forms.DataGridView dgCHG_EVA50;
        private System.Windows.Forms.Button cmdWriteChanges;
        private System.Windows.Forms.Button cmdCreateConfigFile;
        private System.Windows.Forms.Button cmdReadFile;
        private System.Windows.Forms.Button cmdWriteEVA;
        private System.Windows.Forms.Button cmdInitialize;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblPendingJobs;
        private System.Windows.Forms.Button cmdReload;
        private System.Windows.Forms.Button cmdDeletePricelist;
        private System.Windows.Forms.MenuStrip menuStrip1;
    }
}
