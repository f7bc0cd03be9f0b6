namespace VenToolWin.Forms
{
    partial class frmJugendschutzInitialDlg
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
            this.lblHardwareEstimated = new System.Windows.Forms.Label();
            this.nudHardwareEstimated = new System.Windows.Forms.NumericUpDown();
            this.lblHighestTN = new System.Windows.Forms.Label();
            this.nudHighestTN = new System.Windows.Forms.NumericUpDown();
            this.chkHighestTN_Unknown = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudHardwareEstimated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestTN)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHardwareEstimated
            // 
            this.lblHardwareEstimated.AutoSize = true;
            this.lblHardwareEstimated.Location = new System.Drawing.Point(12, 16);
            this.lblHardwareEstimated.Name = "lblHardwareEstimated";
            this.lblHardwareEstimated.Size = new System.Drawing.Size(120, 13);
            this.lblHardwareEstimated.TabIndex = 0;
            this.lblHardwareEstimated.Text = "Erste Anwahl (Hardware):";
            // 
            // nudHardwareEstimated
            // 
            this.nudHardwareEstimated.Location = new System.Drawing.Point(170, 14);
            this.nudHardwareEstimated.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudHardwareEstimated.Name = "nudHardwareEstimated";
            this.nudHardwareEstimated.Size = new System.Drawing.Size(80, 20);
            this.nudHardwareEstimated.TabIndex = 1;
            this.nudHardwareEstimated.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudHardwareEstimated.ValueChanged += new System.EventHandler(this.nudHardwareEstimated_ValueChanged);
            // 
            // lblHighestTN
            // 
            this.lblHighestTN.AutoSize = true;
            this.lblHighestTN.Location = new System.Drawing.Point(12, 45);
            this.lblHighestTN.Name = "lblHighestTN";
            this.lblHighestTN.Size = new System.Drawing.Size(115, 13);
            this.lblHighestTN.TabIndex = 2;
            this.lblHighestTN.Text = "Höchste Tastennummer:";
            // 
            // nudHighestTN
            // 
            this.nudHighestTN.Location = new System.Drawing.Point(170, 43);
            this.nudHighestTN.Maximum = new decimal(new int[] { 10098, 0, 0, 0 });
            this.nudHighestTN.Name = "nudHighestTN";
            this.nudHighestTN.Size = new System.Drawing.Size(80, 20);
            this.nudHighestTN.TabIndex = 3;
            this.nudHighestTN.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // chkHighestTN_Unknown
            // 
            this.chkHighestTN_Unknown.AutoSize = true;
            this.chkHighestTN_Unknown.Location = new System.Drawing.Point(15, 72);
            this.chkHighestTN_Unknown.Name = "chkHighestTN_Unknown";
            this.chkHighestTN_Unknown.Size = new System.Drawing.Size(250, 17);
            this.chkHighestTN_Unknown.TabIndex = 4;
            this.chkHighestTN_Unknown.Text = "Höchste Tastennummer unbekannt (100 Anwahlen)";
            this.chkHighestTN_Unknown.UseVisualStyleBackColor = true;
            this.chkHighestTN_Unknown.CheckedChanged += new System.EventHandler(this.chkHighestTN_Unknown_CheckedChanged);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(106, 102);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(90, 27);
            this.cmdOK.TabIndex = 5;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(202, 102);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(90, 27);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "Abbrechen";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmJugendschutzInitialDlg
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(304, 141);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.chkHighestTN_Unknown);
            this.Controls.Add(this.nudHighestTN);
            this.Controls.Add(this.lblHighestTN);
            this.Controls.Add(this.nudHardwareEstimated);
            this.Controls.Add(this.lblHardwareEstimated);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJugendschutzInitialDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Initiale Anwahlliste erstellen";
            ((System.ComponentModel.ISupportInitialize)(this.nudHardwareEstimated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestTN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHardwareEstimated;
        private System.Windows.Forms.NumericUpDown nudHardwareEstimated;
        private System.Windows.Forms.Label lblHighestTN;
        private System.Windows.Forms.NumericUpDown nudHighestTN;
        private System.Windows.Forms.CheckBox chkHighestTN_Unknown;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
