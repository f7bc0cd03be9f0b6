namespace VenToolWin
{
    partial class frmToken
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
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.grpHead = new System.Windows.Forms.GroupBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdDiscard = new System.Windows.Forms.Button();
            this.lblChanges = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_MA5_GW95_04 = new System.Windows.Forms.Label();
            this.chkMA5_GW95_04 = new System.Windows.Forms.CheckBox();
            this.lblMA5_AUTH_01 = new System.Windows.Forms.Label();
            this.txtMA5_AUTH_01 = new System.Windows.Forms.TextBox();
            this.lblMA5_AUTH_02 = new System.Windows.Forms.Label();
            this.txtMA5_AUTH_02 = new System.Windows.Forms.TextBox();
            this.grpHead.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_MA5_GW95_04);
            this.groupBox1.Controls.Add(this.chkMA5_GW95_04);
            this.groupBox1.Controls.Add(this.lblMA5_AUTH_01);
            this.groupBox1.Controls.Add(this.txtMA5_AUTH_01);
            this.groupBox1.Controls.Add(this.lblMA5_AUTH_02);
            this.groupBox1.Controls.Add(this.txtMA5_AUTH_02);
            this.groupBox1.Location = new System.Drawing.Point(0, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(371, 110);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Token";
            // 
            // lbl_MA5_GW95_04
            // 
            this.lbl_MA5_GW95_04.AutoSize = true;
            this.lbl_MA5_GW95_04.Location = new System.Drawing.Point(13, 19);
            this.lbl_MA5_GW95_04.Name = "lbl_MA5_GW95_04";
            this.lbl_MA5_GW95_04.Size = new System.Drawing.Size(108, 26);
            this.lbl_MA5_GW95_04.TabIndex = 0;
            this.lbl_MA5_GW95_04.Text = "Token nach Rückgabe\r\n löschen";
            // 
            // chkMA5_GW95_04
            // 
            this.chkMA5_GW95_04.AutoSize = true;
            this.chkMA5_GW95_04.Location = new System.Drawing.Point(210, 24);
            this.chkMA5_GW95_04.Name = "chkMA5_GW95_04";
            this.chkMA5_GW95_04.Size = new System.Drawing.Size(15, 14);
            this.chkMA5_GW95_04.TabIndex = 1;
            this.chkMA5_GW95_04.UseVisualStyleBackColor = true;
            this.chkMA5_GW95_04.CheckedChanged += new System.EventHandler(this.chkMA5_GW95_04_CheckedChanged);
            // 
            // lblMA5_AUTH_01
            // 
            this.lblMA5_AUTH_01.AutoSize = true;
            this.lblMA5_AUTH_01.Location = new System.Drawing.Point(13, 55);
            this.lblMA5_AUTH_01.Name = "lblMA5_AUTH_01";
            this.lblMA5_AUTH_01.Size = new System.Drawing.Size(85, 13);
            this.lblMA5_AUTH_01.TabIndex = 2;
            this.lblMA5_AUTH_01.Text = "Update Token 1";
            // 
            // txtMA5_AUTH_01
            // 
            this.txtMA5_AUTH_01.Location = new System.Drawing.Point(210, 52);
            this.txtMA5_AUTH_01.Name = "txtMA5_AUTH_01";
            this.txtMA5_AUTH_01.Size = new System.Drawing.Size(155, 20);
            this.txtMA5_AUTH_01.TabIndex = 3;
            this.txtMA5_AUTH_01.TextChanged += new System.EventHandler(this.txtMA5_AUTH_01_TextChanged);
            // 
            // lblMA5_AUTH_02
            // 
            this.lblMA5_AUTH_02.AutoSize = true;
            this.lblMA5_AUTH_02.Location = new System.Drawing.Point(13, 81);
            this.lblMA5_AUTH_02.Name = "lblMA5_AUTH_02";
            this.lblMA5_AUTH_02.Size = new System.Drawing.Size(85, 13);
            this.lblMA5_AUTH_02.TabIndex = 4;
            this.lblMA5_AUTH_02.Text = "Update Token 2";
            // 
            // txtMA5_AUTH_02
            // 
            this.txtMA5_AUTH_02.Location = new System.Drawing.Point(210, 78);
            this.txtMA5_AUTH_02.Name = "txtMA5_AUTH_02";
            this.txtMA5_AUTH_02.Size = new System.Drawing.Size(155, 20);
            this.txtMA5_AUTH_02.TabIndex = 5;
            this.txtMA5_AUTH_02.TextChanged += new System.EventHandler(this.txtMA5_AUTH_02_TextChanged);
            // 
            // frmToken
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 167);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpHead);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmToken";
            this.Text = "Token";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmToken_FormClosing);
            this.grpHead.ResumeLayout(false);
            this.grpHead.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.GroupBox grpHead;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdDiscard;
        private System.Windows.Forms.Label lblChanges;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_MA5_GW95_04;
        private System.Windows.Forms.CheckBox chkMA5_GW95_04;
        private System.Windows.Forms.Label lblMA5_AUTH_01;
        private System.Windows.Forms.TextBox txtMA5_AUTH_01;
        private System.Windows.Forms.Label lblMA5_AUTH_02;
        private System.Windows.Forms.TextBox txtMA5_AUTH_02;
    }
}
