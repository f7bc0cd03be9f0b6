namespace VenToolWin {
    partial class frmMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiVerwatung;
        private System.Windows.Forms.ToolStripMenuItem tsmiBerechtigung;
        private System.Windows.Forms.ToolStripMenuItem tsmiLizenz;
        private System.Windows.Forms.Button cmdVenToolThin;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiVerwatung = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBerechtigung = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLizenz = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdVenToolThin = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVerwatung});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // tsmiVerwatung
            // 
            this.tsmiVerwatung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBerechtigung,
            this.tsmiLizenz});
            this.tsmiVerwatung.Name = "tsmiVerwatung";
            this.tsmiVerwatung.Size = new System.Drawing.Size(78, 20);
            this.tsmiVerwatung.Text = "Verwaltung";
            // 
            // tsmiBerechtigung
            // 
            this.tsmiBerechtigung.Name = "tsmiBerechtigung";
            this.tsmiBerechtigung.Size = new System.Drawing.Size(187, 22);
            this.tsmiBerechtigung.Text = "Berechtigungen";
            this.tsmiBerechtigung.Click += new System.EventHandler(this.berechtigungenToolStripMenuItem_Click);
            // 
            // tsmiLizenz
            // 
            this.tsmiLizenz.Name = "tsmiLizenz";
            this.tsmiLizenz.Size = new System.Drawing.Size(187, 22);
            this.tsmiLizenz.Text = "Lizenz Datei erzeugen";
            this.tsmiLizenz.Click += new System.EventHandler(this.lizenzDateiErzeugenToolStripMenuItem_Click);
            // 
            // cmdVenToolThin
            // 
            this.cmdVenToolThin.Location = new System.Drawing.Point(12, 39);
            this.cmdVenToolThin.Name = "cmdVenToolThin";
            this.cmdVenToolThin.Size = new System.Drawing.Size(131, 35);
            this.cmdVenToolThin.TabIndex = 5;
            this.cmdVenToolThin.Text = "VenToolThin";
            this.cmdVenToolThin.UseVisualStyleBackColor = true;
            this.cmdVenToolThin.Click += new System.EventHandler(this.cmdVenToolThin_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.cmdVenToolThin);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VenToolWin";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
