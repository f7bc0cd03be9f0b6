namespace VenToolWin
{
    partial class frmAutomat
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutomat));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbMA5_FCV_02 = new System.Windows.Forms.ComboBox();
            this.lblMA5_FCV_02 = new System.Windows.Forms.Label();
            this.txtMA5_FCV_01 = new System.Windows.Forms.MaskedTextBox();
            this.lbl_MA5_FCV_01 = new System.Windows.Forms.Label();
            this.grpMA5_CGW = new System.Windows.Forms.GroupBox();
            this.optMA5_CGW_03 = new System.Windows.Forms.RadioButton();
            this.optMA5_CGW_02 = new System.Windows.Forms.RadioButton();
            this.optMA5_CGW_01 = new System.Windows.Forms.RadioButton();
            this.chkFlaschenruecknahme = new System.Windows.Forms.CheckBox();
            this.lbl_MA5_DST_01 = new System.Windows.Forms.Label();
            this.lbl_Flaschenruecknahme = new System.Windows.Forms.Label();
            this.chkMA5_DST_01 = new System.Windows.Forms.CheckBox();
            this.lbl_MA5_CCRBLC_01 = new System.Windows.Forms.Label();
            this.chkMA5_CCRBLC_01 = new System.Windows.Forms.CheckBox();
            this.cmbID4_01 = new System.Windows.Forms.ComboBox();
            this.txtMA5_GW120_06 = new System.Windows.Forms.MaskedTextBox();
            this.lbl_MA5_GW120_06 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.lbl_MA5_GW98_01 = new System.Windows.Forms.Label();
            this.cmbMA5_GW98_01 = new System.Windows.Forms.ComboBox();
            this.lbl_MA5_ID4_01 = new System.Windows.Forms.Label();
            this.lbl_MA5_AWI_01 = new System.Windows.Forms.Label();
            this.chkMA5_AWI_01 = new System.Windows.Forms.CheckBox();
            this.lbl_MA5_CGW = new System.Windows.Forms.Label();
            this.lbl_CashSales = new System.Windows.Forms.Label();
            this.chkCashSales = new System.Windows.Forms.CheckBox();
            this.lbl_MA5_GW120_07 = new System.Windows.Forms.Label();
            this.cmbMDB_Level = new System.Windows.Forms.ComboBox();
            this.cmbMA5_GW120_07 = new System.Windows.Forms.ComboBox();
            this.lbl_MDB_Level = new System.Windows.Forms.Label();
            this.lblMA5_AUTOMAT_03 = new System.Windows.Forms.Label();
            this.lbl_MA5_AUTOMAT_03 = new System.Windows.Forms.Label();
            this.lbl_AutomatenProfil1 = new System.Windows.Forms.Label();
            this.cmbAutomatenProfil1 = new System.Windows.Forms.ComboBox();
            this.lbl_AutomatenProfil = new System.Windows.Forms.Label();
            this.cmbAutomatenProfil = new System.Windows.Forms.ComboBox();
            this.lblAutomatennummer = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpHead = new System.Windows.Forms.GroupBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdDiscard = new System.Windows.Forms.Button();
            this.lblChanges = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.grpMA5_CGW.SuspendLayout();
            this.grpHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbMA5_FCV_02);
            this.groupBox1.Controls.Add(this.lblMA5_FCV_02);
            this.groupBox1.Controls.Add(this.txtMA5_FCV_01);
            this.groupBox1.Controls.Add(this.lbl_MA5_FCV_01);
            this.groupBox1.Controls.Add(this.grpMA5_CGW);
            this.groupBox1.Controls.Add(this.chkFlaschenruecknahme);
            this.groupBox1.Controls.Add(this.lbl_MA5_DST_01);
            this.groupBox1.Controls.Add(this.lbl_Flaschenruecknahme);
            this.groupBox1.Controls.Add(this.chkMA5_DST_01);
            this.groupBox1.Controls.Add(this.lbl_MA5_CCRBLC_01);
            this.groupBox1.Controls.Add(this.chkMA5_CCRBLC_01);
            this.groupBox1.Controls.Add(this.cmbID4_01);
            this.groupBox1.Controls.Add(this.txtMA5_GW120_06);
            this.groupBox1.Controls.Add(this.lbl_MA5_GW120_06);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.lbl_MA5_GW98_01);
            this.groupBox1.Controls.Add(this.cmbMA5_GW98_01);
            this.groupBox1.Controls.Add(this.lbl_MA5_ID4_01);
            this.groupBox1.Controls.Add(this.lbl_MA5_AWI_01);
            this.groupBox1.Controls.Add(this.chkMA5_AWI_01);
            this.groupBox1.Controls.Add(this.lbl_MA5_CGW);
            this.groupBox1.Controls.Add(this.lbl_CashSales);
            this.groupBox1.Controls.Add(this.chkCashSales);
            this.groupBox1.Controls.Add(this.lbl_MA5_GW120_07);
            this.groupBox1.Controls.Add(this.cmbMDB_Level);
            this.groupBox1.Controls.Add(this.cmbMA5_GW120_07);
            this.groupBox1.Controls.Add(this.lbl_MDB_Level);
            this.groupBox1.Controls.Add(this.lblMA5_AUTOMAT_03);
            this.groupBox1.Controls.Add(this.lbl_MA5_AUTOMAT_03);
            this.groupBox1.Controls.Add(this.lbl_AutomatenProfil1);
            this.groupBox1.Controls.Add(this.cmbAutomatenProfil1);
            this.groupBox1.Controls.Add(this.lbl_AutomatenProfil);
            this.groupBox1.Controls.Add(this.cmbAutomatenProfil);
            this.groupBox1.Controls.Add(this.lblAutomatennummer);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(12, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(371, 437);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Automat";
            // 
            // cmbMA5_FCV_02
            // 
            this.cmbMA5_FCV_02.FormattingEnabled = true;
            this.cmbMA5_FCV_02.Location = new System.Drawing.Point(212, 395);
            this.cmbMA5_FCV_02.Name = "cmbMA5_FCV_02";
            this.cmbMA5_FCV_02.Size = new System.Drawing.Size(155, 21);
            this.cmbMA5_FCV_02.TabIndex = 35;
            this.cmbMA5_FCV_02.SelectedIndexChanged += new System.EventHandler(this.cmbMA5_FCV_02_SelectedIndexChanged);
            // 
            // lblMA5_FCV_02
            // 
            this.lblMA5_FCV_02.AutoSize = true;
            this.lblMA5_FCV_02.Location = new System.Drawing.Point(12, 398);
            this.lblMA5_FCV_02.Name = "lblMA5_FCV_02";
            this.lblMA5_FCV_02.Size = new System.Drawing.Size(93, 13);
            this.lblMA5_FCV_02.TabIndex = 34;
            this.lblMA5_FCV_02.Text = "Verkauf zu Preis 0";
            // 
            // txtMA5_FCV_01
            // 
            this.txtMA5_FCV_01.BackColor = System.Drawing.Color.LightGray;
            this.txtMA5_FCV_01.Location = new System.Drawing.Point(211, 372);
            this.txtMA5_FCV_01.Name = "txtMA5_FCV_01";
            this.txtMA5_FCV_01.Size = new System.Drawing.Size(45, 20);
            this.txtMA5_FCV_01.TabIndex = 30;
            this.txtMA5_FCV_01.TextChanged += new System.EventHandler(this.txtMA5_FCV_01_TextChanged);
            this.txtMA5_FCV_01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMA5_FCV_01_KeyPress);
            this.txtMA5_FCV_01.Validating += new System.ComponentModel.CancelEventHandler(this.txtMA5_FCV_01_Validating);
            // 
            // lbl_MA5_FCV_01
            // 
            this.lbl_MA5_FCV_01.Location = new System.Drawing.Point(12, 375);
            this.lbl_MA5_FCV_01.Name = "lbl_MA5_FCV_01";
            this.lbl_MA5_FCV_01.Size = new System.Drawing.Size(164, 13);
            this.lbl_MA5_FCV_01.TabIndex = 29;
            this.lbl_MA5_FCV_01.Text = "Freiverkauf Fake Kredit";
            // 
            // grpMA5_CGW
            // 
            this.grpMA5_CGW.BackColor = System.Drawing.Color.Transparent;
            this.grpMA5_CGW.Controls.Add(this.optMA5_CGW_03);
            this.grpMA5_CGW.Controls.Add(this.optMA5_CGW_02);
            this.grpMA5_CGW.Controls.Add(this.optMA5_CGW_01);
            this.grpMA5_CGW.Location = new System.Drawing.Point(211, 168);
            this.grpMA5_CGW.Name = "grpMA5_CGW";
            this.grpMA5_CGW.Size = new System.Drawing.Size(155, 59);
            this.grpMA5_CGW.TabIndex = 14;
            this.grpMA5_CGW.TabStop = false;
            // 
            // optMA5_CGW_03
            // 
            this.optMA5_CGW_03.AutoSize = true;
            this.optMA5_CGW_03.Location = new System.Drawing.Point(6, 39);
            this.optMA5_CGW_03.Name = "optMA5_CGW_03";
            this.optMA5_CGW_03.Size = new System.Drawing.Size(76, 17);
            this.optMA5_CGW_03.TabIndex = 2;
            this.optMA5_CGW_03.Text = "FTL Sielaff";
            this.optMA5_CGW_03.UseVisualStyleBackColor = true;
            this.optMA5_CGW_03.CheckedChanged += new System.EventHandler(this.optMA5_CGW_03_CheckedChanged);
            // 
            // optMA5_CGW_02
            // 
            this.optMA5_CGW_02.AutoSize = true;
            this.optMA5_CGW_02.Location = new System.Drawing.Point(6, 24);
            this.optMA5_CGW_02.Name = "optMA5_CGW_02";
            this.optMA5_CGW_02.Size = new System.Drawing.Size(78, 17);
            this.optMA5_CGW_02.TabIndex = 1;
            this.optMA5_CGW_02.Text = "FTL Vendo";
            this.optMA5_CGW_02.UseVisualStyleBackColor = true;
            this.optMA5_CGW_02.CheckedChanged += new System.EventHandler(this.optMA5_CGW_02_CheckedChanged);
            // 
            // optMA5_CGW_01
            // 
            this.optMA5_CGW_01.AutoSize = true;
            this.optMA5_CGW_01.Location = new System.Drawing.Point(6, 8);
            this.optMA5_CGW_01.Name = "optMA5_CGW_01";
            this.optMA5_CGW_01.Size = new System.Drawing.Size(64, 17);
            this.optMA5_CGW_01.TabIndex = 0;
            this.optMA5_CGW_01.Text = "FTL aus";
            this.optMA5_CGW_01.UseVisualStyleBackColor = true;
            this.optMA5_CGW_01.CheckedChanged += new System.EventHandler(this.optMA5_CGW_01_CheckedChanged);
            // 
            // chkFlaschenruecknahme
            // 
            this.chkFlaschenruecknahme.AutoSize = true;
            this.chkFlaschenruecknahme.BackColor = System.Drawing.SystemColors.Control;
            this.chkFlaschenruecknahme.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFlaschenruecknahme.Location = new System.Drawing.Point(211, 322);
            this.chkFlaschenruecknahme.Name = "chkFlaschenruecknahme";
            this.chkFlaschenruecknahme.Size = new System.Drawing.Size(15, 14);
            this.chkFlaschenruecknahme.TabIndex = 24;
            this.chkFlaschenruecknahme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFlaschenruecknahme.UseVisualStyleBackColor = false;
            this.chkFlaschenruecknahme.CheckedChanged += new System.EventHandler(this.chkFlaschenruecknahme_CheckedChanged);
            // 
            // lbl_MA5_DST_01
            // 
            this.lbl_MA5_DST_01.AutoSize = true;
            this.lbl_MA5_DST_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_DST_01.Location = new System.Drawing.Point(12, 356);
            this.lbl_MA5_DST_01.Name = "lbl_MA5_DST_01";
            this.lbl_MA5_DST_01.Size = new System.Drawing.Size(48, 13);
            this.lbl_MA5_DST_01.TabIndex = 27;
            this.lbl_MA5_DST_01.Text = "Wurlitzer";
            // 
            // lbl_Flaschenruecknahme
            // 
            this.lbl_Flaschenruecknahme.AutoSize = true;
            this.lbl_Flaschenruecknahme.Location = new System.Drawing.Point(12, 321);
            this.lbl_Flaschenruecknahme.Name = "lbl_Flaschenruecknahme";
            this.lbl_Flaschenruecknahme.Size = new System.Drawing.Size(103, 13);
            this.lbl_Flaschenruecknahme.TabIndex = 23;
            this.lbl_Flaschenruecknahme.Text = "Flaschenrücknahme";
            // 
            // chkMA5_DST_01
            // 
            this.chkMA5_DST_01.AutoSize = true;
            this.chkMA5_DST_01.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_DST_01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_DST_01.Location = new System.Drawing.Point(211, 356);
            this.chkMA5_DST_01.Name = "chkMA5_DST_01";
            this.chkMA5_DST_01.Size = new System.Drawing.Size(15, 14);
            this.chkMA5_DST_01.TabIndex = 28;
            this.chkMA5_DST_01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_DST_01.UseVisualStyleBackColor = false;
            this.chkMA5_DST_01.CheckedChanged += new System.EventHandler(this.chkMA5_DST_01_CheckedChanged);
            // 
            // lbl_MA5_CCRBLC_01
            // 
            this.lbl_MA5_CCRBLC_01.AutoSize = true;
            this.lbl_MA5_CCRBLC_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_CCRBLC_01.Location = new System.Drawing.Point(12, 339);
            this.lbl_MA5_CCRBLC_01.Name = "lbl_MA5_CCRBLC_01";
            this.lbl_MA5_CCRBLC_01.Size = new System.Drawing.Size(38, 13);
            this.lbl_MA5_CCRBLC_01.TabIndex = 25;
            this.lbl_MA5_CCRBLC_01.Text = "HVMC";
            // 
            // chkMA5_CCRBLC_01
            // 
            this.chkMA5_CCRBLC_01.AutoSize = true;
            this.chkMA5_CCRBLC_01.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_CCRBLC_01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_CCRBLC_01.Location = new System.Drawing.Point(211, 339);
            this.chkMA5_CCRBLC_01.Name = "chkMA5_CCRBLC_01";
            this.chkMA5_CCRBLC_01.Size = new System.Drawing.Size(15, 14);
            this.chkMA5_CCRBLC_01.TabIndex = 26;
            this.chkMA5_CCRBLC_01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_CCRBLC_01.UseVisualStyleBackColor = false;
            this.chkMA5_CCRBLC_01.CheckedChanged += new System.EventHandler(this.chkMA5_CCRBLC_01_CheckedChanged);
            // 
            // cmbID4_01
            // 
            this.cmbID4_01.BackColor = System.Drawing.Color.LightGray;
            this.cmbID4_01.FormattingEnabled = true;
            this.cmbID4_01.Location = new System.Drawing.Point(211, 251);
            this.cmbID4_01.Name = "cmbID4_01";
            this.cmbID4_01.Size = new System.Drawing.Size(155, 21);
            this.cmbID4_01.TabIndex = 18;
            this.cmbID4_01.SelectedIndexChanged += new System.EventHandler(this.cmbID4_01_SelectedIndexChanged);
            // 
            // txtMA5_GW120_06
            // 
            this.txtMA5_GW120_06.BackColor = System.Drawing.Color.LightGray;
            this.txtMA5_GW120_06.Location = new System.Drawing.Point(211, 299);
            this.txtMA5_GW120_06.Name = "txtMA5_GW120_06";
            this.txtMA5_GW120_06.Size = new System.Drawing.Size(45, 20);
            this.txtMA5_GW120_06.TabIndex = 22;
            this.txtMA5_GW120_06.TextChanged += new System.EventHandler(this.txtMA5_GW120_06_TextChanged);
            this.txtMA5_GW120_06.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMA5_GW120_06_KeyPress);
            this.txtMA5_GW120_06.Validating += new System.ComponentModel.CancelEventHandler(this.txtMA5_GW120_06_Validating);
            // 
            // lbl_MA5_GW120_06
            // 
            this.lbl_MA5_GW120_06.AutoSize = true;
            this.lbl_MA5_GW120_06.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_GW120_06.Location = new System.Drawing.Point(12, 302);
            this.lbl_MA5_GW120_06.Name = "lbl_MA5_GW120_06";
            this.lbl_MA5_GW120_06.Size = new System.Drawing.Size(76, 13);
            this.lbl_MA5_GW120_06.TabIndex = 21;
            this.lbl_MA5_GW120_06.Text = "VMC Error/min";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.label36.Location = new System.Drawing.Point(13, 387);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(93, 13);
            this.label36.TabIndex = 31;
            this.label36.Text = "Währungszeichen";
            this.label36.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.BackColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(212, 384);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(155, 21);
            this.comboBox2.TabIndex = 32;
            this.comboBox2.Visible = false;
            // 
            // lbl_MA5_GW98_01
            // 
            this.lbl_MA5_GW98_01.AutoSize = true;
            this.lbl_MA5_GW98_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_GW98_01.Location = new System.Drawing.Point(12, 278);
            this.lbl_MA5_GW98_01.Name = "lbl_MA5_GW98_01";
            this.lbl_MA5_GW98_01.Size = new System.Drawing.Size(95, 13);
            this.lbl_MA5_GW98_01.TabIndex = 19;
            this.lbl_MA5_GW98_01.Text = "BDV Einstellungen";
            // 
            // cmbMA5_GW98_01
            // 
            this.cmbMA5_GW98_01.BackColor = System.Drawing.Color.LightGray;
            this.cmbMA5_GW98_01.FormattingEnabled = true;
            this.cmbMA5_GW98_01.Location = new System.Drawing.Point(211, 275);
            this.cmbMA5_GW98_01.Name = "cmbMA5_GW98_01";
            this.cmbMA5_GW98_01.Size = new System.Drawing.Size(155, 21);
            this.cmbMA5_GW98_01.TabIndex = 20;
            this.cmbMA5_GW98_01.SelectedIndexChanged += new System.EventHandler(this.cmbMA5_GW98_01_SelectedIndexChanged);
            // 
            // lbl_MA5_ID4_01
            // 
            this.lbl_MA5_ID4_01.AutoSize = true;
            this.lbl_MA5_ID4_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_ID4_01.Location = new System.Drawing.Point(12, 254);
            this.lbl_MA5_ID4_01.Name = "lbl_MA5_ID4_01";
            this.lbl_MA5_ID4_01.Size = new System.Drawing.Size(71, 13);
            this.lbl_MA5_ID4_01.TabIndex = 17;
            this.lbl_MA5_ID4_01.Text = "Dezimalpunkt";
            // 
            // lbl_MA5_AWI_01
            // 
            this.lbl_MA5_AWI_01.AutoSize = true;
            this.lbl_MA5_AWI_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_AWI_01.Location = new System.Drawing.Point(12, 235);
            this.lbl_MA5_AWI_01.Name = "lbl_MA5_AWI_01";
            this.lbl_MA5_AWI_01.Size = new System.Drawing.Size(95, 13);
            this.lbl_MA5_AWI_01.TabIndex = 15;
            this.lbl_MA5_AWI_01.Text = "Always IDLE/VMC";
            // 
            // chkMA5_AWI_01
            // 
            this.chkMA5_AWI_01.AutoSize = true;
            this.chkMA5_AWI_01.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_AWI_01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_AWI_01.Location = new System.Drawing.Point(211, 235);
            this.chkMA5_AWI_01.Name = "chkMA5_AWI_01";
            this.chkMA5_AWI_01.Size = new System.Drawing.Size(15, 14);
            this.chkMA5_AWI_01.TabIndex = 16;
            this.chkMA5_AWI_01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_AWI_01.UseVisualStyleBackColor = false;
            this.chkMA5_AWI_01.CheckedChanged += new System.EventHandler(this.chkMA5_AWI_01_CheckedChanged);
            // 
            // lbl_MA5_CGW
            // 
            this.lbl_MA5_CGW.AutoSize = true;
            this.lbl_MA5_CGW.Location = new System.Drawing.Point(12, 178);
            this.lbl_MA5_CGW.Name = "lbl_MA5_CGW";
            this.lbl_MA5_CGW.Size = new System.Drawing.Size(63, 13);
            this.lbl_MA5_CGW.TabIndex = 13;
            this.lbl_MA5_CGW.Text = "FTL / CGW";
            // 
            // lbl_CashSales
            // 
            this.lbl_CashSales.AutoSize = true;
            this.lbl_CashSales.Location = new System.Drawing.Point(12, 155);
            this.lbl_CashSales.Name = "lbl_CashSales";
            this.lbl_CashSales.Size = new System.Drawing.Size(89, 13);
            this.lbl_CashSales.TabIndex = 11;
            this.lbl_CashSales.Text = "Cash Sale / VMC";
            // 
            // chkCashSales
            // 
            this.chkCashSales.AutoSize = true;
            this.chkCashSales.BackColor = System.Drawing.SystemColors.Control;
            this.chkCashSales.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCashSales.Location = new System.Drawing.Point(211, 155);
            this.chkCashSales.Name = "chkCashSales";
            this.chkCashSales.Size = new System.Drawing.Size(15, 14);
            this.chkCashSales.TabIndex = 12;
            this.chkCashSales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCashSales.UseVisualStyleBackColor = false;
            this.chkCashSales.CheckedChanged += new System.EventHandler(this.chkCashSales_CheckedChanged);
            // 
            // lbl_MA5_GW120_07
            // 
            this.lbl_MA5_GW120_07.AutoSize = true;
            this.lbl_MA5_GW120_07.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_GW120_07.Location = new System.Drawing.Point(12, 110);
            this.lbl_MA5_GW120_07.Name = "lbl_MA5_GW120_07";
            this.lbl_MA5_GW120_07.Size = new System.Drawing.Size(61, 13);
            this.lbl_MA5_GW120_07.TabIndex = 7;
            this.lbl_MA5_GW120_07.Text = "Preismodus";
            // 
            // cmbMDB_Level
            // 
            this.cmbMDB_Level.FormattingEnabled = true;
            this.cmbMDB_Level.Location = new System.Drawing.Point(211, 131);
            this.cmbMDB_Level.Name = "cmbMDB_Level";
            this.cmbMDB_Level.Size = new System.Drawing.Size(155, 21);
            this.cmbMDB_Level.TabIndex = 10;
            this.cmbMDB_Level.SelectedIndexChanged += new System.EventHandler(this.cmbMDB_Level_SelectedIndexChanged);
            // 
            // cmbMA5_GW120_07
            // 
            this.cmbMA5_GW120_07.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMA5_GW120_07.FormattingEnabled = true;
            this.cmbMA5_GW120_07.Location = new System.Drawing.Point(211, 107);
            this.cmbMA5_GW120_07.Name = "cmbMA5_GW120_07";
            this.cmbMA5_GW120_07.Size = new System.Drawing.Size(155, 21);
            this.cmbMA5_GW120_07.TabIndex = 8;
            this.cmbMA5_GW120_07.SelectedIndexChanged += new System.EventHandler(this.cmbMA5_GW120_07_SelectedIndexChanged);
            // 
            // lbl_MDB_Level
            // 
            this.lbl_MDB_Level.AutoSize = true;
            this.lbl_MDB_Level.Location = new System.Drawing.Point(12, 134);
            this.lbl_MDB_Level.Name = "lbl_MDB_Level";
            this.lbl_MDB_Level.Size = new System.Drawing.Size(60, 13);
            this.lbl_MDB_Level.TabIndex = 9;
            this.lbl_MDB_Level.Text = "MDB Level";
            // 
            // lblMA5_AUTOMAT_03
            // 
            this.lblMA5_AUTOMAT_03.AutoSize = true;
            this.lblMA5_AUTOMAT_03.BackColor = System.Drawing.SystemColors.Control;
            this.lblMA5_AUTOMAT_03.Location = new System.Drawing.Point(209, 19);
            this.lblMA5_AUTOMAT_03.Name = "lblMA5_AUTOMAT_03";
            this.lblMA5_AUTOMAT_03.Size = new System.Drawing.Size(148, 13);
            this.lblMA5_AUTOMAT_03.TabIndex = 2;
            this.lblMA5_AUTOMAT_03.Text = "                                               ";
            // 
            // lbl_MA5_AUTOMAT_03
            // 
            this.lbl_MA5_AUTOMAT_03.AutoSize = true;
            this.lbl_MA5_AUTOMAT_03.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_AUTOMAT_03.Location = new System.Drawing.Point(12, 19);
            this.lbl_MA5_AUTOMAT_03.Name = "lbl_MA5_AUTOMAT_03";
            this.lbl_MA5_AUTOMAT_03.Size = new System.Drawing.Size(93, 13);
            this.lbl_MA5_AUTOMAT_03.TabIndex = 1;
            this.lbl_MA5_AUTOMAT_03.Text = "Automat/Firmware";
            // 
            // lbl_AutomatenProfil1
            // 
            this.lbl_AutomatenProfil1.AutoSize = true;
            this.lbl_AutomatenProfil1.Location = new System.Drawing.Point(12, 86);
            this.lbl_AutomatenProfil1.Name = "lbl_AutomatenProfil1";
            this.lbl_AutomatenProfil1.Size = new System.Drawing.Size(80, 13);
            this.lbl_AutomatenProfil1.TabIndex = 5;
            this.lbl_AutomatenProfil1.Text = "Automatenprofil";
            // 
            // cmbAutomatenProfil1
            // 
            this.cmbAutomatenProfil1.FormattingEnabled = true;
            this.cmbAutomatenProfil1.Location = new System.Drawing.Point(211, 83);
            this.cmbAutomatenProfil1.Name = "cmbAutomatenProfil1";
            this.cmbAutomatenProfil1.Size = new System.Drawing.Size(155, 21);
            this.cmbAutomatenProfil1.TabIndex = 6;
            this.cmbAutomatenProfil1.SelectedIndexChanged += new System.EventHandler(this.cmbAutomatenProfil1_SelectedIndexChanged);
            // 
            // lbl_AutomatenProfil
            // 
            this.lbl_AutomatenProfil.AutoSize = true;
            this.lbl_AutomatenProfil.Location = new System.Drawing.Point(12, 63);
            this.lbl_AutomatenProfil.Name = "lbl_AutomatenProfil";
            this.lbl_AutomatenProfil.Size = new System.Drawing.Size(113, 13);
            this.lbl_AutomatenProfil.TabIndex = 3;
            this.lbl_AutomatenProfil.Text = "Automatenschnittstelle";
            // 
            // cmbAutomatenProfil
            // 
            this.cmbAutomatenProfil.FormattingEnabled = true;
            this.cmbAutomatenProfil.Location = new System.Drawing.Point(211, 59);
            this.cmbAutomatenProfil.Name = "cmbAutomatenProfil";
            this.cmbAutomatenProfil.Size = new System.Drawing.Size(155, 21);
            this.cmbAutomatenProfil.TabIndex = 4;
            this.cmbAutomatenProfil.SelectedIndexChanged += new System.EventHandler(this.cmbAutomatenProfil_SelectedIndexChanged);
            // 
            // lblAutomatennummer
            // 
            this.lblAutomatennummer.AutoSize = true;
            this.lblAutomatennummer.BackColor = System.Drawing.Color.Magenta;
            this.lblAutomatennummer.Location = new System.Drawing.Point(208, 399);
            this.lblAutomatennummer.Name = "lblAutomatennummer";
            this.lblAutomatennummer.Size = new System.Drawing.Size(148, 13);
            this.lblAutomatennummer.TabIndex = 0;
            this.lblAutomatennummer.Text = "                                               ";
            this.lblAutomatennummer.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Magenta;
            this.label10.Location = new System.Drawing.Point(9, 397);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 13);
            this.label10.TabIndex = 33;
            this.label10.Text = "Automatennummer";
            this.label10.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(395, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // grpHead
            // 
            this.grpHead.Controls.Add(this.cmdClose);
            this.grpHead.Controls.Add(this.cmdDiscard);
            this.grpHead.Controls.Add(this.lblChanges);
            this.grpHead.Location = new System.Drawing.Point(12, 12);
            this.grpHead.Name = "grpHead";
            this.grpHead.Size = new System.Drawing.Size(371, 35);
            this.grpHead.TabIndex = 16;
            this.grpHead.TabStop = false;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(283, 8);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(85, 23);
            this.cmdClose.TabIndex = 17;
            this.cmdClose.Text = "Übernehmen";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdDiscard
            // 
            this.cmdDiscard.Location = new System.Drawing.Point(1, 8);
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
            // frmAutomat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 488);
            this.Controls.Add(this.grpHead);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmAutomat";
            this.Text = "Automat";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAutomat_FormClosing);
            this.Load += new System.EventHandler(this.frmAutomat_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpMA5_CGW.ResumeLayout(false);
            this.grpMA5_CGW.PerformLayout();
            this.grpHead.ResumeLayout(false);
            this.grpHead.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox txtMA5_FCV_01;
        private System.Windows.Forms.Label lbl_MA5_FCV_01;
        private System.Windows.Forms.GroupBox grpMA5_CGW;
        private System.Windows.Forms.RadioButton optMA5_CGW_03;
        private System.Windows.Forms.RadioButton optMA5_CGW_02;
        private System.Windows.Forms.RadioButton optMA5_CGW_01;
        private System.Windows.Forms.CheckBox chkFlaschenruecknahme;
        private System.Windows.Forms.Label lbl_MA5_DST_01;
        private System.Windows.Forms.Label lbl_Flaschenruecknahme;
        private System.Windows.Forms.CheckBox chkMA5_DST_01;
        private System.Windows.Forms.Label lbl_MA5_CCRBLC_01;
        private System.Windows.Forms.CheckBox chkMA5_CCRBLC_01;
        private System.Windows.Forms.ComboBox cmbID4_01;
        private System.Windows.Forms.MaskedTextBox txtMA5_GW120_06;
        private System.Windows.Forms.Label lbl_MA5_GW120_06;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label lbl_MA5_GW98_01;
        private System.Windows.Forms.ComboBox cmbMA5_GW98_01;
        private System.Windows.Forms.Label lbl_MA5_ID4_01;
        private System.Windows.Forms.Label lbl_MA5_AWI_01;
        private System.Windows.Forms.CheckBox chkMA5_AWI_01;
        private System.Windows.Forms.Label lbl_MA5_CGW;
        private System.Windows.Forms.Label lbl_CashSales;
        private System.Windows.Forms.CheckBox chkCashSales;
        private System.Windows.Forms.Label lbl_MA5_GW120_07;
        private System.Windows.Forms.ComboBox cmbMDB_Level;
        private System.Windows.Forms.ComboBox cmbMA5_GW120_07;
        private System.Windows.Forms.Label lbl_MDB_Level;
        private System.Windows.Forms.Label lblMA5_AUTOMAT_03;
        private System.Windows.Forms.Label lbl_MA5_AUTOMAT_03;
        private System.Windows.Forms.Label lbl_AutomatenProfil1;
        private System.Windows.Forms.ComboBox cmbAutomatenProfil1;
        private System.Windows.Forms.Label lbl_AutomatenProfil;
        private System.Windows.Forms.ComboBox cmbAutomatenProfil;
        private System.Windows.Forms.Label lblAutomatennummer;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox grpHead;
        private System.Windows.Forms.Label lblChanges;
        private System.Windows.Forms.Button cmdDiscard;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.ComboBox cmbMA5_FCV_02;
        private System.Windows.Forms.Label lblMA5_FCV_02;
    }
}
