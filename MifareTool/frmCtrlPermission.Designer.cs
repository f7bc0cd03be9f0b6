namespace MifareTool
{
    partial class frmCtrlPermission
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCtrlPermission));
            this.chkLevel1 = new System.Windows.Forms.CheckBox();
            this.chkLevel5 = new System.Windows.Forms.CheckBox();
            this.chkLevel4 = new System.Windows.Forms.CheckBox();
            this.chkLevel3 = new System.Windows.Forms.CheckBox();
            this.chkLevel2 = new System.Windows.Forms.CheckBox();
            this.lblName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkLevel1
            // 
            this.chkLevel1.AutoSize = true;
            this.chkLevel1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLevel1.Location = new System.Drawing.Point(50, 36);
            this.chkLevel1.Name = "chkLevel1";
            this.chkLevel1.Size = new System.Drawing.Size(61, 17);
            this.chkLevel1.TabIndex = 0;
            this.chkLevel1.Text = "Level 1";
            this.chkLevel1.UseVisualStyleBackColor = true;
            // 
            // chkLevel5
            // 
            this.chkLevel5.AutoSize = true;
            this.chkLevel5.BackColor = System.Drawing.SystemColors.Control;
            this.chkLevel5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLevel5.Enabled = false;
            this.chkLevel5.ForeColor = System.Drawing.Color.Red;
            this.chkLevel5.Location = new System.Drawing.Point(50, 128);
            this.chkLevel5.Name = "chkLevel5";
            this.chkLevel5.Size = new System.Drawing.Size(61, 17);
            this.chkLevel5.TabIndex = 1;
            this.chkLevel5.Text = "Level 5";
            this.chkLevel5.UseVisualStyleBackColor = false;
            // 
            // chkLevel4
            // 
            this.chkLevel4.AutoSize = true;
            this.chkLevel4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLevel4.Location = new System.Drawing.Point(50, 105);
            this.chkLevel4.Name = "chkLevel4";
            this.chkLevel4.Size = new System.Drawing.Size(61, 17);
            this.chkLevel4.TabIndex = 2;
            this.chkLevel4.Text = "Level 4";
            this.chkLevel4.UseVisualStyleBackColor = true;
            // 
            // chkLevel3
            // 
            this.chkLevel3.AutoSize = true;
            this.chkLevel3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLevel3.Location = new System.Drawing.Point(50, 82);
            this.chkLevel3.Name = "chkLevel3";
            this.chkLevel3.Size = new System.Drawing.Size(61, 17);
            this.chkLevel3.TabIndex = 3;
            this.chkLevel3.Text = "Level 3";
            this.chkLevel3.UseVisualStyleBackColor = true;
            // 
            // chkLevel2
            // 
            this.chkLevel2.AutoSize = true;
            this.chkLevel2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLevel2.Location = new System.Drawing.Point(50, 59);
            this.chkLevel2.Name = "chkLevel2";
            this.chkLevel2.Size = new System.Drawing.Size(61, 17);
            this.chkLevel2.TabIndex = 4;
            this.chkLevel2.Text = "Level 2";
            this.chkLevel2.UseVisualStyleBackColor = true;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(5, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0, 13);
            this.lblName.TabIndex = 5;
            // 
            // frmCtrlPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(173, 152);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.chkLevel2);
            this.Controls.Add(this.chkLevel3);
            this.Controls.Add(this.chkLevel4);
            this.Controls.Add(this.chkLevel5);
            this.Controls.Add(this.chkLevel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCtrlPermission";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Permission";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCtrlPermission_FormClosing);
            this.Load += new System.EventHandler(this.frmCtrlPermission_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkLevel1;
        private System.Windows.Forms.CheckBox chkLevel5;
        private System.Windows.Forms.CheckBox chkLevel4;
        private System.Windows.Forms.CheckBox chkLevel3;
        private System.Windows.Forms.CheckBox chkLevel2;
        private System.Windows.Forms.Label lblName;
    }
}
