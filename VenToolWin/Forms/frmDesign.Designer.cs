using System.ComponentModel;

namespace VenToolWin.Forms
{
    partial class frmDesign
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesign));
            this.cmbX = new System.Windows.Forms.ComboBox();
            this.cmbY = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdCreate = new System.Windows.Forms.Button();
            this.cmdTemplate = new System.Windows.Forms.Button();
            this.cmdLoadFile = new System.Windows.Forms.Button();
            this.cmdCopyEVA = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optAuto = new System.Windows.Forms.RadioButton();
            this.optMan = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbX
            // 
            this.cmbX.FormattingEnabled = true;
            this.cmbX.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbX.Location = new System.Drawing.Point(61, 3);
            this.cmbX.Name = "cmbX";
            this.cmbX.Size = new System.Drawing.Size(41, 21);
            this.cmbX.TabIndex = 0;
            // 
            // cmbY
            // 
            this.cmbY.FormattingEnabled = true;
            this.cmbY.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbY.Location = new System.Drawing.Point(61, 27);
            this.cmbY.Name = "cmbY";
            this.cmbY.Size = new System.Drawing.Size(41, 21);
            this.cmbY.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-3, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Tasten vert.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(-3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tasten hor.";
            // 
            // cmdCreate
            // 
            this.cmdCreate.Location = new System.Drawing.Point(227, 5);
            this.cmdCreate.Name = "cmdCreate";
            this.cmdCreate.Size = new System.Drawing.Size(109, 34);
            this.cmdCreate.TabIndex = 4;
            this.cmdCreate.Text = "Template erzeugen";
            this.cmdCreate.UseVisualStyleBackColor = true;
            this.cmdCreate.Click += new System.EventHandler(this.CmdCreate_Click);
            // 
            // cmdTemplate
            // 
            this.cmdTemplate.Location = new System.Drawing.Point(342, 5);
            this.cmdTemplate.Name = "cmdTemplate";
            this.cmdTemplate.Size = new System.Drawing.Size(109, 34);
            this.cmdTemplate.TabIndex = 5;
            this.cmdTemplate.Text = "Template speichern";
            this.cmdTemplate.UseVisualStyleBackColor = true;
            this.cmdTemplate.Click += new System.EventHandler(this.CmdTemplate_Click);
            // 
            // cmdLoadFile
            // 
            this.cmdLoadFile.Location = new System.Drawing.Point(457, 5);
            this.cmdLoadFile.Name = "cmdLoadFile";
            this.cmdLoadFile.Size = new System.Drawing.Size(109, 34);
            this.cmdLoadFile.TabIndex = 6;
            this.cmdLoadFile.Text = "Template laden";
            this.cmdLoadFile.UseVisualStyleBackColor = true;
            this.cmdLoadFile.Click += new System.EventHandler(this.CmdLoadFile_Click);
            // 
            // cmdCopyEVA
            // 
            this.cmdCopyEVA.Location = new System.Drawing.Point(572, 5);
            this.cmdCopyEVA.Name = "cmdCopyEVA";
            this.cmdCopyEVA.Size = new System.Drawing.Size(109, 34);
            this.cmdCopyEVA.TabIndex = 7;
            this.cmdCopyEVA.Text = "übertragen auf Preisliste";
            this.cmdCopyEVA.UseVisualStyleBackColor = true;
            this.cmdCopyEVA.Click += new System.EventHandler(this.CmdCopyEVA_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optMan);
            this.groupBox1.Controls.Add(this.optAuto);
            this.groupBox1.Location = new System.Drawing.Point(108, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(112, 49);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mehrfachbelegung";
            // 
            // optAuto
            // 
            this.optAuto.AutoSize = true;
            this.optAuto.Checked = true;
            this.optAuto.Location = new System.Drawing.Point(9, 14);
            this.optAuto.Name = "optAuto";
            this.optAuto.Size = new System.Drawing.Size(82, 17);
            this.optAuto.TabIndex = 0;
            this.optAuto.TabStop = true;
            this.optAuto.Text = "automatisch";
            this.optAuto.UseVisualStyleBackColor = true;
            this.optAuto.CheckedChanged += new System.EventHandler(this.OptAuto_CheckedChanged);
            // 
            // optMan
            // 
            this.optMan.AutoSize = true;
            this.optMan.Location = new System.Drawing.Point(9, 30);
            this.optMan.Name = "optMan";
            this.optMan.Size = new System.Drawing.Size(61, 17);
            this.optMan.TabIndex = 1;
            this.optMan.Text = "manuell";
            this.optMan.UseVisualStyleBackColor = true;
            this.optMan.CheckedChanged += new System.EventHandler(this.OptMan_CheckedChanged);
            // 
            // frmDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(687, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdCopyEVA);
            this.Controls.Add(this.cmdLoadFile);
            this.Controls.Add(this.cmdTemplate);
            this.Controls.Add(this.cmdCreate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbY);
            this.Controls.Add(this.cmbX);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDesign";
            this.Text = "Automaten Design";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDesign_FormClosing);
            this.Load += new System.EventHandler(this.FrmDesign_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox cmbX;
        private System.Windows.Forms.ComboBox cmbY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdCreate;
        private System.Windows.Forms.Button cmdTemplate;
        private System.Windows.Forms.Button cmdLoadFile;
        private System.Windows.Forms.Button cmdCopyEVA;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optMan;
        private System.Windows.Forms.RadioButton optAuto;
    }
}
