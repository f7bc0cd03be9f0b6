namespace VenToolWin
{
    partial class frmLizenzOnDatabase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgLicenses = new System.Windows.Forms.DataGridView();
            this.col_lic_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_lic_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_lic_level = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_lic_serialno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_lic_expiredate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_lic_allowedinstallations = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblInstallations = new System.Windows.Forms.Label();
            this.txtInstallations = new System.Windows.Forms.TextBox();
            this.lblMachines = new System.Windows.Forms.Label();
            this.txtMachines = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgLicenses)).BeginInit();
            this.SuspendLayout();
            // 
            // dgLicenses
            // 
            this.dgLicenses.AllowUserToAddRows = false;
            this.dgLicenses.AllowUserToDeleteRows = false;
            this.dgLicenses.AutoGenerateColumns = false;
            this.dgLicenses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLicenses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_lic_id,
            this.col_lic_name,
            this.col_lic_level,
            this.col_lic_serialno,
            this.col_lic_expiredate,
            this.col_lic_allowedinstallations});
            this.dgLicenses.Location = new System.Drawing.Point(12, 12);
            this.dgLicenses.MultiSelect = false;
            this.dgLicenses.Name = "dgLicenses";
            this.dgLicenses.ReadOnly = true;
            this.dgLicenses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLicenses.Size = new System.Drawing.Size(776, 300);
            this.dgLicenses.TabIndex = 0;
            this.dgLicenses.SelectionChanged += new System.EventHandler(this.dgLicenses_SelectionChanged);
            // 
            // col_lic_id
            // 
            this.col_lic_id.DataPropertyName = "lic_id";
            this.col_lic_id.HeaderText = "ID";
            this.col_lic_id.Name = "col_lic_id";
            this.col_lic_id.ReadOnly = true;
            this.col_lic_id.Width = 50;
            // 
            // col_lic_name
            // 
            this.col_lic_name.DataPropertyName = "lic_name";
            this.col_lic_name.HeaderText = "Name";
            this.col_lic_name.Name = "col_lic_name";
            this.col_lic_name.ReadOnly = true;
            this.col_lic_name.Width = 160;
            // 
            // col_lic_level
            // 
            this.col_lic_level.DataPropertyName = "lic_level";
            this.col_lic_level.HeaderText = "Level";
            this.col_lic_level.Name = "col_lic_level";
            this.col_lic_level.ReadOnly = true;
            this.col_lic_level.Width = 50;
            // 
            // col_lic_serialno
            // 
            this.col_lic_serialno.DataPropertyName = "lic_serialno";
            this.col_lic_serialno.HeaderText = "Seriennummer";
            this.col_lic_serialno.Name = "col_lic_serialno";
            this.col_lic_serialno.ReadOnly = true;
            this.col_lic_serialno.Width = 230;
            // 
            // col_lic_expiredate
            // 
            this.col_lic_expiredate.DataPropertyName = "lic_expiredate";
            this.col_lic_expiredate.HeaderText = "Ablaufdatum";
            this.col_lic_expiredate.Name = "col_lic_expiredate";
            this.col_lic_expiredate.ReadOnly = true;
            this.col_lic_expiredate.Width = 100;
            // 
            // col_lic_allowedinstallations
            // 
            this.col_lic_allowedinstallations.DataPropertyName = "lic_allowedinstallations";
            this.col_lic_allowedinstallations.HeaderText = "Erlaubte Installationen";
            this.col_lic_allowedinstallations.Name = "col_lic_allowedinstallations";
            this.col_lic_allowedinstallations.ReadOnly = true;
            this.col_lic_allowedinstallations.Width = 130;
            // 
            // lblInstallations
            // 
            this.lblInstallations.AutoSize = true;
            this.lblInstallations.Location = new System.Drawing.Point(12, 327);
            this.lblInstallations.Name = "lblInstallations";
            this.lblInstallations.Size = new System.Drawing.Size(78, 13);
            this.lblInstallations.TabIndex = 1;
            this.lblInstallations.Text = "Installationen:";
            // 
            // txtInstallations
            // 
            this.txtInstallations.Location = new System.Drawing.Point(100, 324);
            this.txtInstallations.Name = "txtInstallations";
            this.txtInstallations.ReadOnly = true;
            this.txtInstallations.Size = new System.Drawing.Size(80, 20);
            this.txtInstallations.TabIndex = 2;
            // 
            // lblMachines
            // 
            this.lblMachines.AutoSize = true;
            this.lblMachines.Location = new System.Drawing.Point(12, 355);
            this.lblMachines.Name = "lblMachines";
            this.lblMachines.Size = new System.Drawing.Size(49, 13);
            this.lblMachines.TabIndex = 3;
            this.lblMachines.Text = "Rechner:";
            // 
            // txtMachines
            // 
            this.txtMachines.Location = new System.Drawing.Point(100, 352);
            this.txtMachines.Name = "txtMachines";
            this.txtMachines.ReadOnly = true;
            this.txtMachines.Size = new System.Drawing.Size(688, 20);
            this.txtMachines.TabIndex = 4;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 390);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 5;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(668, 384);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(120, 27);
            this.cmdClose.TabIndex = 6;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmLizenzOnDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(800, 423);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtMachines);
            this.Controls.Add(this.lblMachines);
            this.Controls.Add(this.txtInstallations);
            this.Controls.Add(this.lblInstallations);
            this.Controls.Add(this.dgLicenses);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLizenzOnDatabase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Lizenzen in der Datenbank";
            this.Load += new System.EventHandler(this.frmLizenzOnDatabase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgLicenses)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgLicenses;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_lic_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_lic_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_lic_level;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_lic_serialno;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_lic_expiredate;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_lic_allowedinstallations;
        private System.Windows.Forms.Label lblInstallations;
        private System.Windows.Forms.TextBox txtInstallations;
        private System.Windows.Forms.Label lblMachines;
        private System.Windows.Forms.TextBox txtMachines;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button cmdClose;
    }
}
