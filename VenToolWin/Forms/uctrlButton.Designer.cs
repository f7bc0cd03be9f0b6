namespace VenToolWin.Forms
{
    partial class uctrlButton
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAnwahl = new System.Windows.Forms.Label();
            this.txtAnwahl = new System.Windows.Forms.TextBox();
            this.lblPreis1 = new System.Windows.Forms.Label();
            this.txtPreis1 = new System.Windows.Forms.TextBox();
            this.lblPreis2 = new System.Windows.Forms.Label();
            this.txtPreis2 = new System.Windows.Forms.TextBox();
            this.lblPreis3 = new System.Windows.Forms.Label();
            this.txtPreis3 = new System.Windows.Forms.TextBox();
            this.chkDisabled = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblAnwahl
            // 
            this.lblAnwahl.AutoSize = true;
            this.lblAnwahl.Location = new System.Drawing.Point(3, 6);
            this.lblAnwahl.Name = "lblAnwahl";
            this.lblAnwahl.Size = new System.Drawing.Size(45, 13);
            this.lblAnwahl.TabIndex = 0;
            this.lblAnwahl.Text = "Anwahl";
            // 
            // txtAnwahl
            // 
            this.txtAnwahl.Location = new System.Drawing.Point(52, 3);
            this.txtAnwahl.MaxLength = 4;
            this.txtAnwahl.Name = "txtAnwahl";
            this.txtAnwahl.Size = new System.Drawing.Size(50, 20);
            this.txtAnwahl.TabIndex = 1;
            this.txtAnwahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAnwahl.TextChanged += new System.EventHandler(this.txtAnwahl_TextChanged);
            // 
            // lblPreis1
            // 
            this.lblPreis1.AutoSize = true;
            this.lblPreis1.Location = new System.Drawing.Point(3, 32);
            this.lblPreis1.Name = "lblPreis1";
            this.lblPreis1.Size = new System.Drawing.Size(45, 13);
            this.lblPreis1.TabIndex = 2;
            this.lblPreis1.Text = "Preis 1";
            // 
            // txtPreis1
            // 
            this.txtPreis1.Location = new System.Drawing.Point(52, 29);
            this.txtPreis1.MaxLength = 4;
            this.txtPreis1.Name = "txtPreis1";
            this.txtPreis1.Size = new System.Drawing.Size(50, 20);
            this.txtPreis1.TabIndex = 3;
            this.txtPreis1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreis1.TextChanged += new System.EventHandler(this.txtPreis1_TextChanged);
            // 
            // lblPreis2
            // 
            this.lblPreis2.AutoSize = true;
            this.lblPreis2.Location = new System.Drawing.Point(3, 58);
            this.lblPreis2.Name = "lblPreis2";
            this.lblPreis2.Size = new System.Drawing.Size(45, 13);
            this.lblPreis2.TabIndex = 4;
            this.lblPreis2.Text = "Preis 2";
            // 
            // txtPreis2
            // 
            this.txtPreis2.Location = new System.Drawing.Point(52, 55);
            this.txtPreis2.MaxLength = 4;
            this.txtPreis2.Name = "txtPreis2";
            this.txtPreis2.Size = new System.Drawing.Size(50, 20);
            this.txtPreis2.TabIndex = 5;
            this.txtPreis2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreis2.TextChanged += new System.EventHandler(this.txtPreis2_TextChanged);
            // 
            // lblPreis3
            // 
            this.lblPreis3.AutoSize = true;
            this.lblPreis3.Location = new System.Drawing.Point(3, 84);
            this.lblPreis3.Name = "lblPreis3";
            this.lblPreis3.Size = new System.Drawing.Size(45, 13);
            this.lblPreis3.TabIndex = 6;
            this.lblPreis3.Text = "Preis 3";
            // 
            // txtPreis3
            // 
            this.txtPreis3.Location = new System.Drawing.Point(52, 81);
            this.txtPreis3.MaxLength = 4;
            this.txtPreis3.Name = "txtPreis3";
            this.txtPreis3.Size = new System.Drawing.Size(50, 20);
            this.txtPreis3.TabIndex = 7;
            this.txtPreis3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreis3.TextChanged += new System.EventHandler(this.txtPreis3_TextChanged);
            // 
            // chkDisabled
            // 
            this.chkDisabled.AutoSize = true;
            this.chkDisabled.Location = new System.Drawing.Point(6, 106);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Size = new System.Drawing.Size(80, 17);
            this.chkDisabled.TabIndex = 8;
            this.chkDisabled.Text = "deaktiviert";
            this.chkDisabled.UseVisualStyleBackColor = true;
            this.chkDisabled.CheckedChanged += new System.EventHandler(this.chkDisabled_CheckedChanged);
            // 
            // uctrlButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblAnwahl);
            this.Controls.Add(this.txtAnwahl);
            this.Controls.Add(this.lblPreis1);
            this.Controls.Add(this.txtPreis1);
            this.Controls.Add(this.lblPreis2);
            this.Controls.Add(this.txtPreis2);
            this.Controls.Add(this.lblPreis3);
            this.Controls.Add(this.txtPreis3);
            this.Controls.Add(this.chkDisabled);
            this.Name = "uctrlButton";
            this.Size = new System.Drawing.Size(108, 128);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAnwahl;
        private System.Windows.Forms.TextBox txtAnwahl;
        private System.Windows.Forms.Label lblPreis1;
        private System.Windows.Forms.TextBox txtPreis1;
        private System.Windows.Forms.Label lblPreis2;
        private System.Windows.Forms.TextBox txtPreis2;
        private System.Windows.Forms.Label lblPreis3;
        private System.Windows.Forms.TextBox txtPreis3;
        private System.Windows.Forms.CheckBox chkDisabled;
    }
}
