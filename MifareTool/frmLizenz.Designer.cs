namespace MifareTool
{
    partial class frmLizenz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLizenz));
            this.cmbLevel = new System.Windows.Forms.ComboBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.grpExpiry = new System.Windows.Forms.GroupBox();
            this.optEXP5 = new System.Windows.Forms.RadioButton();
            this.optEXP4 = new System.Windows.Forms.RadioButton();
            this.optEXP3 = new System.Windows.Forms.RadioButton();
            this.optEXP2 = new System.Windows.Forms.RadioButton();
            this.optEXP1 = new System.Windows.Forms.RadioButton();
            this.grpLicenseView = new System.Windows.Forms.GroupBox();
            this.cmdOpenLicense = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.txtLevel = new System.Windows.Forms.TextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.lblPWD = new System.Windows.Forms.Label();
            this.txtPWD = new System.Windows.Forms.TextBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.txtLanguage = new System.Windows.Forms.TextBox();
            this.lblApplication = new System.Windows.Forms.Label();
            this.txtApplication = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblExpireDate = new System.Windows.Forms.Label();
            this.txtExpireDate = new System.Windows.Forms.TextBox();
            this.lblLastAccess = new System.Windows.Forms.Label();
            this.txtLastAccess = new System.Windows.Forms.TextBox();
            this.lblMachineName = new System.Windows.Forms.Label();
            this.txtMachineName = new System.Windows.Forms.TextBox();
            this.lblAllowedInstallations = new System.Windows.Forms.Label();
            this.txtAllowedInstallations = new System.Windows.Forms.TextBox();
            this.grpAI = new System.Windows.Forms.GroupBox();
            this.optAI5 = new System.Windows.Forms.RadioButton();
            this.optAI4 = new System.Windows.Forms.RadioButton();
            this.optAI3 = new System.Windows.Forms.RadioButton();
            this.optAI2 = new System.Windows.Forms.RadioButton();
            this.optAI1 = new System.Windows.Forms.RadioButton();
            this.lblAI = new System.Windows.Forms.Label();
            this.grpExpiry.SuspendLayout();
            this.grpLicenseView.SuspendLayout();
            this.grpAI.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbLevel
            // 
            this.cmbLevel.FormattingEnabled = true;
            this.cmbLevel.Location = new System.Drawing.Point(220, 73);
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.Size = new System.Drawing.Size(240, 21);
            this.cmbLevel.TabIndex = 0;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(220, 27);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(240, 20);
            this.txtUserName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Bitte den Berechtigungslevel auswählen";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Bitte den Namen des Users eingeben";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(317, 188);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(143, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Lizenz Datei erzeugen";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Ablaufdatum";
            // 
            // grpExpiry
            // 
            this.grpExpiry.Controls.Add(this.optEXP5);
            this.grpExpiry.Controls.Add(this.optEXP4);
            this.grpExpiry.Controls.Add(this.optEXP3);
            this.grpExpiry.Controls.Add(this.optEXP2);
            this.grpExpiry.Controls.Add(this.optEXP1);
            this.grpExpiry.Location = new System.Drawing.Point(174, 101);
            this.grpExpiry.Name = "grpExpiry";
            this.grpExpiry.Size = new System.Drawing.Size(286, 39);
            this.grpExpiry.TabIndex = 6;
            this.grpExpiry.TabStop = false;
            // 
            // optEXP5
            // 
            this.optEXP5.AutoSize = true;
            this.optEXP5.Checked = true;
            this.optEXP5.Location = new System.Drawing.Point(211, 13);
            this.optEXP5.Name = "optEXP5";
            this.optEXP5.Size = new System.Drawing.Size(68, 17);
            this.optEXP5.TabIndex = 5;
            this.optEXP5.TabStop = true;
            this.optEXP5.Text = "Unlimited";
            this.optEXP5.UseVisualStyleBackColor = true;
            // 
            // optEXP4
            // 
            this.optEXP4.AutoSize = true;
            this.optEXP4.Location = new System.Drawing.Point(153, 13);
            this.optEXP4.Name = "optEXP4";
            this.optEXP4.Size = new System.Drawing.Size(41, 17);
            this.optEXP4.TabIndex = 4;
            this.optEXP4.Text = "1 Y";
            this.optEXP4.UseVisualStyleBackColor = true;
            // 
            // optEXP3
            // 
            this.optEXP3.AutoSize = true;
            this.optEXP3.Location = new System.Drawing.Point(104, 13);
            this.optEXP3.Name = "optEXP3";
            this.optEXP3.Size = new System.Drawing.Size(43, 17);
            this.optEXP3.TabIndex = 3;
            this.optEXP3.Text = "6 M";
            this.optEXP3.UseVisualStyleBackColor = true;
            // 
            // optEXP2
            // 
            this.optEXP2.AutoSize = true;
            this.optEXP2.Location = new System.Drawing.Point(55, 13);
            this.optEXP2.Name = "optEXP2";
            this.optEXP2.Size = new System.Drawing.Size(43, 17);
            this.optEXP2.TabIndex = 2;
            this.optEXP2.Text = "3 M";
            this.optEXP2.UseVisualStyleBackColor = true;
            // 
            // optEXP1
            // 
            this.optEXP1.AutoSize = true;
            this.optEXP1.Location = new System.Drawing.Point(6, 13);
            this.optEXP1.Name = "optEXP1";
            this.optEXP1.Size = new System.Drawing.Size(43, 17);
            this.optEXP1.TabIndex = 1;
            this.optEXP1.Text = "1 M";
            this.optEXP1.UseVisualStyleBackColor = true;
            // 
            // grpLicenseView
            // 
            this.grpLicenseView.Controls.Add(this.lblAllowedInstallations);
            this.grpLicenseView.Controls.Add(this.txtAllowedInstallations);
            this.grpLicenseView.Controls.Add(this.lblMachineName);
            this.grpLicenseView.Controls.Add(this.txtMachineName);
            this.grpLicenseView.Controls.Add(this.lblLastAccess);
            this.grpLicenseView.Controls.Add(this.txtLastAccess);
            this.grpLicenseView.Controls.Add(this.lblExpireDate);
            this.grpLicenseView.Controls.Add(this.txtExpireDate);
            this.grpLicenseView.Controls.Add(this.lblSerialNumber);
            this.grpLicenseView.Controls.Add(this.txtSerialNumber);
            this.grpLicenseView.Controls.Add(this.lblApplication);
            this.grpLicenseView.Controls.Add(this.txtApplication);
            this.grpLicenseView.Controls.Add(this.lblLanguage);
            this.grpLicenseView.Controls.Add(this.txtLanguage);
            this.grpLicenseView.Controls.Add(this.lblPWD);
            this.grpLicenseView.Controls.Add(this.txtPWD);
            this.grpLicenseView.Controls.Add(this.lblEMail);
            this.grpLicenseView.Controls.Add(this.txtEMail);
            this.grpLicenseView.Controls.Add(this.lblLevel);
            this.grpLicenseView.Controls.Add(this.txtLevel);
            this.grpLicenseView.Controls.Add(this.lblName);
            this.grpLicenseView.Controls.Add(this.txtName);
            this.grpLicenseView.Controls.Add(this.cmdOpenLicense);
            this.grpLicenseView.Location = new System.Drawing.Point(12, 213);
            this.grpLicenseView.Name = "grpLicenseView";
            this.grpLicenseView.Size = new System.Drawing.Size(448, 321);
            this.grpLicenseView.TabIndex = 7;
            this.grpLicenseView.TabStop = false;
            this.grpLicenseView.Text = "Lizenz";
            // 
            // cmdOpenLicense
            // 
            this.cmdOpenLicense.Location = new System.Drawing.Point(305, 13);
            this.cmdOpenLicense.Name = "cmdOpenLicense";
            this.cmdOpenLicense.Size = new System.Drawing.Size(143, 26);
            this.cmdOpenLicense.TabIndex = 5;
            this.cmdOpenLicense.Text = "Lizenz Datei ansehen";
            this.cmdOpenLicense.UseVisualStyleBackColor = true;
            this.cmdOpenLicense.Click += new System.EventHandler(this.cmdOpenLicense_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(11, 44);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 7;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Location = new System.Drawing.Point(140, 44);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(216, 13);
            this.txtName.TabIndex = 6;
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(11, 70);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(33, 13);
            this.lblLevel.TabIndex = 9;
            this.lblLevel.Text = "Level";
            // 
            // txtLevel
            // 
            this.txtLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLevel.Location = new System.Drawing.Point(140, 70);
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.ReadOnly = true;
            this.txtLevel.Size = new System.Drawing.Size(40, 13);
            this.txtLevel.TabIndex = 8;
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(11, 96);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(33, 13);
            this.lblEMail.TabIndex = 11;
            this.lblEMail.Text = "EMail";
            // 
            // txtEMail
            // 
            this.txtEMail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEMail.Location = new System.Drawing.Point(140, 96);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.PasswordChar = '*';
            this.txtEMail.ReadOnly = true;
            this.txtEMail.Size = new System.Drawing.Size(216, 13);
            this.txtEMail.TabIndex = 10;
            // 
            // lblPWD
            // 
            this.lblPWD.AutoSize = true;
            this.lblPWD.Location = new System.Drawing.Point(11, 122);
            this.lblPWD.Name = "lblPWD";
            this.lblPWD.Size = new System.Drawing.Size(50, 13);
            this.lblPWD.TabIndex = 13;
            this.lblPWD.Text = "Passwort";
            // 
            // txtPWD
            // 
            this.txtPWD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPWD.Location = new System.Drawing.Point(140, 122);
            this.txtPWD.MaxLength = 10;
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.PasswordChar = '*';
            this.txtPWD.ReadOnly = true;
            this.txtPWD.Size = new System.Drawing.Size(216, 13);
            this.txtPWD.TabIndex = 12;
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(11, 148);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(47, 13);
            this.lblLanguage.TabIndex = 15;
            this.lblLanguage.Text = "Sprache";
            // 
            // txtLanguage
            // 
            this.txtLanguage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLanguage.Location = new System.Drawing.Point(140, 148);
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.ReadOnly = true;
            this.txtLanguage.Size = new System.Drawing.Size(71, 13);
            this.txtLanguage.TabIndex = 14;
            // 
            // lblApplication
            // 
            this.lblApplication.AutoSize = true;
            this.lblApplication.Location = new System.Drawing.Point(11, 174);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(59, 13);
            this.lblApplication.TabIndex = 17;
            this.lblApplication.Text = "Application";
            // 
            // txtApplication
            // 
            this.txtApplication.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtApplication.Location = new System.Drawing.Point(140, 174);
            this.txtApplication.Name = "txtApplication";
            this.txtApplication.ReadOnly = true;
            this.txtApplication.Size = new System.Drawing.Size(216, 13);
            this.txtApplication.TabIndex = 16;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(11, 200);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(79, 13);
            this.lblSerialNumber.TabIndex = 19;
            this.lblSerialNumber.Text = "Serien Nummer";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSerialNumber.Location = new System.Drawing.Point(140, 200);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(216, 13);
            this.txtSerialNumber.TabIndex = 18;
            // 
            // lblExpireDate
            // 
            this.lblExpireDate.AutoSize = true;
            this.lblExpireDate.Location = new System.Drawing.Point(11, 226);
            this.lblExpireDate.Name = "lblExpireDate";
            this.lblExpireDate.Size = new System.Drawing.Size(66, 13);
            this.lblExpireDate.TabIndex = 21;
            this.lblExpireDate.Text = "Ablaufdatum";
            // 
            // txtExpireDate
            // 
            this.txtExpireDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtExpireDate.Location = new System.Drawing.Point(140, 226);
            this.txtExpireDate.Name = "txtExpireDate";
            this.txtExpireDate.ReadOnly = true;
            this.txtExpireDate.Size = new System.Drawing.Size(120, 13);
            this.txtExpireDate.TabIndex = 20;
            // 
            // lblLastAccess
            // 
            this.lblLastAccess.AutoSize = true;
            this.lblLastAccess.Location = new System.Drawing.Point(11, 251);
            this.lblLastAccess.Name = "lblLastAccess";
            this.lblLastAccess.Size = new System.Drawing.Size(72, 13);
            this.lblLastAccess.TabIndex = 23;
            this.lblLastAccess.Text = "Letzter Zugriff";
            // 
            // txtLastAccess
            // 
            this.txtLastAccess.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLastAccess.Location = new System.Drawing.Point(140, 251);
            this.txtLastAccess.Name = "txtLastAccess";
            this.txtLastAccess.ReadOnly = true;
            this.txtLastAccess.Size = new System.Drawing.Size(120, 13);
            this.txtLastAccess.TabIndex = 22;
            // 
            // lblMachineName
            // 
            this.lblMachineName.AutoSize = true;
            this.lblMachineName.Location = new System.Drawing.Point(11, 279);
            this.lblMachineName.Name = "lblMachineName";
            this.lblMachineName.Size = new System.Drawing.Size(83, 13);
            this.lblMachineName.TabIndex = 25;
            this.lblMachineName.Text = "Computer Name";
            // 
            // txtMachineName
            // 
            this.txtMachineName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMachineName.Location = new System.Drawing.Point(140, 279);
            this.txtMachineName.Name = "txtMachineName";
            this.txtMachineName.ReadOnly = true;
            this.txtMachineName.Size = new System.Drawing.Size(301, 13);
            this.txtMachineName.TabIndex = 24;
            // 
            // lblAllowedInstallations
            // 
            this.lblAllowedInstallations.AutoSize = true;
            this.lblAllowedInstallations.Location = new System.Drawing.Point(11, 302);
            this.lblAllowedInstallations.Name = "lblAllowedInstallations";
            this.lblAllowedInstallations.Size = new System.Drawing.Size(72, 13);
            this.lblAllowedInstallations.TabIndex = 27;
            this.lblAllowedInstallations.Text = "Lizenz Anzahl";
            // 
            // txtAllowedInstallations
            // 
            this.txtAllowedInstallations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAllowedInstallations.Location = new System.Drawing.Point(140, 302);
            this.txtAllowedInstallations.Name = "txtAllowedInstallations";
            this.txtAllowedInstallations.ReadOnly = true;
            this.txtAllowedInstallations.Size = new System.Drawing.Size(292, 13);
            this.txtAllowedInstallations.TabIndex = 26;
            // 
            // grpAI
            // 
            this.grpAI.Controls.Add(this.optAI5);
            this.grpAI.Controls.Add(this.optAI4);
            this.grpAI.Controls.Add(this.optAI3);
            this.grpAI.Controls.Add(this.optAI2);
            this.grpAI.Controls.Add(this.optAI1);
            this.grpAI.Location = new System.Drawing.Point(174, 144);
            this.grpAI.Name = "grpAI";
            this.grpAI.Size = new System.Drawing.Size(286, 39);
            this.grpAI.TabIndex = 8;
            this.grpAI.TabStop = false;
            // 
            // optAI5
            // 
            this.optAI5.AutoSize = true;
            this.optAI5.Location = new System.Drawing.Point(211, 13);
            this.optAI5.Name = "optAI5";
            this.optAI5.Size = new System.Drawing.Size(68, 17);
            this.optAI5.TabIndex = 5;
            this.optAI5.Text = "Unlimited";
            this.optAI5.UseVisualStyleBackColor = true;
            // 
            // optAI4
            // 
            this.optAI4.AutoSize = true;
            this.optAI4.Location = new System.Drawing.Point(153, 13);
            this.optAI4.Name = "optAI4";
            this.optAI4.Size = new System.Drawing.Size(37, 17);
            this.optAI4.TabIndex = 4;
            this.optAI4.Text = "10";
            this.optAI4.UseVisualStyleBackColor = true;
            // 
            // optAI3
            // 
            this.optAI3.AutoSize = true;
            this.optAI3.Location = new System.Drawing.Point(104, 13);
            this.optAI3.Name = "optAI3";
            this.optAI3.Size = new System.Drawing.Size(31, 17);
            this.optAI3.TabIndex = 3;
            this.optAI3.Text = "5";
            this.optAI3.UseVisualStyleBackColor = true;
            // 
            // optAI2
            // 
            this.optAI2.AutoSize = true;
            this.optAI2.Location = new System.Drawing.Point(55, 13);
            this.optAI2.Name = "optAI2";
            this.optAI2.Size = new System.Drawing.Size(31, 17);
            this.optAI2.TabIndex = 2;
            this.optAI2.Text = "3";
            this.optAI2.UseVisualStyleBackColor = true;
            // 
            // optAI1
            // 
            this.optAI1.AutoSize = true;
            this.optAI1.Checked = true;
            this.optAI1.Location = new System.Drawing.Point(6, 13);
            this.optAI1.Name = "optAI1";
            this.optAI1.Size = new System.Drawing.Size(31, 17);
            this.optAI1.TabIndex = 1;
            this.optAI1.TabStop = true;
            this.optAI1.Text = "1";
            this.optAI1.UseVisualStyleBackColor = true;
            // 
            // lblAI
            // 
            this.lblAI.AutoSize = true;
            this.lblAI.Location = new System.Drawing.Point(9, 159);
            this.lblAI.Name = "lblAI";
            this.lblAI.Size = new System.Drawing.Size(72, 13);
            this.lblAI.TabIndex = 9;
            this.lblAI.Text = "Lizenz Anzahl";
            // 
            // frmLizenz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 542);
            this.Controls.Add(this.lblAI);
            this.Controls.Add(this.grpAI);
            this.Controls.Add(this.grpLicenseView);
            this.Controls.Add(this.grpExpiry);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.cmbLevel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLizenz";
            this.Text = "Lizenz Datei erstellen";
            this.Load += new System.EventHandler(this.frmLizenz_Load);
            this.grpExpiry.ResumeLayout(false);
            this.grpExpiry.PerformLayout();
            this.grpLicenseView.ResumeLayout(false);
            this.grpLicenseView.PerformLayout();
            this.grpAI.ResumeLayout(false);
            this.grpAI.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cmbLevel;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpExpiry;
        private System.Windows.Forms.RadioButton optEXP4;
        private System.Windows.Forms.RadioButton optEXP3;
        private System.Windows.Forms.RadioButton optEXP2;
        private System.Windows.Forms.RadioButton optEXP1;
        private System.Windows.Forms.RadioButton optEXP5;
        private System.Windows.Forms.GroupBox grpLicenseView;
        private System.Windows.Forms.Button cmdOpenLicense;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.TextBox txtEMail;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.TextBox txtLevel;
        private System.Windows.Forms.Label lblPWD;
        private System.Windows.Forms.TextBox txtPWD;
        private System.Windows.Forms.Label lblApplication;
        private System.Windows.Forms.TextBox txtApplication;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.TextBox txtLanguage;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblExpireDate;
        private System.Windows.Forms.TextBox txtExpireDate;
        private System.Windows.Forms.Label lblLastAccess;
        private System.Windows.Forms.TextBox txtLastAccess;
        private System.Windows.Forms.Label lblMachineName;
        private System.Windows.Forms.TextBox txtMachineName;
        private System.Windows.Forms.Label lblAllowedInstallations;
        private System.Windows.Forms.TextBox txtAllowedInstallations;
        private System.Windows.Forms.GroupBox grpAI;
        private System.Windows.Forms.RadioButton optAI5;
        private System.Windows.Forms.RadioButton optAI4;
        private System.Windows.Forms.RadioButton optAI3;
        private System.Windows.Forms.RadioButton optAI2;
        private System.Windows.Forms.RadioButton optAI1;
        private System.Windows.Forms.Label lblAI;
    }
}
