namespace VenToolWin
{
    partial class frmEVA15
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEVA15));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dgvEVA_15 = new System.Windows.Forms.DataGridView();
            this.cmdWriteEVA = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdInitialize = new System.Windows.Forms.Button();
            this.cmdReadFile = new System.Windows.Forms.Button();
            this.cmdCreateConfigFile = new System.Windows.Forms.Button();
            this.lblPendingJobs = new System.Windows.Forms.Label();
            this.cmdReload = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEVA_15)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvEVA_15
            // 
            this.dgvEVA_15.AllowUserToAddRows = false;
            this.dgvEVA_15.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEVA_15.Location = new System.Drawing.Point(3, 34);
            this.dgvEVA_15.Name = "dgvEVA_15";
            this.dgvEVA_15.Size = new System.Drawing.Size(782, 675);
            this.dgvEVA_15.TabIndex = 1;
            this.dgvEVA_15.DataSourceChanged += new System.EventHandler(this.dgvEVA_15_DataSourceChanged);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdWriteEVA);
            this.groupBox1.Location = new System.Drawing.Point(806, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(176, 93);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmdInitialize);
            this.groupBox2.Controls.Add(this.cmdReadFile);
            this.groupBox2.Controls.Add(this.cmdCreateConfigFile);
            this.groupBox2.Location = new System.Drawing.Point(807, 102);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(175, 127);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // cmdInitialize
            // 
            this.cmdInitialize.Location = new System.Drawing.Point(11, 84);
            this.cmdInitialize.Name = "cmdInitialize";
            this.cmdInitialize.Size = new System.Drawing.Size(155, 27);
            this.cmdInitialize.TabIndex = 3;
            this.cmdInitialize.Text = "Initiale Preisgruppe erstellen";
            this.cmdInitialize.UseVisualStyleBackColor = true;
            this.cmdInitialize.Click += new System.EventHandler(this.cmdInitialize_Click);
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
            // lblPendingJobs
            // 
            this.lblPendingJobs.AutoSize = true;
            this.lblPendingJobs.ForeColor = System.Drawing.Color.Crimson;
            this.lblPendingJobs.Location = new System.Drawing.Point(0, 9);
            this.lblPendingJobs.Name = "lblPendingJobs";
            this.lblPendingJobs.Size = new System.Drawing.Size(69, 13);
            this.lblPendingJobs.TabIndex = 27;
            this.lblPendingJobs.Text = "Not initialized";
            // 
            // cmdReload
            // 
            this.cmdReload.Location = new System.Drawing.Point(818, 302);
            this.cmdReload.Name = "cmdReload";
            this.cmdReload.Size = new System.Drawing.Size(155, 27);
            this.cmdReload.TabIndex = 28;
            this.cmdReload.Text = "Neu Laden";
            this.cmdReload.UseVisualStyleBackColor = true;
            this.cmdReload.Click += new System.EventHandler(this.cmdReload_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1004, 24);
            this.menuStrip1.TabIndex = 29;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // frmEVA15
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 721);
            this.Controls.Add(this.cmdReload);
            this.Controls.Add(this.lblPendingJobs);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvEVA_15);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmEVA15";
            this.Text = "Subventionstyp Preisgruppen";
            this.Load += new System.EventHandler(this.frmEVA15_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEVA_15)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView dgvEVA_15;
        private System.Windows.Forms.Button cmdWriteEVA;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button cmdReadFile;
        private System.Windows.Forms.Button cmdCreateConfigFile;
        private System.Windows.Forms.Label lblPendingJobs;
        private System.Windows.Forms.Button cmdReload;
        private System.Windows.Forms.Button cmdInitialize;
        private System.Windows.Forms.MenuStrip menuStrip1;
    }
}
