namespace VenToolWin
{
    partial class frmModem
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModem));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbSSL_Profil = new System.Windows.Forms.ComboBox();
            this.lbl_SSL_Profil = new System.Windows.Forms.Label();
            this.cmbNetzauswahl = new System.Windows.Forms.ComboBox();
            this.lbl_Netzauswahl = new System.Windows.Forms.Label();
            this.grpHead = new System.Windows.Forms.GroupBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdDiscard = new System.Windows.Forms.Button();
            this.lblChanges = new System.Windows.Forms.Label();
            this.lblMA5_MD1_01 = new System.Windows.Forms.Label();
            this.lblMA5_MD1_02 = new System.Windows.Forms.Label();
            this.lblMA_MD2_02 = new System.Windows.Forms.Label();
            this.MA5_MD1_01 = new System.Windows.Forms.TextBox();
            this.MA5_MD1_02 = new System.Windows.Forms.TextBox();
            this.MA5_MD2_02 = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            this.grpHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(381, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.MA5_MD2_02);
            this.groupBox2.Controls.Add(this.MA5_MD1_02);
            this.groupBox2.Controls.Add(this.MA5_MD1_01);
            this.groupBox2.Controls.Add(this.lblMA_MD2_02);
            this.groupBox2.Controls.Add(this.lblMA5_MD1_02);
            this.groupBox2.Controls.Add(this.lblMA5_MD1_01);
            this.groupBox2.Controls.Add(this.cmbSSL_Profil);
            this.groupBox2.Controls.Add(this.lbl_SSL_Profil);
            this.groupBox2.Controls.Add(this.cmbNetzauswahl);
            this.groupBox2.Controls.Add(this.lbl_Netzauswahl);
            this.groupBox2.Location = new System.Drawing.Point(0, 51);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(371, 134);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Modem";
            // 
            // cmbSSL_Profil
            // 
            this.cmbSSL_Profil.FormattingEnabled = true;
            this.cmbSSL_Profil.Location = new System.Drawing.Point(210, 83);
            this.cmbSSL_Profil.Name = "cmbSSL_Profil";
            this.cmbSSL_Profil.Size = new System.Drawing.Size(155, 21);
            this.cmbSSL_Profil.TabIndex = 1;
            this.cmbSSL_Profil.SelectedIndexChanged += new System.EventHandler(this.cmbSSL_Profil_SelectedIndexChanged);
            // 
            // lbl_SSL_Profil
            // 
            this.lbl_SSL_Profil.AutoSize = true;
            this.lbl_SSL_Profil.Location = new System.Drawing.Point(13, 86);
            this.lbl_SSL_Profil.Name = "lbl_SSL_Profil";
            this.lbl_SSL_Profil.Size = new System.Drawing.Size(53, 13);
            this.lbl_SSL_Profil.TabIndex = 0;
            this.lbl_SSL_Profil.Text = "SSL Profil";
            // 
            // cmbNetzauswahl
            // 
            this.cmbNetzauswahl.FormattingEnabled = true;
            this.cmbNetzauswahl.Location = new System.Drawing.Point(210, 106);
            this.cmbNetzauswahl.Name = "cmbNetzauswahl";
            this.cmbNetzauswahl.Size = new System.Drawing.Size(155, 21);
            this.cmbNetzauswahl.TabIndex = 3;
            this.cmbNetzauswahl.SelectedIndexChanged += new System.EventHandler(this.cmbNetzauswahl_SelectedIndexChanged);
            // 
            // lbl_Netzauswahl
            // 
            this.lbl_Netzauswahl.AutoSize = true;
            this.lbl_Netzauswahl.Location = new System.Drawing.Point(13, 109);
            this.lbl_Netzauswahl.Name = "lbl_Netzauswahl";
            this.lbl_Netzauswahl.Size = new System.Drawing.Size(68, 13);
            this.lbl_Netzauswahl.TabIndex = 2;
            this.lbl_Netzauswahl.Text = "Netzauswahl";
            // 
            // grpHead
            // 
            this.grpHead.Controls.Add(this.cmdClose);
            this.grpHead.Controls.Add(this.cmdDiscard);
            this.grpHead.Controls.Add(this.lblChanges);
            this.grpHead.Location = new System.Drawing.Point(0, 10);
            this.grpHead.Name = "grpHead";
            this.grpHead.Size = new System.Drawing.Size(371, 35);
            this.grpHead.TabIndex = 17;
            this.grpHead.TabStop = false;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(279, 8);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(85, 23);
            this.cmdClose.TabIndex = 17;
            this.cmdClose.Text = "Übernehmen";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdDiscard
            // 
            this.cmdDiscard.Location = new System.Drawing.Point(8, 8);
            this.cmdDiscard.Name = "cmdDiscard";
            this.cmdDiscard.Size = new System.Drawing.Size(85, 23);
            this.cmdDiscard.TabIndex = 16;
            this.cmdDiscard.Text = "Verwerfen";
            this.cmdDiscard.UseVisualStyleBackColor = true;
            this.cmdDiscard.Click += new System.EventHandler(this.cmdDiscard_Click);
            // 
            // lblChanges
            // 
            this.lblChanges.AutoSize = true;
            this.lblChanges.Location = new System.Drawing.Point(149, 13);
            this.lblChanges.Name = "lblChanges";
            this.lblChanges.Size = new System.Drawing.Size(80, 13);
            this.lblChanges.TabIndex = 15;
            this.lblChanges.Text = "Änderungen: 0 ";
            // 
            // lblMA5_MD1_01
            // 
            this.lblMA5_MD1_01.AutoSize = true;
            this.lblMA5_MD1_01.Location = new System.Drawing.Point(13, 19);
            this.lblMA5_MD1_01.Name = "lblMA5_MD1_01";
            this.lblMA5_MD1_01.Size = new System.Drawing.Size(29, 13);
            this.lblMA5_MD1_01.TabIndex = 4;
            this.lblMA5_MD1_01.Text = "IMEI";
            // 
            // lblMA5_MD1_02
            // 
            this.lblMA5_MD1_02.AutoSize = true;
            this.lblMA5_MD1_02.Location = new System.Drawing.Point(13, 41);
            this.lblMA5_MD1_02.Name = "lblMA5_MD1_02";
            this.lblMA5_MD1_02.Size = new System.Drawing.Size(65, 13);
            this.lblMA5_MD1_02.TabIndex = 5;
            this.lblMA5_MD1_02.Text = "Modem type";
            // 
            // lblMA_MD2_02
            // 
            this.lblMA_MD2_02.AutoSize = true;
            this.lblMA_MD2_02.Location = new System.Drawing.Point(13, 63);
            this.lblMA_MD2_02.Name = "lblMA_MD2_02";
            this.lblMA_MD2_02.Size = new System.Drawing.Size(74, 13);
            this.lblMA_MD2_02.TabIndex = 6;
            this.lblMA_MD2_02.Text = "SIM-KartenNr.";
            // 
            // MA5_MD1_01
            // 
            this.MA5_MD1_01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MA5_MD1_01.Location = new System.Drawing.Point(184, 19);
            this.MA5_MD1_01.Name = "MA5_MD1_01";
            this.MA5_MD1_01.ReadOnly = true;
            this.MA5_MD1_01.Size = new System.Drawing.Size(180, 13);
            this.MA5_MD1_01.TabIndex = 10;
            // 
            // MA5_MD1_02
            // 
            this.MA5_MD1_02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MA5_MD1_02.Location = new System.Drawing.Point(184, 41);
            this.MA5_MD1_02.Name = "MA5_MD1_02";
            this.MA5_MD1_02.ReadOnly = true;
            this.MA5_MD1_02.Size = new System.Drawing.Size(180, 13);
            this.MA5_MD1_02.TabIndex = 11;
            // 
            // MA5_MD2_02
            // 
            this.MA5_MD2_02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MA5_MD2_02.Location = new System.Drawing.Point(184, 63);
            this.MA5_MD2_02.Name = "MA5_MD2_02";
            this.MA5_MD2_02.ReadOnly = true;
            this.MA5_MD2_02.Size = new System.Drawing.Size(180, 13);
            this.MA5_MD2_02.TabIndex = 12;
            // 
            // frmModem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 187);
            this.Controls.Add(this.grpHead);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmModem";
            this.Text = "Modem";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModem_FormClosing);
            this.Load += new System.EventHandler(this.frmModem_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpHead.ResumeLayout(false);
            this.grpHead.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion    
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbSSL_Profil;
        private System.Windows.Forms.Label lbl_SSL_Profil;
        private System.Windows.Forms.ComboBox cmbNetzauswahl;
        private System.Windows.Forms.Label lbl_Netzauswahl;
        private System.Windows.Forms.GroupBox grpHead;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdDiscard;
        private System.Windows.Forms.Label lblChanges;
        private System.Windows.Forms.Label lblMA5_MD1_01;
        private System.Windows.Forms.Label lblMA_MD2_02;
        private System.Windows.Forms.Label lblMA5_MD1_02;
        private System.Windows.Forms.TextBox MA5_MD1_01;
        private System.Windows.Forms.TextBox MA5_MD2_02;
        private System.Windows.Forms.TextBox MA5_MD1_02;
    }
}
