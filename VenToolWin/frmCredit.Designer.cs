namespace VenToolWin
{
    partial class frmCredit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCredit));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbl_CashSalesCredit = new System.Windows.Forms.Label();
            this.chkCashSalesCredit = new System.Windows.Forms.CheckBox();
            this.lbl_MA5_AWI_02 = new System.Windows.Forms.Label();
            this.chkMA5_AWI_02 = new System.Windows.Forms.CheckBox();
            this.cmbKreditsystem = new System.Windows.Forms.ComboBox();
            this.lbl_Kreditsystem = new System.Windows.Forms.Label();
            this.cmbVerkaufsmodus = new System.Windows.Forms.ComboBox();
            this.lbl_Verkaufsmodus = new System.Windows.Forms.Label();
            this.cmbRueckgabe = new System.Windows.Forms.ComboBox();
            this.lbl_Rueckgabe = new System.Windows.Forms.Label();
            this.lbl_RueckgabeFehler = new System.Windows.Forms.Label();
            this.chkRueckgabeFehler = new System.Windows.Forms.CheckBox();
            this.cmbMaxKreditAnz = new System.Windows.Forms.ComboBox();
            this.lbl_MaxKreditAnz = new System.Windows.Forms.Label();
            this.txtMaxKredit = new System.Windows.Forms.MaskedTextBox();
            this.lbl_MaxKredit = new System.Windows.Forms.Label();
            this.cmbSperrmaske = new System.Windows.Forms.ComboBox();
            this.lbl_Sperrmaske = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.grpHead = new System.Windows.Forms.GroupBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdDiscard = new System.Windows.Forms.Button();
            this.lblChanges = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.grpHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbl_CashSalesCredit);
            this.groupBox3.Controls.Add(this.chkCashSalesCredit);
            this.groupBox3.Controls.Add(this.lbl_MA5_AWI_02);
            this.groupBox3.Controls.Add(this.chkMA5_AWI_02);
            this.groupBox3.Controls.Add(this.cmbKreditsystem);
            this.groupBox3.Controls.Add(this.lbl_Kreditsystem);
            this.groupBox3.Controls.Add(this.cmbVerkaufsmodus);
            this.groupBox3.Controls.Add(this.lbl_Verkaufsmodus);
            this.groupBox3.Controls.Add(this.cmbRueckgabe);
            this.groupBox3.Controls.Add(this.lbl_Rueckgabe);
            this.groupBox3.Controls.Add(this.lbl_RueckgabeFehler);
            this.groupBox3.Controls.Add(this.chkRueckgabeFehler);
            this.groupBox3.Controls.Add(this.cmbMaxKreditAnz);
            this.groupBox3.Controls.Add(this.lbl_MaxKreditAnz);
            this.groupBox3.Controls.Add(this.txtMaxKredit);
            this.groupBox3.Controls.Add(this.lbl_MaxKredit);
            this.groupBox3.Controls.Add(this.cmbSperrmaske);
            this.groupBox3.Controls.Add(this.lbl_Sperrmaske);
            this.groupBox3.Location = new System.Drawing.Point(1, 62);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(409, 202);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Kreditsystem";
            // 
            // lbl_CashSalesCredit
            // 
            this.lbl_CashSalesCredit.AutoSize = true;
            this.lbl_CashSalesCredit.Location = new System.Drawing.Point(6, 52);
            this.lbl_CashSalesCredit.Name = "lbl_CashSalesCredit";
            this.lbl_CashSalesCredit.Size = new System.Drawing.Size(125, 13);
            this.lbl_CashSalesCredit.TabIndex = 4;
            this.lbl_CashSalesCredit.Text = "Cash Sale / Kreditsystem";
            // 
            // chkCashSalesCredit
            // 
            this.chkCashSalesCredit.AutoSize = true;
            this.chkCashSalesCredit.BackColor = System.Drawing.SystemColors.Control;
            this.chkCashSalesCredit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCashSalesCredit.Location = new System.Drawing.Point(251, 52);
            this.chkCashSalesCredit.Name = "chkCashSalesCredit";
            this.chkCashSalesCredit.Size = new System.Drawing.Size(15, 14);
            this.chkCashSalesCredit.TabIndex = 5;
            this.chkCashSalesCredit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCashSalesCredit.UseVisualStyleBackColor = false;
            this.chkCashSalesCredit.CheckedChanged += new System.EventHandler(this.chkCashSalesCredit_CheckedChanged);
            // 
            // lbl_MA5_AWI_02
            // 
            this.lbl_MA5_AWI_02.AutoSize = true;
            this.lbl_MA5_AWI_02.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_AWI_02.Location = new System.Drawing.Point(6, 36);
            this.lbl_MA5_AWI_02.Name = "lbl_MA5_AWI_02";
            this.lbl_MA5_AWI_02.Size = new System.Drawing.Size(131, 13);
            this.lbl_MA5_AWI_02.TabIndex = 2;
            this.lbl_MA5_AWI_02.Text = "Always IDLE/Kreditsystem";
            // 
            // chkMA5_AWI_02
            // 
            this.chkMA5_AWI_02.AutoSize = true;
            this.chkMA5_AWI_02.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_AWI_02.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_AWI_02.Location = new System.Drawing.Point(251, 36);
            this.chkMA5_AWI_02.Name = "chkMA5_AWI_02";
            this.chkMA5_AWI_02.Size = new System.Drawing.Size(15, 14);
            this.chkMA5_AWI_02.TabIndex = 3;
            this.chkMA5_AWI_02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_AWI_02.UseVisualStyleBackColor = false;
            this.chkMA5_AWI_02.CheckedChanged += new System.EventHandler(this.chkMA5_AWI_02_CheckedChanged);
            // 
            // cmbKreditsystem
            // 
            this.cmbKreditsystem.FormattingEnabled = true;
            this.cmbKreditsystem.Location = new System.Drawing.Point(251, 13);
            this.cmbKreditsystem.Name = "cmbKreditsystem";
            this.cmbKreditsystem.Size = new System.Drawing.Size(151, 21);
            this.cmbKreditsystem.TabIndex = 1;
            this.cmbKreditsystem.SelectedIndexChanged += new System.EventHandler(this.cmbKreditsystem_SelectedIndexChanged);
            // 
            // lbl_Kreditsystem
            // 
            this.lbl_Kreditsystem.AutoSize = true;
            this.lbl_Kreditsystem.Location = new System.Drawing.Point(6, 17);
            this.lbl_Kreditsystem.Name = "lbl_Kreditsystem";
            this.lbl_Kreditsystem.Size = new System.Drawing.Size(66, 13);
            this.lbl_Kreditsystem.TabIndex = 0;
            this.lbl_Kreditsystem.Text = "Kreditsystem";
            // 
            // cmbVerkaufsmodus
            // 
            this.cmbVerkaufsmodus.FormattingEnabled = true;
            this.cmbVerkaufsmodus.Location = new System.Drawing.Point(251, 68);
            this.cmbVerkaufsmodus.Name = "cmbVerkaufsmodus";
            this.cmbVerkaufsmodus.Size = new System.Drawing.Size(151, 21);
            this.cmbVerkaufsmodus.TabIndex = 7;
            this.cmbVerkaufsmodus.SelectedIndexChanged += new System.EventHandler(this.cmbVerkaufsmodus_SelectedIndexChanged);
            // 
            // lbl_Verkaufsmodus
            // 
            this.lbl_Verkaufsmodus.AutoSize = true;
            this.lbl_Verkaufsmodus.Location = new System.Drawing.Point(6, 71);
            this.lbl_Verkaufsmodus.Name = "lbl_Verkaufsmodus";
            this.lbl_Verkaufsmodus.Size = new System.Drawing.Size(80, 13);
            this.lbl_Verkaufsmodus.TabIndex = 6;
            this.lbl_Verkaufsmodus.Text = "Verkaufsmodus";
            // 
            // cmbRueckgabe
            // 
            this.cmbRueckgabe.FormattingEnabled = true;
            this.cmbRueckgabe.Location = new System.Drawing.Point(251, 92);
            this.cmbRueckgabe.Name = "cmbRueckgabe";
            this.cmbRueckgabe.Size = new System.Drawing.Size(151, 21);
            this.cmbRueckgabe.TabIndex = 9;
            this.cmbRueckgabe.SelectedIndexChanged += new System.EventHandler(this.cmbRueckgabe_SelectedIndexChanged);
            // 
            // lbl_Rueckgabe
            // 
            this.lbl_Rueckgabe.AutoSize = true;
            this.lbl_Rueckgabe.Location = new System.Drawing.Point(6, 95);
            this.lbl_Rueckgabe.Name = "lbl_Rueckgabe";
            this.lbl_Rueckgabe.Size = new System.Drawing.Size(57, 13);
            this.lbl_Rueckgabe.TabIndex = 8;
            this.lbl_Rueckgabe.Text = "Rückgabe";
            // 
            // lbl_RueckgabeFehler
            // 
            this.lbl_RueckgabeFehler.AutoSize = true;
            this.lbl_RueckgabeFehler.Location = new System.Drawing.Point(6, 114);
            this.lbl_RueckgabeFehler.Name = "lbl_RueckgabeFehler";
            this.lbl_RueckgabeFehler.Size = new System.Drawing.Size(106, 13);
            this.lbl_RueckgabeFehler.TabIndex = 10;
            this.lbl_RueckgabeFehler.Text = "Rückgabe bei Fehler";
            // 
            // chkRueckgabeFehler
            // 
            this.chkRueckgabeFehler.AutoSize = true;
            this.chkRueckgabeFehler.BackColor = System.Drawing.SystemColors.Control;
            this.chkRueckgabeFehler.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRueckgabeFehler.Location = new System.Drawing.Point(251, 115);
            this.chkRueckgabeFehler.Name = "chkRueckgabeFehler";
            this.chkRueckgabeFehler.Size = new System.Drawing.Size(15, 14);
            this.chkRueckgabeFehler.TabIndex = 11;
            this.chkRueckgabeFehler.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRueckgabeFehler.UseVisualStyleBackColor = false;
            this.chkRueckgabeFehler.CheckedChanged += new System.EventHandler(this.chkRueckgabeFehler_CheckedChanged);
            // 
            // cmbMaxKreditAnz
            // 
            this.cmbMaxKreditAnz.FormattingEnabled = true;
            this.cmbMaxKreditAnz.Location = new System.Drawing.Point(251, 130);
            this.cmbMaxKreditAnz.Name = "cmbMaxKreditAnz";
            this.cmbMaxKreditAnz.Size = new System.Drawing.Size(151, 21);
            this.cmbMaxKreditAnz.TabIndex = 13;
            this.cmbMaxKreditAnz.SelectedIndexChanged += new System.EventHandler(this.cmbMaxKreditAnz_SelectedIndexChanged);
            // 
            // lbl_MaxKreditAnz
            // 
            this.lbl_MaxKreditAnz.AutoSize = true;
            this.lbl_MaxKreditAnz.Location = new System.Drawing.Point(6, 134);
            this.lbl_MaxKreditAnz.Name = "lbl_MaxKreditAnz";
            this.lbl_MaxKreditAnz.Size = new System.Drawing.Size(105, 13);
            this.lbl_MaxKreditAnz.TabIndex = 12;
            this.lbl_MaxKreditAnz.Text = "Max.Kredit Annahme";
            // 
            // txtMaxKredit
            // 
            this.txtMaxKredit.BackColor = System.Drawing.Color.LightGray;
            this.txtMaxKredit.Location = new System.Drawing.Point(251, 154);
            this.txtMaxKredit.Name = "txtMaxKredit";
            this.txtMaxKredit.Size = new System.Drawing.Size(45, 20);
            this.txtMaxKredit.TabIndex = 15;
            this.txtMaxKredit.TextChanged += new System.EventHandler(this.txtMaxKredit_TextChanged);
            this.txtMaxKredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxKredit_KeyPress);
            this.txtMaxKredit.Validating += new System.ComponentModel.CancelEventHandler(this.txtMaxKredit_Validating);
            // 
            // lbl_MaxKredit
            // 
            this.lbl_MaxKredit.AutoSize = true;
            this.lbl_MaxKredit.Location = new System.Drawing.Point(6, 157);
            this.lbl_MaxKredit.Name = "lbl_MaxKredit";
            this.lbl_MaxKredit.Size = new System.Drawing.Size(57, 13);
            this.lbl_MaxKredit.TabIndex = 14;
            this.lbl_MaxKredit.Text = "Max.Kredit";
            // 
            // cmbSperrmaske
            // 
            this.cmbSperrmaske.FormattingEnabled = true;
            this.cmbSperrmaske.Location = new System.Drawing.Point(251, 177);
            this.cmbSperrmaske.Name = "cmbSperrmaske";
            this.cmbSperrmaske.Size = new System.Drawing.Size(151, 21);
            this.cmbSperrmaske.TabIndex = 17;
            this.cmbSperrmaske.SelectedIndexChanged += new System.EventHandler(this.cmbSperrmaske_SelectedIndexChanged);
            // 
            // lbl_Sperrmaske
            // 
            this.lbl_Sperrmaske.AutoSize = true;
            this.lbl_Sperrmaske.Location = new System.Drawing.Point(6, 180);
            this.lbl_Sperrmaske.Name = "lbl_Sperrmaske";
            this.lbl_Sperrmaske.Size = new System.Drawing.Size(63, 13);
            this.lbl_Sperrmaske.TabIndex = 16;
            this.lbl_Sperrmaske.Text = "Sperrmaske";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(417, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // grpHead
            // 
            this.grpHead.Controls.Add(this.cmdClose);
            this.grpHead.Controls.Add(this.cmdDiscard);
            this.grpHead.Controls.Add(this.lblChanges);
            this.grpHead.Location = new System.Drawing.Point(1, 12);
            this.grpHead.Name = "grpHead";
            this.grpHead.Size = new System.Drawing.Size(409, 35);
            this.grpHead.TabIndex = 18;
            this.grpHead.TabStop = false;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(313, 8);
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
            this.lblChanges.Location = new System.Drawing.Point(158, 13);
            this.lblChanges.Name = "lblChanges";
            this.lblChanges.Size = new System.Drawing.Size(80, 13);
            this.lblChanges.TabIndex = 15;
            this.lblChanges.Text = "Änderungen: 0 ";
            // 
            // frmCredit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 270);
            this.Controls.Add(this.grpHead);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmCredit";
            this.Text = "Kredit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCredit_FormClosing);
            this.Load += new System.EventHandler(this.frmCredit_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpHead.ResumeLayout(false);
            this.grpHead.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbl_CashSalesCredit;
        private System.Windows.Forms.CheckBox chkCashSalesCredit;
        private System.Windows.Forms.Label lbl_MA5_AWI_02;
        private System.Windows.Forms.CheckBox chkMA5_AWI_02;
        private System.Windows.Forms.ComboBox cmbKreditsystem;
        private System.Windows.Forms.Label lbl_Kreditsystem;
        private System.Windows.Forms.ComboBox cmbVerkaufsmodus;
        private System.Windows.Forms.Label lbl_Verkaufsmodus;
        private System.Windows.Forms.ComboBox cmbRueckgabe;
        private System.Windows.Forms.Label lbl_Rueckgabe;
        private System.Windows.Forms.Label lbl_RueckgabeFehler;
        private System.Windows.Forms.CheckBox chkRueckgabeFehler;
        private System.Windows.Forms.ComboBox cmbMaxKreditAnz;
        private System.Windows.Forms.Label lbl_MaxKreditAnz;
        private System.Windows.Forms.MaskedTextBox txtMaxKredit;
        private System.Windows.Forms.Label lbl_MaxKredit;
        private System.Windows.Forms.ComboBox cmbSperrmaske;
        private System.Windows.Forms.Label lbl_Sperrmaske;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.GroupBox grpHead;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdDiscard;
        private System.Windows.Forms.Label lblChanges;
    }
}
