namespace VenToolWin
{
    partial class frmDivers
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDivers));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblMA5_GW100_02 = new System.Windows.Forms.Label();
            this.cmbMA5_GW100_02 = new System.Windows.Forms.ComboBox();
            this.lblMA5_GW100_01 = new System.Windows.Forms.Label();
            this.cmbMA5_GW100_01 = new System.Windows.Forms.ComboBox();
            this.chkMA5_CCS_01 = new System.Windows.Forms.CheckBox();
            this.lbl_MA5_CCS_01 = new System.Windows.Forms.Label();
            this.chkMA5_DEV_01 = new System.Windows.Forms.CheckBox();
            this.cmbMA5_FTLB_04 = new System.Windows.Forms.ComboBox();
            this.lbl_MA5_FTLB_04 = new System.Windows.Forms.Label();
            this.lbl_chkMA5_KEY = new System.Windows.Forms.Label();
            this.chkMA5_KEY_07 = new System.Windows.Forms.CheckBox();
            this.chkMA5_KEY_06 = new System.Windows.Forms.CheckBox();
            this.chkMA5_KEY_05 = new System.Windows.Forms.CheckBox();
            this.chkMA5_KEY_04 = new System.Windows.Forms.CheckBox();
            this.chkMA5_KEY_03 = new System.Windows.Forms.CheckBox();
            this.chkMA5_KEY_02 = new System.Windows.Forms.CheckBox();
            this.chkMA5_KEY_01 = new System.Windows.Forms.CheckBox();
            this.lbl_MA5_FTLB_03 = new System.Windows.Forms.Label();
            this.chkMA5_FTLB_02 = new System.Windows.Forms.CheckBox();
            this.lbl_MA5_FTLB_02 = new System.Windows.Forms.Label();
            this.chkMA5_FTLB_03 = new System.Windows.Forms.CheckBox();
            this.lbl_MA5_FTLB_01 = new System.Windows.Forms.Label();
            this.txtMA5_FTLB_01 = new System.Windows.Forms.MaskedTextBox();
            this.lbl_MA5_CLID_01 = new System.Windows.Forms.Label();
            this.cmbMA5_CLID_01 = new System.Windows.Forms.ComboBox();
            this.lbl_MA5_CCEF_01 = new System.Windows.Forms.Label();
            this.cmbMA5_CCEF_01 = new System.Windows.Forms.ComboBox();
            this.lbl_MA5_DEV_01 = new System.Windows.Forms.Label();
            this.grpHead = new System.Windows.Forms.GroupBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdDiscard = new System.Windows.Forms.Button();
            this.lblChanges = new System.Windows.Forms.Label();
            this.groupBox6.SuspendLayout();
            this.grpHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(457, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblMA5_GW100_02);
            this.groupBox6.Controls.Add(this.cmbMA5_GW100_02);
            this.groupBox6.Controls.Add(this.lblMA5_GW100_01);
            this.groupBox6.Controls.Add(this.cmbMA5_GW100_01);
            this.groupBox6.Controls.Add(this.chkMA5_CCS_01);
            this.groupBox6.Controls.Add(this.lbl_MA5_CCS_01);
            this.groupBox6.Controls.Add(this.chkMA5_DEV_01);
            this.groupBox6.Controls.Add(this.cmbMA5_FTLB_04);
            this.groupBox6.Controls.Add(this.lbl_MA5_FTLB_04);
            this.groupBox6.Controls.Add(this.lbl_chkMA5_KEY);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_07);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_06);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_05);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_04);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_03);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_02);
            this.groupBox6.Controls.Add(this.chkMA5_KEY_01);
            this.groupBox6.Controls.Add(this.lbl_MA5_FTLB_03);
            this.groupBox6.Controls.Add(this.chkMA5_FTLB_02);
            this.groupBox6.Controls.Add(this.lbl_MA5_FTLB_02);
            this.groupBox6.Controls.Add(this.chkMA5_FTLB_03);
            this.groupBox6.Controls.Add(this.lbl_MA5_FTLB_01);
            this.groupBox6.Controls.Add(this.txtMA5_FTLB_01);
            this.groupBox6.Controls.Add(this.lbl_MA5_CLID_01);
            this.groupBox6.Controls.Add(this.cmbMA5_CLID_01);
            this.groupBox6.Controls.Add(this.lbl_MA5_CCEF_01);
            this.groupBox6.Controls.Add(this.cmbMA5_CCEF_01);
            this.groupBox6.Controls.Add(this.lbl_MA5_DEV_01);
            this.groupBox6.Location = new System.Drawing.Point(12, 61);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(436, 244);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Diverses";
            // 
            // lblMA5_GW100_02
            // 
            this.lblMA5_GW100_02.AutoSize = true;
            this.lblMA5_GW100_02.Location = new System.Drawing.Point(12, 40);
            this.lblMA5_GW100_02.Name = "lblMA5_GW100_02";
            this.lblMA5_GW100_02.Size = new System.Drawing.Size(116, 13);
            this.lblMA5_GW100_02.TabIndex = 29;
            this.lblMA5_GW100_02.Text = "Akku zum Kreditsystem";
            // 
            // cmbMA5_GW100_02
            // 
            this.cmbMA5_GW100_02.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMA5_GW100_02.FormattingEnabled = true;
            this.cmbMA5_GW100_02.Location = new System.Drawing.Point(230, 37);
            this.cmbMA5_GW100_02.Name = "cmbMA5_GW100_02";
            this.cmbMA5_GW100_02.Size = new System.Drawing.Size(155, 21);
            this.cmbMA5_GW100_02.TabIndex = 28;
            this.cmbMA5_GW100_02.SelectedIndexChanged += new System.EventHandler(this.cmbMA5_GW100_02_SelectedIndexChanged);
            // 
            // lblMA5_GW100_01
            // 
            this.lblMA5_GW100_01.AutoSize = true;
            this.lblMA5_GW100_01.Location = new System.Drawing.Point(12, 15);
            this.lblMA5_GW100_01.Name = "lblMA5_GW100_01";
            this.lblMA5_GW100_01.Size = new System.Drawing.Size(71, 13);
            this.lblMA5_GW100_01.TabIndex = 27;
            this.lblMA5_GW100_01.Text = "Interner Akku";
            // 
            // cmbMA5_GW100_01
            // 
            this.cmbMA5_GW100_01.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMA5_GW100_01.FormattingEnabled = true;
            this.cmbMA5_GW100_01.Location = new System.Drawing.Point(231, 12);
            this.cmbMA5_GW100_01.Name = "cmbMA5_GW100_01";
            this.cmbMA5_GW100_01.Size = new System.Drawing.Size(153, 21);
            this.cmbMA5_GW100_01.TabIndex = 26;
            this.cmbMA5_GW100_01.SelectedIndexChanged += new System.EventHandler(this.cmbMA5_GW100_01_SelectedIndexChanged);
            // 
            // chkMA5_CCS_01
            // 
            this.chkMA5_CCS_01.AutoSize = true;
            this.chkMA5_CCS_01.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_CCS_01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_CCS_01.Location = new System.Drawing.Point(230, 79);
            this.chkMA5_CCS_01.Name = "chkMA5_CCS_01";
            this.chkMA5_CCS_01.Size = new System.Drawing.Size(15, 14);
            this.chkMA5_CCS_01.TabIndex = 5;
            this.chkMA5_CCS_01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_CCS_01.UseVisualStyleBackColor = false;
            this.chkMA5_CCS_01.CheckedChanged += new System.EventHandler(this.chkMA5_CCS_01_CheckedChanged);
            // 
            // lbl_MA5_CCS_01
            // 
            this.lbl_MA5_CCS_01.AutoSize = true;
            this.lbl_MA5_CCS_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_CCS_01.Location = new System.Drawing.Point(12, 80);
            this.lbl_MA5_CCS_01.Name = "lbl_MA5_CCS_01";
            this.lbl_MA5_CCS_01.Size = new System.Drawing.Size(73, 13);
            this.lbl_MA5_CCS_01.TabIndex = 4;
            this.lbl_MA5_CCS_01.Text = "Service-Mode";
            // 
            // chkMA5_DEV_01
            // 
            this.chkMA5_DEV_01.AutoSize = true;
            this.chkMA5_DEV_01.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_DEV_01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_DEV_01.Location = new System.Drawing.Point(230, 62);
            this.chkMA5_DEV_01.Name = "chkMA5_DEV_01";
            this.chkMA5_DEV_01.Size = new System.Drawing.Size(15, 14);
            this.chkMA5_DEV_01.TabIndex = 3;
            this.chkMA5_DEV_01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_DEV_01.UseVisualStyleBackColor = false;
            this.chkMA5_DEV_01.CheckedChanged += new System.EventHandler(this.chkMA5_DEV_01_CheckedChanged);
            // 
            // cmbMA5_FTLB_04
            // 
            this.cmbMA5_FTLB_04.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMA5_FTLB_04.FormattingEnabled = true;
            this.cmbMA5_FTLB_04.Location = new System.Drawing.Point(230, 184);
            this.cmbMA5_FTLB_04.Name = "cmbMA5_FTLB_04";
            this.cmbMA5_FTLB_04.Size = new System.Drawing.Size(155, 21);
            this.cmbMA5_FTLB_04.TabIndex = 17;
            this.cmbMA5_FTLB_04.SelectedIndexChanged += new System.EventHandler(this.cmbMA5_FTLB_04_SelectedIndexChanged);
            // 
            // lbl_MA5_FTLB_04
            // 
            this.lbl_MA5_FTLB_04.AutoSize = true;
            this.lbl_MA5_FTLB_04.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_FTLB_04.Location = new System.Drawing.Point(14, 189);
            this.lbl_MA5_FTLB_04.Name = "lbl_MA5_FTLB_04";
            this.lbl_MA5_FTLB_04.Size = new System.Drawing.Size(109, 13);
            this.lbl_MA5_FTLB_04.TabIndex = 16;
            this.lbl_MA5_FTLB_04.Text = "Automaten Daten Klix";
            // 
            // lbl_chkMA5_KEY
            // 
            this.lbl_chkMA5_KEY.AutoSize = true;
            this.lbl_chkMA5_KEY.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_chkMA5_KEY.Location = new System.Drawing.Point(14, 223);
            this.lbl_chkMA5_KEY.Name = "lbl_chkMA5_KEY";
            this.lbl_chkMA5_KEY.Size = new System.Drawing.Size(72, 13);
            this.lbl_chkMA5_KEY.TabIndex = 18;
            this.lbl_chkMA5_KEY.Text = "Tastatur aktiv";
            // 
            // chkMA5_KEY_07
            // 
            this.chkMA5_KEY_07.AutoSize = true;
            this.chkMA5_KEY_07.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_KEY_07.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_07.ForeColor = System.Drawing.Color.Black;
            this.chkMA5_KEY_07.Location = new System.Drawing.Point(380, 207);
            this.chkMA5_KEY_07.Name = "chkMA5_KEY_07";
            this.chkMA5_KEY_07.Size = new System.Drawing.Size(17, 31);
            this.chkMA5_KEY_07.TabIndex = 25;
            this.chkMA5_KEY_07.Text = "F";
            this.chkMA5_KEY_07.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_07.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_07.CheckedChanged += new System.EventHandler(this.chkMA5_KEY_07_CheckedChanged);
            // 
            // chkMA5_KEY_06
            // 
            this.chkMA5_KEY_06.AutoSize = true;
            this.chkMA5_KEY_06.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_KEY_06.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_06.ForeColor = System.Drawing.Color.Black;
            this.chkMA5_KEY_06.Location = new System.Drawing.Point(358, 207);
            this.chkMA5_KEY_06.Name = "chkMA5_KEY_06";
            this.chkMA5_KEY_06.Size = new System.Drawing.Size(18, 31);
            this.chkMA5_KEY_06.TabIndex = 24;
            this.chkMA5_KEY_06.Text = "E";
            this.chkMA5_KEY_06.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_06.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_06.CheckedChanged += new System.EventHandler(this.chkMA5_KEY_06_CheckedChanged);
            // 
            // chkMA5_KEY_05
            // 
            this.chkMA5_KEY_05.AutoSize = true;
            this.chkMA5_KEY_05.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_KEY_05.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_05.ForeColor = System.Drawing.Color.Black;
            this.chkMA5_KEY_05.Location = new System.Drawing.Point(335, 207);
            this.chkMA5_KEY_05.Name = "chkMA5_KEY_05";
            this.chkMA5_KEY_05.Size = new System.Drawing.Size(19, 31);
            this.chkMA5_KEY_05.TabIndex = 23;
            this.chkMA5_KEY_05.Text = "D";
            this.chkMA5_KEY_05.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_05.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_05.CheckedChanged += new System.EventHandler(this.chkMA5_KEY_05_CheckedChanged);
            // 
            // chkMA5_KEY_04
            // 
            this.chkMA5_KEY_04.AutoSize = true;
            this.chkMA5_KEY_04.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_KEY_04.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_04.ForeColor = System.Drawing.Color.Black;
            this.chkMA5_KEY_04.Location = new System.Drawing.Point(313, 207);
            this.chkMA5_KEY_04.Name = "chkMA5_KEY_04";
            this.chkMA5_KEY_04.Size = new System.Drawing.Size(18, 31);
            this.chkMA5_KEY_04.TabIndex = 22;
            this.chkMA5_KEY_04.Text = "C";
            this.chkMA5_KEY_04.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_04.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_04.CheckedChanged += new System.EventHandler(this.chkMA5_KEY_04_CheckedChanged);
            // 
            // chkMA5_KEY_03
            // 
            this.chkMA5_KEY_03.AutoSize = true;
            this.chkMA5_KEY_03.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_KEY_03.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_03.ForeColor = System.Drawing.Color.Black;
            this.chkMA5_KEY_03.Location = new System.Drawing.Point(291, 207);
            this.chkMA5_KEY_03.Name = "chkMA5_KEY_03";
            this.chkMA5_KEY_03.Size = new System.Drawing.Size(18, 31);
            this.chkMA5_KEY_03.TabIndex = 21;
            this.chkMA5_KEY_03.Text = "B";
            this.chkMA5_KEY_03.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_03.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_03.CheckedChanged += new System.EventHandler(this.chkMA5_KEY_03_CheckedChanged);
            // 
            // chkMA5_KEY_02
            // 
            this.chkMA5_KEY_02.AutoSize = true;
            this.chkMA5_KEY_02.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_KEY_02.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_02.ForeColor = System.Drawing.Color.Black;
            this.chkMA5_KEY_02.Location = new System.Drawing.Point(269, 207);
            this.chkMA5_KEY_02.Name = "chkMA5_KEY_02";
            this.chkMA5_KEY_02.Size = new System.Drawing.Size(18, 31);
            this.chkMA5_KEY_02.TabIndex = 20;
            this.chkMA5_KEY_02.Text = "A";
            this.chkMA5_KEY_02.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_02.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_02.CheckedChanged += new System.EventHandler(this.chkMA5_KEY_02_CheckedChanged);
            // 
            // chkMA5_KEY_01
            // 
            this.chkMA5_KEY_01.AutoSize = true;
            this.chkMA5_KEY_01.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_KEY_01.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMA5_KEY_01.ForeColor = System.Drawing.Color.Black;
            this.chkMA5_KEY_01.Location = new System.Drawing.Point(227, 207);
            this.chkMA5_KEY_01.Name = "chkMA5_KEY_01";
            this.chkMA5_KEY_01.Size = new System.Drawing.Size(50, 31);
            this.chkMA5_KEY_01.TabIndex = 19;
            this.chkMA5_KEY_01.Text = "Tastatur";
            this.chkMA5_KEY_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMA5_KEY_01.UseVisualStyleBackColor = false;
            this.chkMA5_KEY_01.CheckedChanged += new System.EventHandler(this.chkMA5_KEY_01_CheckedChanged);
            // 
            // lbl_MA5_FTLB_03
            // 
            this.lbl_MA5_FTLB_03.AutoSize = true;
            this.lbl_MA5_FTLB_03.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_FTLB_03.Location = new System.Drawing.Point(14, 166);
            this.lbl_MA5_FTLB_03.Name = "lbl_MA5_FTLB_03";
            this.lbl_MA5_FTLB_03.Size = new System.Drawing.Size(100, 13);
            this.lbl_MA5_FTLB_03.TabIndex = 12;
            this.lbl_MA5_FTLB_03.Text = "Bei B-Taste senden";
            // 
            // chkMA5_FTLB_02
            // 
            this.chkMA5_FTLB_02.AutoSize = true;
            this.chkMA5_FTLB_02.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_FTLB_02.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_FTLB_02.Location = new System.Drawing.Point(413, 166);
            this.chkMA5_FTLB_02.Name = "chkMA5_FTLB_02";
            this.chkMA5_FTLB_02.Size = new System.Drawing.Size(15, 14);
            this.chkMA5_FTLB_02.TabIndex = 15;
            this.chkMA5_FTLB_02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_FTLB_02.UseVisualStyleBackColor = false;
            this.chkMA5_FTLB_02.CheckedChanged += new System.EventHandler(this.chkMA5_FTLB_02_CheckedChanged);
            // 
            // lbl_MA5_FTLB_02
            // 
            this.lbl_MA5_FTLB_02.AutoSize = true;
            this.lbl_MA5_FTLB_02.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_FTLB_02.Location = new System.Drawing.Point(249, 166);
            this.lbl_MA5_FTLB_02.Name = "lbl_MA5_FTLB_02";
            this.lbl_MA5_FTLB_02.Size = new System.Drawing.Size(116, 13);
            this.lbl_MA5_FTLB_02.TabIndex = 14;
            this.lbl_MA5_FTLB_02.Text = "Bei Türschalter senden";
            // 
            // chkMA5_FTLB_03
            // 
            this.chkMA5_FTLB_03.AutoSize = true;
            this.chkMA5_FTLB_03.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_FTLB_03.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_FTLB_03.Location = new System.Drawing.Point(231, 166);
            this.chkMA5_FTLB_03.Name = "chkMA5_FTLB_03";
            this.chkMA5_FTLB_03.Size = new System.Drawing.Size(15, 14);
            this.chkMA5_FTLB_03.TabIndex = 13;
            this.chkMA5_FTLB_03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_FTLB_03.UseVisualStyleBackColor = false;
            this.chkMA5_FTLB_03.CheckedChanged += new System.EventHandler(this.chkMA5_FTLB_03_CheckedChanged);
            // 
            // lbl_MA5_FTLB_01
            // 
            this.lbl_MA5_FTLB_01.AutoSize = true;
            this.lbl_MA5_FTLB_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_FTLB_01.Location = new System.Drawing.Point(13, 147);
            this.lbl_MA5_FTLB_01.Name = "lbl_MA5_FTLB_01";
            this.lbl_MA5_FTLB_01.Size = new System.Drawing.Size(104, 13);
            this.lbl_MA5_FTLB_01.TabIndex = 10;
            this.lbl_MA5_FTLB_01.Text = "FTL Liste für Befüller";
            // 
            // txtMA5_FTLB_01
            // 
            this.txtMA5_FTLB_01.BackColor = System.Drawing.Color.LightGray;
            this.txtMA5_FTLB_01.Location = new System.Drawing.Point(229, 144);
            this.txtMA5_FTLB_01.Name = "txtMA5_FTLB_01";
            this.txtMA5_FTLB_01.Size = new System.Drawing.Size(45, 20);
            this.txtMA5_FTLB_01.TabIndex = 11;
            this.txtMA5_FTLB_01.TextChanged += new System.EventHandler(this.txtMA5_FTLB_01_TextChanged);
            this.txtMA5_FTLB_01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMA5_FTLB_01_KeyPress);
            this.txtMA5_FTLB_01.Validating += new System.ComponentModel.CancelEventHandler(this.txtMA5_FTLB_01_Validating);
            // 
            // lbl_MA5_CLID_01
            // 
            this.lbl_MA5_CLID_01.AutoSize = true;
            this.lbl_MA5_CLID_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_CLID_01.Location = new System.Drawing.Point(13, 124);
            this.lbl_MA5_CLID_01.Name = "lbl_MA5_CLID_01";
            this.lbl_MA5_CLID_01.Size = new System.Drawing.Size(113, 13);
            this.lbl_MA5_CLID_01.TabIndex = 8;
            this.lbl_MA5_CLID_01.Text = "Cashless Device Ident";
            // 
            // cmbMA5_CLID_01
            // 
            this.cmbMA5_CLID_01.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMA5_CLID_01.FormattingEnabled = true;
            this.cmbMA5_CLID_01.Location = new System.Drawing.Point(230, 121);
            this.cmbMA5_CLID_01.Name = "cmbMA5_CLID_01";
            this.cmbMA5_CLID_01.Size = new System.Drawing.Size(155, 21);
            this.cmbMA5_CLID_01.TabIndex = 9;
            this.cmbMA5_CLID_01.SelectedIndexChanged += new System.EventHandler(this.cmbMA5_CLID_01_SelectedIndexChanged);
            // 
            // lbl_MA5_CCEF_01
            // 
            this.lbl_MA5_CCEF_01.AutoSize = true;
            this.lbl_MA5_CCEF_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_CCEF_01.Location = new System.Drawing.Point(13, 99);
            this.lbl_MA5_CCEF_01.Name = "lbl_MA5_CCEF_01";
            this.lbl_MA5_CCEF_01.Size = new System.Drawing.Size(108, 13);
            this.lbl_MA5_CCEF_01.TabIndex = 6;
            this.lbl_MA5_CCEF_01.Text = "Münzwechslerfeature";
            // 
            // cmbMA5_CCEF_01
            // 
            this.cmbMA5_CCEF_01.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMA5_CCEF_01.FormattingEnabled = true;
            this.cmbMA5_CCEF_01.Location = new System.Drawing.Point(230, 96);
            this.cmbMA5_CCEF_01.Name = "cmbMA5_CCEF_01";
            this.cmbMA5_CCEF_01.Size = new System.Drawing.Size(155, 21);
            this.cmbMA5_CCEF_01.TabIndex = 7;
            this.cmbMA5_CCEF_01.SelectedIndexChanged += new System.EventHandler(this.cmbMA5_CCEF_01_SelectedIndexChanged);
            // 
            // lbl_MA5_DEV_01
            // 
            this.lbl_MA5_DEV_01.AutoSize = true;
            this.lbl_MA5_DEV_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_DEV_01.Location = new System.Drawing.Point(12, 63);
            this.lbl_MA5_DEV_01.Name = "lbl_MA5_DEV_01";
            this.lbl_MA5_DEV_01.Size = new System.Drawing.Size(88, 13);
            this.lbl_MA5_DEV_01.TabIndex = 2;
            this.lbl_MA5_DEV_01.Text = "Stündlich melden";
            // 
            // grpHead
            // 
            this.grpHead.Controls.Add(this.cmdClose);
            this.grpHead.Controls.Add(this.cmdDiscard);
            this.grpHead.Controls.Add(this.lblChanges);
            this.grpHead.Location = new System.Drawing.Point(12, 20);
            this.grpHead.Name = "grpHead";
            this.grpHead.Size = new System.Drawing.Size(436, 35);
            this.grpHead.TabIndex = 19;
            this.grpHead.TabStop = false;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(345, 8);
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
            this.lblChanges.Location = new System.Drawing.Point(179, 13);
            this.lblChanges.Name = "lblChanges";
            this.lblChanges.Size = new System.Drawing.Size(80, 13);
            this.lblChanges.TabIndex = 15;
            this.lblChanges.Text = "Änderungen: 0 ";
            // 
            // frmDivers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 309);
            this.Controls.Add(this.grpHead);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmDivers";
            this.Text = "Diverses";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDivers_FormClosing);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.grpHead.ResumeLayout(false);
            this.grpHead.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chkMA5_CCS_01;
        private System.Windows.Forms.Label lbl_MA5_CCS_01;
        private System.Windows.Forms.CheckBox chkMA5_DEV_01;
        private System.Windows.Forms.ComboBox cmbMA5_FTLB_04;
        private System.Windows.Forms.Label lbl_MA5_FTLB_04;
        private System.Windows.Forms.Label lbl_chkMA5_KEY;
        private System.Windows.Forms.CheckBox chkMA5_KEY_07;
        private System.Windows.Forms.CheckBox chkMA5_KEY_06;
        private System.Windows.Forms.CheckBox chkMA5_KEY_05;
        private System.Windows.Forms.CheckBox chkMA5_KEY_04;
        private System.Windows.Forms.CheckBox chkMA5_KEY_03;
        private System.Windows.Forms.CheckBox chkMA5_KEY_02;
        private System.Windows.Forms.CheckBox chkMA5_KEY_01;
        private System.Windows.Forms.Label lbl_MA5_FTLB_03;
        private System.Windows.Forms.CheckBox chkMA5_FTLB_02;
        private System.Windows.Forms.Label lbl_MA5_FTLB_02;
        private System.Windows.Forms.CheckBox chkMA5_FTLB_03;
        private System.Windows.Forms.Label lbl_MA5_FTLB_01;
        private System.Windows.Forms.MaskedTextBox txtMA5_FTLB_01;
        private System.Windows.Forms.Label lbl_MA5_CLID_01;
        private System.Windows.Forms.ComboBox cmbMA5_CLID_01;
        private System.Windows.Forms.Label lbl_MA5_CCEF_01;
        private System.Windows.Forms.ComboBox cmbMA5_CCEF_01;
        private System.Windows.Forms.Label lbl_MA5_DEV_01;
        private System.Windows.Forms.GroupBox grpHead;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdDiscard;
        private System.Windows.Forms.Label lblChanges;
        private System.Windows.Forms.ComboBox cmbMA5_GW100_01;
        private System.Windows.Forms.Label lblMA5_GW100_01;
        private System.Windows.Forms.Label lblMA5_GW100_02;
        private System.Windows.Forms.ComboBox cmbMA5_GW100_02;
    }
}
