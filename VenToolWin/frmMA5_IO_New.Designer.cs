using System.Windows.Forms;

namespace VenToolWin
{
  public partial class frmMA5_IO_New
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMA5_IO_New));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lbl_C1_MA5_IO_8 = new System.Windows.Forms.Label();
			this.cmb_C1_MA5_IO_8 = new System.Windows.Forms.ComboBox();
			this.lbl_C1_MA5_IO_7 = new System.Windows.Forms.Label();
			this.cmb_C1_MA5_IO_7 = new System.Windows.Forms.ComboBox();
			this.lbl_C1_MA5_IO_6 = new System.Windows.Forms.Label();
			this.cmb_C1_MA5_IO_6 = new System.Windows.Forms.ComboBox();
			this.lbl_C1_MA5_IO_5 = new System.Windows.Forms.Label();
			this.cmb_C1_MA5_IO_5 = new System.Windows.Forms.ComboBox();
			this.lbl_C1_MA5_IO_4 = new System.Windows.Forms.Label();
			this.cmb_C1_MA5_IO_4 = new System.Windows.Forms.ComboBox();
			this.lbl_C1_MA5_IO_3 = new System.Windows.Forms.Label();
			this.cmb_C1_MA5_IO_3 = new System.Windows.Forms.ComboBox();
			this.lbl_C1_MA5_IO_2 = new System.Windows.Forms.Label();
			this.cmb_C1_MA5_IO_2 = new System.Windows.Forms.ComboBox();
			this.lbl_C1_MA5_IO_1 = new System.Windows.Forms.Label();
			this.cmb_C1_MA5_IO_1 = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cmbTemplates = new System.Windows.Forms.ComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.grpHead = new System.Windows.Forms.GroupBox();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdDiscard = new System.Windows.Forms.Button();
			this.lblChanges = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lbl_C2_MA5_IO_8 = new System.Windows.Forms.Label();
			this.cmb_C2_MA5_IO_8 = new System.Windows.Forms.ComboBox();
			this.lbl_C2_MA5_IO_7 = new System.Windows.Forms.Label();
			this.cmb_C2_MA5_IO_7 = new System.Windows.Forms.ComboBox();
			this.lbl_C2_MA5_IO_6 = new System.Windows.Forms.Label();
			this.cmb_C2_MA5_IO_6 = new System.Windows.Forms.ComboBox();
			this.lbl_C2_MA5_IO_5 = new System.Windows.Forms.Label();
			this.cmb_C2_MA5_IO_5 = new System.Windows.Forms.ComboBox();
			this.lbl_C2_MA5_IO_4 = new System.Windows.Forms.Label();
			this.cmb_C2_MA5_IO_4 = new System.Windows.Forms.ComboBox();
			this.lbl_C2_MA5_IO_3 = new System.Windows.Forms.Label();
			this.cmb_C2_MA5_IO_3 = new System.Windows.Forms.ComboBox();
			this.lbl_C2_MA5_IO_2 = new System.Windows.Forms.Label();
			this.cmb_C2_MA5_IO_2 = new System.Windows.Forms.ComboBox();
			this.lbl_C2_MA5_IO_1 = new System.Windows.Forms.Label();
			this.cmb_C2_MA5_IO_1 = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lbl_C3_MA5_IO_8 = new System.Windows.Forms.Label();
			this.cmb_C3_MA5_IO_8 = new System.Windows.Forms.ComboBox();
			this.lbl_C3_MA5_IO_7 = new System.Windows.Forms.Label();
			this.cmb_C3_MA5_IO_7 = new System.Windows.Forms.ComboBox();
			this.lbl_C3_MA5_IO_6 = new System.Windows.Forms.Label();
			this.cmb_C3_MA5_IO_6 = new System.Windows.Forms.ComboBox();
			this.lbl_C3_MA5_IO_5 = new System.Windows.Forms.Label();
			this.cmb_C3_MA5_IO_5 = new System.Windows.Forms.ComboBox();
			this.lbl_C3_MA5_IO_4 = new System.Windows.Forms.Label();
			this.cmb_C3_MA5_IO_4 = new System.Windows.Forms.ComboBox();
			this.lbl_C3_MA5_IO_3 = new System.Windows.Forms.Label();
			this.cmb_C3_MA5_IO_3 = new System.Windows.Forms.ComboBox();
			this.lbl_C3_MA5_IO_2 = new System.Windows.Forms.Label();
			this.cmb_C3_MA5_IO_2 = new System.Windows.Forms.ComboBox();
			this.lbl_C3_MA5_IO_1 = new System.Windows.Forms.Label();
			this.cmb_C3_MA5_IO_1 = new System.Windows.Forms.ComboBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.lbl_C4_MA5_IO_8 = new System.Windows.Forms.Label();
			this.cmb_C4_MA5_IO_8 = new System.Windows.Forms.ComboBox();
			this.lbl_C4_MA5_IO_7 = new System.Windows.Forms.Label();
			this.cmb_C4_MA5_IO_7 = new System.Windows.Forms.ComboBox();
			this.lbl_C4_MA5_IO_6 = new System.Windows.Forms.Label();
			this.cmb_C4_MA5_IO_6 = new System.Windows.Forms.ComboBox();
			this.lbl_C4_MA5_IO_5 = new System.Windows.Forms.Label();
			this.cmb_C4_MA5_IO_5 = new System.Windows.Forms.ComboBox();
			this.lbl_C4_MA5_IO_4 = new System.Windows.Forms.Label();
			this.cmb_C4_MA5_IO_4 = new System.Windows.Forms.ComboBox();
			this.lbl_C4_MA5_IO_3 = new System.Windows.Forms.Label();
			this.cmb_C4_MA5_IO_3 = new System.Windows.Forms.ComboBox();
			this.lbl_C4_MA5_IO_2 = new System.Windows.Forms.Label();
			this.cmb_C4_MA5_IO_2 = new System.Windows.Forms.ComboBox();
			this.lbl_C4_MA5_IO_1 = new System.Windows.Forms.Label();
			this.cmb_C4_MA5_IO_1 = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.lbl_C5_MA5_IO_8 = new System.Windows.Forms.Label();
			this.cmb_C5_MA5_IO_8 = new System.Windows.Forms.ComboBox();
			this.lbl_C5_MA5_IO_7 = new System.Windows.Forms.Label();
			this.cmb_C5_MA5_IO_7 = new System.Windows.Forms.ComboBox();
			this.lbl_C5_MA5_IO_6 = new System.Windows.Forms.Label();
			this.cmb_C5_MA5_IO_6 = new System.Windows.Forms.ComboBox();
			this.lbl_C5_MA5_IO_5 = new System.Windows.Forms.Label();
			this.cmb_C5_MA5_IO_5 = new System.Windows.Forms.ComboBox();
			this.lbl_C5_MA5_IO_4 = new System.Windows.Forms.Label();
			this.cmb_C5_MA5_IO_4 = new System.Windows.Forms.ComboBox();
			this.lbl_C5_MA5_IO_3 = new System.Windows.Forms.Label();
			this.cmb_C5_MA5_IO_3 = new System.Windows.Forms.ComboBox();
			this.lbl_C5_MA5_IO_2 = new System.Windows.Forms.Label();
			this.cmb_C5_MA5_IO_2 = new System.Windows.Forms.ComboBox();
			this.lbl_C5_MA5_IO_1 = new System.Windows.Forms.Label();
			this.cmb_C5_MA5_IO_1 = new System.Windows.Forms.ComboBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.lbl_C6_MA5_IO_8 = new System.Windows.Forms.Label();
			this.cmb_C6_MA5_IO_8 = new System.Windows.Forms.ComboBox();
			this.lbl_C6_MA5_IO_7 = new System.Windows.Forms.Label();
			this.cmb_C6_MA5_IO_7 = new System.Windows.Forms.ComboBox();
			this.lbl_C6_MA5_IO_6 = new System.Windows.Forms.Label();
			this.cmb_C6_MA5_IO_6 = new System.Windows.Forms.ComboBox();
			this.lbl_C6_MA5_IO_5 = new System.Windows.Forms.Label();
			this.cmb_C6_MA5_IO_5 = new System.Windows.Forms.ComboBox();
			this.lbl_C6_MA5_IO_4 = new System.Windows.Forms.Label();
			this.cmb_C6_MA5_IO_4 = new System.Windows.Forms.ComboBox();
			this.lbl_C6_MA5_IO_3 = new System.Windows.Forms.Label();
			this.cmb_C6_MA5_IO_3 = new System.Windows.Forms.ComboBox();
			this.lbl_C6_MA5_IO_2 = new System.Windows.Forms.Label();
			this.cmb_C6_MA5_IO_2 = new System.Windows.Forms.ComboBox();
			this.lbl_C6_MA5_IO_1 = new System.Windows.Forms.Label();
			this.cmb_C6_MA5_IO_1 = new System.Windows.Forms.ComboBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.lbl_C7_MA5_IO_8 = new System.Windows.Forms.Label();
			this.cmb_C7_MA5_IO_8 = new System.Windows.Forms.ComboBox();
			this.lbl_C7_MA5_IO_7 = new System.Windows.Forms.Label();
			this.cmb_C7_MA5_IO_7 = new System.Windows.Forms.ComboBox();
			this.lbl_C7_MA5_IO_6 = new System.Windows.Forms.Label();
			this.cmb_C7_MA5_IO_6 = new System.Windows.Forms.ComboBox();
			this.lbl_C7_MA5_IO_5 = new System.Windows.Forms.Label();
			this.cmb_C7_MA5_IO_5 = new System.Windows.Forms.ComboBox();
			this.lbl_C7_MA5_IO_4 = new System.Windows.Forms.Label();
			this.cmb_C7_MA5_IO_4 = new System.Windows.Forms.ComboBox();
			this.lbl_C7_MA5_IO_3 = new System.Windows.Forms.Label();
			this.cmb_C7_MA5_IO_3 = new System.Windows.Forms.ComboBox();
			this.lbl_C7_MA5_IO_2 = new System.Windows.Forms.Label();
			this.cmb_C7_MA5_IO_2 = new System.Windows.Forms.ComboBox();
			this.lbl_C7_MA5_IO_1 = new System.Windows.Forms.Label();
			this.cmb_C7_MA5_IO_1 = new System.Windows.Forms.ComboBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.lbl_C8_MA5_IO_8 = new System.Windows.Forms.Label();
			this.cmb_C8_MA5_IO_8 = new System.Windows.Forms.ComboBox();
			this.lbl_C8_MA5_IO_7 = new System.Windows.Forms.Label();
			this.cmb_C8_MA5_IO_7 = new System.Windows.Forms.ComboBox();
			this.lbl_C8_MA5_IO_6 = new System.Windows.Forms.Label();
			this.cmb_C8_MA5_IO_6 = new System.Windows.Forms.ComboBox();
			this.lbl_C8_MA5_IO_5 = new System.Windows.Forms.Label();
			this.cmb_C8_MA5_IO_5 = new System.Windows.Forms.ComboBox();
			this.lbl_C8_MA5_IO_4 = new System.Windows.Forms.Label();
			this.cmb_C8_MA5_IO_4 = new System.Windows.Forms.ComboBox();
			this.lbl_C8_MA5_IO_3 = new System.Windows.Forms.Label();
			this.cmb_C8_MA5_IO_3 = new System.Windows.Forms.ComboBox();
			this.lbl_C8_MA5_IO_2 = new System.Windows.Forms.Label();
			this.cmb_C8_MA5_IO_2 = new System.Windows.Forms.ComboBox();
			this.lbl_C8_MA5_IO_1 = new System.Windows.Forms.Label();
			this.cmb_C8_MA5_IO_1 = new System.Windows.Forms.ComboBox();
			this.cmdSaveConfig = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.grpHead.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lbl_C1_MA5_IO_8);
			this.groupBox1.Controls.Add(this.cmb_C1_MA5_IO_8);
			this.groupBox1.Controls.Add(this.lbl_C1_MA5_IO_7);
			this.groupBox1.Controls.Add(this.cmb_C1_MA5_IO_7);
			this.groupBox1.Controls.Add(this.lbl_C1_MA5_IO_6);
			this.groupBox1.Controls.Add(this.cmb_C1_MA5_IO_6);
			this.groupBox1.Controls.Add(this.lbl_C1_MA5_IO_5);
			this.groupBox1.Controls.Add(this.cmb_C1_MA5_IO_5);
			this.groupBox1.Controls.Add(this.lbl_C1_MA5_IO_4);
			this.groupBox1.Controls.Add(this.cmb_C1_MA5_IO_4);
			this.groupBox1.Controls.Add(this.lbl_C1_MA5_IO_3);
			this.groupBox1.Controls.Add(this.cmb_C1_MA5_IO_3);
			this.groupBox1.Controls.Add(this.lbl_C1_MA5_IO_2);
			this.groupBox1.Controls.Add(this.cmb_C1_MA5_IO_2);
			this.groupBox1.Controls.Add(this.lbl_C1_MA5_IO_1);
			this.groupBox1.Controls.Add(this.cmb_C1_MA5_IO_1);
			this.groupBox1.Location = new System.Drawing.Point(12, 76);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(990, 59);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "#1";
			// 
			// lbl_C1_MA5_IO_8
			// 
			this.lbl_C1_MA5_IO_8.AutoSize = true;
			this.lbl_C1_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lbl_C1_MA5_IO_8.Location = new System.Drawing.Point(279, 32);
			this.lbl_C1_MA5_IO_8.Name = "lbl_C1_MA5_IO_8";
			this.lbl_C1_MA5_IO_8.Size = new System.Drawing.Size(63, 13);
			this.lbl_C1_MA5_IO_8.TabIndex = 20;
			this.lbl_C1_MA5_IO_8.Text = "Erweiterung";
			this.lbl_C1_MA5_IO_8.Visible = false;
			// 
			// cmb_C1_MA5_IO_8
			// 
			this.cmb_C1_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.cmb_C1_MA5_IO_8.FormattingEnabled = true;
			this.cmb_C1_MA5_IO_8.Location = new System.Drawing.Point(333, 29);
			this.cmb_C1_MA5_IO_8.Name = "cmb_C1_MA5_IO_8";
			this.cmb_C1_MA5_IO_8.Size = new System.Drawing.Size(158, 21);
			this.cmb_C1_MA5_IO_8.TabIndex = 19;
			this.cmb_C1_MA5_IO_8.Visible = false;
			this.cmb_C1_MA5_IO_8.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C1_MA5_IO_7
			// 
			this.lbl_C1_MA5_IO_7.AutoSize = true;
			this.lbl_C1_MA5_IO_7.Location = new System.Drawing.Point(923, 13);
			this.lbl_C1_MA5_IO_7.Name = "lbl_C1_MA5_IO_7";
			this.lbl_C1_MA5_IO_7.Size = new System.Drawing.Size(48, 13);
			this.lbl_C1_MA5_IO_7.TabIndex = 12;
			this.lbl_C1_MA5_IO_7.Text = "Anti Prall";
			// 
			// cmb_C1_MA5_IO_7
			// 
			this.cmb_C1_MA5_IO_7.FormattingEnabled = true;
			this.cmb_C1_MA5_IO_7.Location = new System.Drawing.Point(926, 29);
			this.cmb_C1_MA5_IO_7.Name = "cmb_C1_MA5_IO_7";
			this.cmb_C1_MA5_IO_7.Size = new System.Drawing.Size(56, 21);
			this.cmb_C1_MA5_IO_7.TabIndex = 13;
			this.cmb_C1_MA5_IO_7.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C1_MA5_IO_6
			// 
			this.lbl_C1_MA5_IO_6.AutoSize = true;
			this.lbl_C1_MA5_IO_6.Location = new System.Drawing.Point(682, 13);
			this.lbl_C1_MA5_IO_6.Name = "lbl_C1_MA5_IO_6";
			this.lbl_C1_MA5_IO_6.Size = new System.Drawing.Size(34, 13);
			this.lbl_C1_MA5_IO_6.TabIndex = 10;
			this.lbl_C1_MA5_IO_6.Text = "Mode";
			// 
			// cmb_C1_MA5_IO_6
			// 
			this.cmb_C1_MA5_IO_6.FormattingEnabled = true;
			this.cmb_C1_MA5_IO_6.Location = new System.Drawing.Point(685, 29);
			this.cmb_C1_MA5_IO_6.Name = "cmb_C1_MA5_IO_6";
			this.cmb_C1_MA5_IO_6.Size = new System.Drawing.Size(235, 21);
			this.cmb_C1_MA5_IO_6.TabIndex = 11;
			this.cmb_C1_MA5_IO_6.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C1_MA5_IO_5
			// 
			this.lbl_C1_MA5_IO_5.AutoSize = true;
			this.lbl_C1_MA5_IO_5.Location = new System.Drawing.Point(518, 13);
			this.lbl_C1_MA5_IO_5.Name = "lbl_C1_MA5_IO_5";
			this.lbl_C1_MA5_IO_5.Size = new System.Drawing.Size(78, 13);
			this.lbl_C1_MA5_IO_5.TabIndex = 8;
			this.lbl_C1_MA5_IO_5.Text = "Melde Aktion 3";
			// 
			// cmb_C1_MA5_IO_5
			// 
			this.cmb_C1_MA5_IO_5.FormattingEnabled = true;
			this.cmb_C1_MA5_IO_5.Location = new System.Drawing.Point(521, 29);
			this.cmb_C1_MA5_IO_5.Name = "cmb_C1_MA5_IO_5";
			this.cmb_C1_MA5_IO_5.Size = new System.Drawing.Size(158, 21);
			this.cmb_C1_MA5_IO_5.TabIndex = 9;
			this.cmb_C1_MA5_IO_5.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C1_MA5_IO_4
			// 
			this.lbl_C1_MA5_IO_4.AutoSize = true;
			this.lbl_C1_MA5_IO_4.Location = new System.Drawing.Point(355, 13);
			this.lbl_C1_MA5_IO_4.Name = "lbl_C1_MA5_IO_4";
			this.lbl_C1_MA5_IO_4.Size = new System.Drawing.Size(78, 13);
			this.lbl_C1_MA5_IO_4.TabIndex = 6;
			this.lbl_C1_MA5_IO_4.Text = "Melde Aktion 2";
			// 
			// cmb_C1_MA5_IO_4
			// 
			this.cmb_C1_MA5_IO_4.FormattingEnabled = true;
			this.cmb_C1_MA5_IO_4.Location = new System.Drawing.Point(358, 29);
			this.cmb_C1_MA5_IO_4.Name = "cmb_C1_MA5_IO_4";
			this.cmb_C1_MA5_IO_4.Size = new System.Drawing.Size(158, 21);
			this.cmb_C1_MA5_IO_4.TabIndex = 7;
			this.cmb_C1_MA5_IO_4.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C1_MA5_IO_3
			// 
			this.lbl_C1_MA5_IO_3.AutoSize = true;
			this.lbl_C1_MA5_IO_3.Location = new System.Drawing.Point(191, 13);
			this.lbl_C1_MA5_IO_3.Name = "lbl_C1_MA5_IO_3";
			this.lbl_C1_MA5_IO_3.Size = new System.Drawing.Size(78, 13);
			this.lbl_C1_MA5_IO_3.TabIndex = 4;
			this.lbl_C1_MA5_IO_3.Text = "Melde Aktion 1";
			// 
			// cmb_C1_MA5_IO_3
			// 
			this.cmb_C1_MA5_IO_3.FormattingEnabled = true;
			this.cmb_C1_MA5_IO_3.Location = new System.Drawing.Point(194, 29);
			this.cmb_C1_MA5_IO_3.Name = "cmb_C1_MA5_IO_3";
			this.cmb_C1_MA5_IO_3.Size = new System.Drawing.Size(158, 21);
			this.cmb_C1_MA5_IO_3.TabIndex = 5;
			this.cmb_C1_MA5_IO_3.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C1_MA5_IO_2
			// 
			this.lbl_C1_MA5_IO_2.AutoSize = true;
			this.lbl_C1_MA5_IO_2.Location = new System.Drawing.Point(83, 13);
			this.lbl_C1_MA5_IO_2.Name = "lbl_C1_MA5_IO_2";
			this.lbl_C1_MA5_IO_2.Size = new System.Drawing.Size(48, 13);
			this.lbl_C1_MA5_IO_2.TabIndex = 2;
			this.lbl_C1_MA5_IO_2.Text = "Funktion";
			// 
			// cmb_C1_MA5_IO_2
			// 
			this.cmb_C1_MA5_IO_2.FormattingEnabled = true;
			this.cmb_C1_MA5_IO_2.Location = new System.Drawing.Point(86, 29);
			this.cmb_C1_MA5_IO_2.Name = "cmb_C1_MA5_IO_2";
			this.cmb_C1_MA5_IO_2.Size = new System.Drawing.Size(101, 21);
			this.cmb_C1_MA5_IO_2.TabIndex = 3;
			this.cmb_C1_MA5_IO_2.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C1_MA5_IO_1
			// 
			this.lbl_C1_MA5_IO_1.AutoSize = true;
			this.lbl_C1_MA5_IO_1.Location = new System.Drawing.Point(6, 13);
			this.lbl_C1_MA5_IO_1.Name = "lbl_C1_MA5_IO_1";
			this.lbl_C1_MA5_IO_1.Size = new System.Drawing.Size(68, 13);
			this.lbl_C1_MA5_IO_1.TabIndex = 0;
			this.lbl_C1_MA5_IO_1.Text = "Input/Output";
			// 
			// cmb_C1_MA5_IO_1
			// 
			this.cmb_C1_MA5_IO_1.FormattingEnabled = true;
			this.cmb_C1_MA5_IO_1.Location = new System.Drawing.Point(9, 29);
			this.cmb_C1_MA5_IO_1.Name = "cmb_C1_MA5_IO_1";
			this.cmb_C1_MA5_IO_1.Size = new System.Drawing.Size(41, 21);
			this.cmb_C1_MA5_IO_1.TabIndex = 1;
			this.cmb_C1_MA5_IO_1.SelectedIndexChanged += new System.EventHandler(this.cmb_C1_MA5_IO_1_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(9, 38);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(168, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Bitte wählen sie ein Template aus:";
			// 
			// cmbTemplates
			// 
			this.cmbTemplates.FormattingEnabled = true;
			this.cmbTemplates.Location = new System.Drawing.Point(12, 54);
			this.cmbTemplates.Name = "cmbTemplates";
			this.cmbTemplates.Size = new System.Drawing.Size(447, 21);
			this.cmbTemplates.TabIndex = 1;
			this.cmbTemplates.SelectedIndexChanged += new System.EventHandler(this.cmbTemplates_SelectedIndexChanged);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
			this.menuStrip1.TabIndex = 7;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// grpHead
			// 
			this.grpHead.Controls.Add(this.cmdClose);
			this.grpHead.Controls.Add(this.cmdDiscard);
			this.grpHead.Controls.Add(this.lblChanges);
			this.grpHead.Location = new System.Drawing.Point(12, 0);
			this.grpHead.Name = "grpHead";
			this.grpHead.Size = new System.Drawing.Size(990, 35);
			this.grpHead.TabIndex = 17;
			this.grpHead.TabStop = false;
			// 
			// cmdClose
			// 
			this.cmdClose.Location = new System.Drawing.Point(897, 8);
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
			this.lblChanges.Location = new System.Drawing.Point(426, 13);
			this.lblChanges.Name = "lblChanges";
			this.lblChanges.Size = new System.Drawing.Size(80, 13);
			this.lblChanges.TabIndex = 15;
			this.lblChanges.Text = "Änderungen: 0 ";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lbl_C2_MA5_IO_8);
			this.groupBox2.Controls.Add(this.cmb_C2_MA5_IO_8);
			this.groupBox2.Controls.Add(this.lbl_C2_MA5_IO_7);
			this.groupBox2.Controls.Add(this.cmb_C2_MA5_IO_7);
			this.groupBox2.Controls.Add(this.lbl_C2_MA5_IO_6);
			this.groupBox2.Controls.Add(this.cmb_C2_MA5_IO_6);
			this.groupBox2.Controls.Add(this.lbl_C2_MA5_IO_5);
			this.groupBox2.Controls.Add(this.cmb_C2_MA5_IO_5);
			this.groupBox2.Controls.Add(this.lbl_C2_MA5_IO_4);
			this.groupBox2.Controls.Add(this.cmb_C2_MA5_IO_4);
			this.groupBox2.Controls.Add(this.lbl_C2_MA5_IO_3);
			this.groupBox2.Controls.Add(this.cmb_C2_MA5_IO_3);
			this.groupBox2.Controls.Add(this.lbl_C2_MA5_IO_2);
			this.groupBox2.Controls.Add(this.cmb_C2_MA5_IO_2);
			this.groupBox2.Controls.Add(this.lbl_C2_MA5_IO_1);
			this.groupBox2.Controls.Add(this.cmb_C2_MA5_IO_1);
			this.groupBox2.Location = new System.Drawing.Point(12, 141);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(990, 59);
			this.groupBox2.TabIndex = 18;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "#2";
			// 
			// lbl_C2_MA5_IO_8
			// 
			this.lbl_C2_MA5_IO_8.AutoSize = true;
			this.lbl_C2_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lbl_C2_MA5_IO_8.Location = new System.Drawing.Point(279, 32);
			this.lbl_C2_MA5_IO_8.Name = "lbl_C2_MA5_IO_8";
			this.lbl_C2_MA5_IO_8.Size = new System.Drawing.Size(63, 13);
			this.lbl_C2_MA5_IO_8.TabIndex = 20;
			this.lbl_C2_MA5_IO_8.Text = "Erweiterung";
			this.lbl_C2_MA5_IO_8.Visible = false;
			// 
			// cmb_C2_MA5_IO_8
			// 
			this.cmb_C2_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.cmb_C2_MA5_IO_8.FormattingEnabled = true;
			this.cmb_C2_MA5_IO_8.Location = new System.Drawing.Point(333, 29);
			this.cmb_C2_MA5_IO_8.Name = "cmb_C2_MA5_IO_8";
			this.cmb_C2_MA5_IO_8.Size = new System.Drawing.Size(158, 21);
			this.cmb_C2_MA5_IO_8.TabIndex = 19;
			this.cmb_C2_MA5_IO_8.Visible = false;
			this.cmb_C2_MA5_IO_8.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C2_MA5_IO_7
			// 
			this.lbl_C2_MA5_IO_7.AutoSize = true;
			this.lbl_C2_MA5_IO_7.Location = new System.Drawing.Point(923, 13);
			this.lbl_C2_MA5_IO_7.Name = "lbl_C2_MA5_IO_7";
			this.lbl_C2_MA5_IO_7.Size = new System.Drawing.Size(48, 13);
			this.lbl_C2_MA5_IO_7.TabIndex = 12;
			this.lbl_C2_MA5_IO_7.Text = "Anti Prall";
			// 
			// cmb_C2_MA5_IO_7
			// 
			this.cmb_C2_MA5_IO_7.FormattingEnabled = true;
			this.cmb_C2_MA5_IO_7.Location = new System.Drawing.Point(926, 29);
			this.cmb_C2_MA5_IO_7.Name = "cmb_C2_MA5_IO_7";
			this.cmb_C2_MA5_IO_7.Size = new System.Drawing.Size(56, 21);
			this.cmb_C2_MA5_IO_7.TabIndex = 13;
			this.cmb_C2_MA5_IO_7.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C2_MA5_IO_6
			// 
			this.lbl_C2_MA5_IO_6.AutoSize = true;
			this.lbl_C2_MA5_IO_6.Location = new System.Drawing.Point(682, 13);
			this.lbl_C2_MA5_IO_6.Name = "lbl_C2_MA5_IO_6";
			this.lbl_C2_MA5_IO_6.Size = new System.Drawing.Size(34, 13);
			this.lbl_C2_MA5_IO_6.TabIndex = 10;
			this.lbl_C2_MA5_IO_6.Text = "Mode";
			// 
			// cmb_C2_MA5_IO_6
			// 
			this.cmb_C2_MA5_IO_6.FormattingEnabled = true;
			this.cmb_C2_MA5_IO_6.Location = new System.Drawing.Point(685, 29);
			this.cmb_C2_MA5_IO_6.Name = "cmb_C2_MA5_IO_6";
			this.cmb_C2_MA5_IO_6.Size = new System.Drawing.Size(235, 21);
			this.cmb_C2_MA5_IO_6.TabIndex = 11;
			this.cmb_C2_MA5_IO_6.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C2_MA5_IO_5
			// 
			this.lbl_C2_MA5_IO_5.AutoSize = true;
			this.lbl_C2_MA5_IO_5.Location = new System.Drawing.Point(518, 13);
			this.lbl_C2_MA5_IO_5.Name = "lbl_C2_MA5_IO_5";
			this.lbl_C2_MA5_IO_5.Size = new System.Drawing.Size(78, 13);
			this.lbl_C2_MA5_IO_5.TabIndex = 8;
			this.lbl_C2_MA5_IO_5.Text = "Melde Aktion 3";
			// 
			// cmb_C2_MA5_IO_5
			// 
			this.cmb_C2_MA5_IO_5.FormattingEnabled = true;
			this.cmb_C2_MA5_IO_5.Location = new System.Drawing.Point(521, 29);
			this.cmb_C2_MA5_IO_5.Name = "cmb_C2_MA5_IO_5";
			this.cmb_C2_MA5_IO_5.Size = new System.Drawing.Size(158, 21);
			this.cmb_C2_MA5_IO_5.TabIndex = 9;
			this.cmb_C2_MA5_IO_5.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C2_MA5_IO_4
			// 
			this.lbl_C2_MA5_IO_4.AutoSize = true;
			this.lbl_C2_MA5_IO_4.Location = new System.Drawing.Point(355, 13);
			this.lbl_C2_MA5_IO_4.Name = "lbl_C2_MA5_IO_4";
			this.lbl_C2_MA5_IO_4.Size = new System.Drawing.Size(78, 13);
			this.lbl_C2_MA5_IO_4.TabIndex = 6;
			this.lbl_C2_MA5_IO_4.Text = "Melde Aktion 2";
			// 
			// cmb_C2_MA5_IO_4
			// 
			this.cmb_C2_MA5_IO_4.FormattingEnabled = true;
			this.cmb_C2_MA5_IO_4.Location = new System.Drawing.Point(358, 29);
			this.cmb_C2_MA5_IO_4.Name = "cmb_C2_MA5_IO_4";
			this.cmb_C2_MA5_IO_4.Size = new System.Drawing.Size(158, 21);
			this.cmb_C2_MA5_IO_4.TabIndex = 7;
			this.cmb_C2_MA5_IO_4.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C2_MA5_IO_3
			// 
			this.lbl_C2_MA5_IO_3.AutoSize = true;
			this.lbl_C2_MA5_IO_3.Location = new System.Drawing.Point(191, 13);
			this.lbl_C2_MA5_IO_3.Name = "lbl_C2_MA5_IO_3";
			this.lbl_C2_MA5_IO_3.Size = new System.Drawing.Size(78, 13);
			this.lbl_C2_MA5_IO_3.TabIndex = 4;
			this.lbl_C2_MA5_IO_3.Text = "Melde Aktion 1";
			// 
			// cmb_C2_MA5_IO_3
			// 
			this.cmb_C2_MA5_IO_3.FormattingEnabled = true;
			this.cmb_C2_MA5_IO_3.Location = new System.Drawing.Point(194, 29);
			this.cmb_C2_MA5_IO_3.Name = "cmb_C2_MA5_IO_3";
			this.cmb_C2_MA5_IO_3.Size = new System.Drawing.Size(158, 21);
			this.cmb_C2_MA5_IO_3.TabIndex = 5;
			this.cmb_C2_MA5_IO_3.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C2_MA5_IO_2
			// 
			this.lbl_C2_MA5_IO_2.AutoSize = true;
			this.lbl_C2_MA5_IO_2.Location = new System.Drawing.Point(83, 13);
			this.lbl_C2_MA5_IO_2.Name = "lbl_C2_MA5_IO_2";
			this.lbl_C2_MA5_IO_2.Size = new System.Drawing.Size(48, 13);
			this.lbl_C2_MA5_IO_2.TabIndex = 2;
			this.lbl_C2_MA5_IO_2.Text = "Funktion";
			// 
			// cmb_C2_MA5_IO_2
			// 
			this.cmb_C2_MA5_IO_2.FormattingEnabled = true;
			this.cmb_C2_MA5_IO_2.Location = new System.Drawing.Point(86, 29);
			this.cmb_C2_MA5_IO_2.Name = "cmb_C2_MA5_IO_2";
			this.cmb_C2_MA5_IO_2.Size = new System.Drawing.Size(101, 21);
			this.cmb_C2_MA5_IO_2.TabIndex = 3;
			this.cmb_C2_MA5_IO_2.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C2_MA5_IO_1
			// 
			this.lbl_C2_MA5_IO_1.AutoSize = true;
			this.lbl_C2_MA5_IO_1.Location = new System.Drawing.Point(6, 13);
			this.lbl_C2_MA5_IO_1.Name = "lbl_C2_MA5_IO_1";
			this.lbl_C2_MA5_IO_1.Size = new System.Drawing.Size(68, 13);
			this.lbl_C2_MA5_IO_1.TabIndex = 0;
			this.lbl_C2_MA5_IO_1.Text = "Input/Output";
			// 
			// cmb_C2_MA5_IO_1
			// 
			this.cmb_C2_MA5_IO_1.FormattingEnabled = true;
			this.cmb_C2_MA5_IO_1.Location = new System.Drawing.Point(9, 29);
			this.cmb_C2_MA5_IO_1.Name = "cmb_C2_MA5_IO_1";
			this.cmb_C2_MA5_IO_1.Size = new System.Drawing.Size(41, 21);
			this.cmb_C2_MA5_IO_1.TabIndex = 1;
			this.cmb_C2_MA5_IO_1.SelectedIndexChanged += new System.EventHandler(this.cmb_C2_MA5_IO_1_SelectedIndexChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.lbl_C3_MA5_IO_8);
			this.groupBox3.Controls.Add(this.cmb_C3_MA5_IO_8);
			this.groupBox3.Controls.Add(this.lbl_C3_MA5_IO_7);
			this.groupBox3.Controls.Add(this.cmb_C3_MA5_IO_7);
			this.groupBox3.Controls.Add(this.lbl_C3_MA5_IO_6);
			this.groupBox3.Controls.Add(this.cmb_C3_MA5_IO_6);
			this.groupBox3.Controls.Add(this.lbl_C3_MA5_IO_5);
			this.groupBox3.Controls.Add(this.cmb_C3_MA5_IO_5);
			this.groupBox3.Controls.Add(this.lbl_C3_MA5_IO_4);
			this.groupBox3.Controls.Add(this.cmb_C3_MA5_IO_4);
			this.groupBox3.Controls.Add(this.lbl_C3_MA5_IO_3);
			this.groupBox3.Controls.Add(this.cmb_C3_MA5_IO_3);
			this.groupBox3.Controls.Add(this.lbl_C3_MA5_IO_2);
			this.groupBox3.Controls.Add(this.cmb_C3_MA5_IO_2);
			this.groupBox3.Controls.Add(this.lbl_C3_MA5_IO_1);
			this.groupBox3.Controls.Add(this.cmb_C3_MA5_IO_1);
			this.groupBox3.Location = new System.Drawing.Point(12, 206);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(990, 59);
			this.groupBox3.TabIndex = 19;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "#3";
			// 
			// lbl_C3_MA5_IO_8
			// 
			this.lbl_C3_MA5_IO_8.AutoSize = true;
			this.lbl_C3_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lbl_C3_MA5_IO_8.Location = new System.Drawing.Point(279, 32);
			this.lbl_C3_MA5_IO_8.Name = "lbl_C3_MA5_IO_8";
			this.lbl_C3_MA5_IO_8.Size = new System.Drawing.Size(63, 13);
			this.lbl_C3_MA5_IO_8.TabIndex = 20;
			this.lbl_C3_MA5_IO_8.Text = "Erweiterung";
			this.lbl_C3_MA5_IO_8.Visible = false;
			// 
			// cmb_C3_MA5_IO_8
			// 
			this.cmb_C3_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.cmb_C3_MA5_IO_8.FormattingEnabled = true;
			this.cmb_C3_MA5_IO_8.Location = new System.Drawing.Point(333, 29);
			this.cmb_C3_MA5_IO_8.Name = "cmb_C3_MA5_IO_8";
			this.cmb_C3_MA5_IO_8.Size = new System.Drawing.Size(158, 21);
			this.cmb_C3_MA5_IO_8.TabIndex = 19;
			this.cmb_C3_MA5_IO_8.Visible = false;
			this.cmb_C3_MA5_IO_8.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C3_MA5_IO_7
			// 
			this.lbl_C3_MA5_IO_7.AutoSize = true;
			this.lbl_C3_MA5_IO_7.Location = new System.Drawing.Point(923, 13);
			this.lbl_C3_MA5_IO_7.Name = "lbl_C3_MA5_IO_7";
			this.lbl_C3_MA5_IO_7.Size = new System.Drawing.Size(48, 13);
			this.lbl_C3_MA5_IO_7.TabIndex = 12;
			this.lbl_C3_MA5_IO_7.Text = "Anti Prall";
			// 
			// cmb_C3_MA5_IO_7
			// 
			this.cmb_C3_MA5_IO_7.FormattingEnabled = true;
			this.cmb_C3_MA5_IO_7.Location = new System.Drawing.Point(926, 29);
			this.cmb_C3_MA5_IO_7.Name = "cmb_C3_MA5_IO_7";
			this.cmb_C3_MA5_IO_7.Size = new System.Drawing.Size(56, 21);
			this.cmb_C3_MA5_IO_7.TabIndex = 13;
			this.cmb_C3_MA5_IO_7.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C3_MA5_IO_6
			// 
			this.lbl_C3_MA5_IO_6.AutoSize = true;
			this.lbl_C3_MA5_IO_6.Location = new System.Drawing.Point(682, 13);
			this.lbl_C3_MA5_IO_6.Name = "lbl_C3_MA5_IO_6";
			this.lbl_C3_MA5_IO_6.Size = new System.Drawing.Size(34, 13);
			this.lbl_C3_MA5_IO_6.TabIndex = 10;
			this.lbl_C3_MA5_IO_6.Text = "Mode";
			// 
			// cmb_C3_MA5_IO_6
			// 
			this.cmb_C3_MA5_IO_6.FormattingEnabled = true;
			this.cmb_C3_MA5_IO_6.Location = new System.Drawing.Point(685, 29);
			this.cmb_C3_MA5_IO_6.Name = "cmb_C3_MA5_IO_6";
			this.cmb_C3_MA5_IO_6.Size = new System.Drawing.Size(235, 21);
			this.cmb_C3_MA5_IO_6.TabIndex = 11;
			this.cmb_C3_MA5_IO_6.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C3_MA5_IO_5
			// 
			this.lbl_C3_MA5_IO_5.AutoSize = true;
			this.lbl_C3_MA5_IO_5.Location = new System.Drawing.Point(518, 13);
			this.lbl_C3_MA5_IO_5.Name = "lbl_C3_MA5_IO_5";
			this.lbl_C3_MA5_IO_5.Size = new System.Drawing.Size(78, 13);
			this.lbl_C3_MA5_IO_5.TabIndex = 8;
			this.lbl_C3_MA5_IO_5.Text = "Melde Aktion 3";
			// 
			// cmb_C3_MA5_IO_5
			// 
			this.cmb_C3_MA5_IO_5.FormattingEnabled = true;
			this.cmb_C3_MA5_IO_5.Location = new System.Drawing.Point(521, 29);
			this.cmb_C3_MA5_IO_5.Name = "cmb_C3_MA5_IO_5";
			this.cmb_C3_MA5_IO_5.Size = new System.Drawing.Size(158, 21);
			this.cmb_C3_MA5_IO_5.TabIndex = 9;
			this.cmb_C3_MA5_IO_5.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C3_MA5_IO_4
			// 
			this.lbl_C3_MA5_IO_4.AutoSize = true;
			this.lbl_C3_MA5_IO_4.Location = new System.Drawing.Point(355, 13);
			this.lbl_C3_MA5_IO_4.Name = "lbl_C3_MA5_IO_4";
			this.lbl_C3_MA5_IO_4.Size = new System.Drawing.Size(78, 13);
			this.lbl_C3_MA5_IO_4.TabIndex = 6;
			this.lbl_C3_MA5_IO_4.Text = "Melde Aktion 2";
			// 
			// cmb_C3_MA5_IO_4
			// 
			this.cmb_C3_MA5_IO_4.FormattingEnabled = true;
			this.cmb_C3_MA5_IO_4.Location = new System.Drawing.Point(358, 29);
			this.cmb_C3_MA5_IO_4.Name = "cmb_C3_MA5_IO_4";
			this.cmb_C3_MA5_IO_4.Size = new System.Drawing.Size(158, 21);
			this.cmb_C3_MA5_IO_4.TabIndex = 7;
			this.cmb_C3_MA5_IO_4.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C3_MA5_IO_3
			// 
			this.lbl_C3_MA5_IO_3.AutoSize = true;
			this.lbl_C3_MA5_IO_3.Location = new System.Drawing.Point(191, 13);
			this.lbl_C3_MA5_IO_3.Name = "lbl_C3_MA5_IO_3";
			this.lbl_C3_MA5_IO_3.Size = new System.Drawing.Size(78, 13);
			this.lbl_C3_MA5_IO_3.TabIndex = 4;
			this.lbl_C3_MA5_IO_3.Text = "Melde Aktion 1";
			// 
			// cmb_C3_MA5_IO_3
			// 
			this.cmb_C3_MA5_IO_3.FormattingEnabled = true;
			this.cmb_C3_MA5_IO_3.Location = new System.Drawing.Point(194, 29);
			this.cmb_C3_MA5_IO_3.Name = "cmb_C3_MA5_IO_3";
			this.cmb_C3_MA5_IO_3.Size = new System.Drawing.Size(158, 21);
			this.cmb_C3_MA5_IO_3.TabIndex = 5;
			this.cmb_C3_MA5_IO_3.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C3_MA5_IO_2
			// 
			this.lbl_C3_MA5_IO_2.AutoSize = true;
			this.lbl_C3_MA5_IO_2.Location = new System.Drawing.Point(83, 13);
			this.lbl_C3_MA5_IO_2.Name = "lbl_C3_MA5_IO_2";
			this.lbl_C3_MA5_IO_2.Size = new System.Drawing.Size(48, 13);
			this.lbl_C3_MA5_IO_2.TabIndex = 2;
			this.lbl_C3_MA5_IO_2.Text = "Funktion";
			// 
			// cmb_C3_MA5_IO_2
			// 
			this.cmb_C3_MA5_IO_2.FormattingEnabled = true;
			this.cmb_C3_MA5_IO_2.Location = new System.Drawing.Point(86, 29);
			this.cmb_C3_MA5_IO_2.Name = "cmb_C3_MA5_IO_2";
			this.cmb_C3_MA5_IO_2.Size = new System.Drawing.Size(101, 21);
			this.cmb_C3_MA5_IO_2.TabIndex = 3;
			this.cmb_C3_MA5_IO_2.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C3_MA5_IO_1
			// 
			this.lbl_C3_MA5_IO_1.AutoSize = true;
			this.lbl_C3_MA5_IO_1.Location = new System.Drawing.Point(6, 13);
			this.lbl_C3_MA5_IO_1.Name = "lbl_C3_MA5_IO_1";
			this.lbl_C3_MA5_IO_1.Size = new System.Drawing.Size(68, 13);
			this.lbl_C3_MA5_IO_1.TabIndex = 0;
			this.lbl_C3_MA5_IO_1.Text = "Input/Output";
			// 
			// cmb_C3_MA5_IO_1
			// 
			this.cmb_C3_MA5_IO_1.FormattingEnabled = true;
			this.cmb_C3_MA5_IO_1.Location = new System.Drawing.Point(9, 29);
			this.cmb_C3_MA5_IO_1.Name = "cmb_C3_MA5_IO_1";
			this.cmb_C3_MA5_IO_1.Size = new System.Drawing.Size(41, 21);
			this.cmb_C3_MA5_IO_1.TabIndex = 1;
			this.cmb_C3_MA5_IO_1.SelectedIndexChanged += new System.EventHandler(this.cmb_C3_MA5_IO_1_SelectedIndexChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.lbl_C4_MA5_IO_8);
			this.groupBox4.Controls.Add(this.cmb_C4_MA5_IO_8);
			this.groupBox4.Controls.Add(this.lbl_C4_MA5_IO_7);
			this.groupBox4.Controls.Add(this.cmb_C4_MA5_IO_7);
			this.groupBox4.Controls.Add(this.lbl_C4_MA5_IO_6);
			this.groupBox4.Controls.Add(this.cmb_C4_MA5_IO_6);
			this.groupBox4.Controls.Add(this.lbl_C4_MA5_IO_5);
			this.groupBox4.Controls.Add(this.cmb_C4_MA5_IO_5);
			this.groupBox4.Controls.Add(this.lbl_C4_MA5_IO_4);
			this.groupBox4.Controls.Add(this.cmb_C4_MA5_IO_4);
			this.groupBox4.Controls.Add(this.lbl_C4_MA5_IO_3);
			this.groupBox4.Controls.Add(this.cmb_C4_MA5_IO_3);
			this.groupBox4.Controls.Add(this.lbl_C4_MA5_IO_2);
			this.groupBox4.Controls.Add(this.cmb_C4_MA5_IO_2);
			this.groupBox4.Controls.Add(this.lbl_C4_MA5_IO_1);
			this.groupBox4.Controls.Add(this.cmb_C4_MA5_IO_1);
			this.groupBox4.Location = new System.Drawing.Point(12, 271);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(990, 59);
			this.groupBox4.TabIndex = 20;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "#4";
			// 
			// lbl_C4_MA5_IO_8
			// 
			this.lbl_C4_MA5_IO_8.AutoSize = true;
			this.lbl_C4_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lbl_C4_MA5_IO_8.Location = new System.Drawing.Point(279, 32);
			this.lbl_C4_MA5_IO_8.Name = "lbl_C4_MA5_IO_8";
			this.lbl_C4_MA5_IO_8.Size = new System.Drawing.Size(63, 13);
			this.lbl_C4_MA5_IO_8.TabIndex = 20;
			this.lbl_C4_MA5_IO_8.Text = "Erweiterung";
			this.lbl_C4_MA5_IO_8.Visible = false;
			// 
			// cmb_C4_MA5_IO_8
			// 
			this.cmb_C4_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.cmb_C4_MA5_IO_8.FormattingEnabled = true;
			this.cmb_C4_MA5_IO_8.Location = new System.Drawing.Point(333, 29);
			this.cmb_C4_MA5_IO_8.Name = "cmb_C4_MA5_IO_8";
			this.cmb_C4_MA5_IO_8.Size = new System.Drawing.Size(158, 21);
			this.cmb_C4_MA5_IO_8.TabIndex = 19;
			this.cmb_C4_MA5_IO_8.Visible = false;
			this.cmb_C4_MA5_IO_8.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C4_MA5_IO_7
			// 
			this.lbl_C4_MA5_IO_7.AutoSize = true;
			this.lbl_C4_MA5_IO_7.Location = new System.Drawing.Point(923, 13);
			this.lbl_C4_MA5_IO_7.Name = "lbl_C4_MA5_IO_7";
			this.lbl_C4_MA5_IO_7.Size = new System.Drawing.Size(48, 13);
			this.lbl_C4_MA5_IO_7.TabIndex = 12;
			this.lbl_C4_MA5_IO_7.Text = "Anti Prall";
			// 
			// cmb_C4_MA5_IO_7
			// 
			this.cmb_C4_MA5_IO_7.FormattingEnabled = true;
			this.cmb_C4_MA5_IO_7.Location = new System.Drawing.Point(926, 29);
			this.cmb_C4_MA5_IO_7.Name = "cmb_C4_MA5_IO_7";
			this.cmb_C4_MA5_IO_7.Size = new System.Drawing.Size(56, 21);
			this.cmb_C4_MA5_IO_7.TabIndex = 13;
			this.cmb_C4_MA5_IO_7.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C4_MA5_IO_6
			// 
			this.lbl_C4_MA5_IO_6.AutoSize = true;
			this.lbl_C4_MA5_IO_6.Location = new System.Drawing.Point(682, 13);
			this.lbl_C4_MA5_IO_6.Name = "lbl_C4_MA5_IO_6";
			this.lbl_C4_MA5_IO_6.Size = new System.Drawing.Size(34, 13);
			this.lbl_C4_MA5_IO_6.TabIndex = 10;
			this.lbl_C4_MA5_IO_6.Text = "Mode";
			// 
			// cmb_C4_MA5_IO_6
			// 
			this.cmb_C4_MA5_IO_6.FormattingEnabled = true;
			this.cmb_C4_MA5_IO_6.Location = new System.Drawing.Point(685, 29);
			this.cmb_C4_MA5_IO_6.Name = "cmb_C4_MA5_IO_6";
			this.cmb_C4_MA5_IO_6.Size = new System.Drawing.Size(235, 21);
			this.cmb_C4_MA5_IO_6.TabIndex = 11;
			this.cmb_C4_MA5_IO_6.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C4_MA5_IO_5
			// 
			this.lbl_C4_MA5_IO_5.AutoSize = true;
			this.lbl_C4_MA5_IO_5.Location = new System.Drawing.Point(518, 13);
			this.lbl_C4_MA5_IO_5.Name = "lbl_C4_MA5_IO_5";
			this.lbl_C4_MA5_IO_5.Size = new System.Drawing.Size(78, 13);
			this.lbl_C4_MA5_IO_5.TabIndex = 8;
			this.lbl_C4_MA5_IO_5.Text = "Melde Aktion 3";
			// 
			// cmb_C4_MA5_IO_5
			// 
			this.cmb_C4_MA5_IO_5.FormattingEnabled = true;
			this.cmb_C4_MA5_IO_5.Location = new System.Drawing.Point(521, 29);
			this.cmb_C4_MA5_IO_5.Name = "cmb_C4_MA5_IO_5";
			this.cmb_C4_MA5_IO_5.Size = new System.Drawing.Size(158, 21);
			this.cmb_C4_MA5_IO_5.TabIndex = 9;
			this.cmb_C4_MA5_IO_5.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C4_MA5_IO_4
			// 
			this.lbl_C4_MA5_IO_4.AutoSize = true;
			this.lbl_C4_MA5_IO_4.Location = new System.Drawing.Point(355, 13);
			this.lbl_C4_MA5_IO_4.Name = "lbl_C4_MA5_IO_4";
			this.lbl_C4_MA5_IO_4.Size = new System.Drawing.Size(78, 13);
			this.lbl_C4_MA5_IO_4.TabIndex = 6;
			this.lbl_C4_MA5_IO_4.Text = "Melde Aktion 2";
			// 
			// cmb_C4_MA5_IO_4
			// 
			this.cmb_C4_MA5_IO_4.FormattingEnabled = true;
			this.cmb_C4_MA5_IO_4.Location = new System.Drawing.Point(358, 29);
			this.cmb_C4_MA5_IO_4.Name = "cmb_C4_MA5_IO_4";
			this.cmb_C4_MA5_IO_4.Size = new System.Drawing.Size(158, 21);
			this.cmb_C4_MA5_IO_4.TabIndex = 7;
			this.cmb_C4_MA5_IO_4.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C4_MA5_IO_3
			// 
			this.lbl_C4_MA5_IO_3.AutoSize = true;
			this.lbl_C4_MA5_IO_3.Location = new System.Drawing.Point(191, 13);
			this.lbl_C4_MA5_IO_3.Name = "lbl_C4_MA5_IO_3";
			this.lbl_C4_MA5_IO_3.Size = new System.Drawing.Size(78, 13);
			this.lbl_C4_MA5_IO_3.TabIndex = 4;
			this.lbl_C4_MA5_IO_3.Text = "Melde Aktion 1";
			// 
			// cmb_C4_MA5_IO_3
			// 
			this.cmb_C4_MA5_IO_3.FormattingEnabled = true;
			this.cmb_C4_MA5_IO_3.Location = new System.Drawing.Point(194, 29);
			this.cmb_C4_MA5_IO_3.Name = "cmb_C4_MA5_IO_3";
			this.cmb_C4_MA5_IO_3.Size = new System.Drawing.Size(158, 21);
			this.cmb_C4_MA5_IO_3.TabIndex = 5;
			this.cmb_C4_MA5_IO_3.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C4_MA5_IO_2
			// 
			this.lbl_C4_MA5_IO_2.AutoSize = true;
			this.lbl_C4_MA5_IO_2.Location = new System.Drawing.Point(83, 13);
			this.lbl_C4_MA5_IO_2.Name = "lbl_C4_MA5_IO_2";
			this.lbl_C4_MA5_IO_2.Size = new System.Drawing.Size(48, 13);
			this.lbl_C4_MA5_IO_2.TabIndex = 2;
			this.lbl_C4_MA5_IO_2.Text = "Funktion";
			// 
			// cmb_C4_MA5_IO_2
			// 
			this.cmb_C4_MA5_IO_2.FormattingEnabled = true;
			this.cmb_C4_MA5_IO_2.Location = new System.Drawing.Point(86, 29);
			this.cmb_C4_MA5_IO_2.Name = "cmb_C4_MA5_IO_2";
			this.cmb_C4_MA5_IO_2.Size = new System.Drawing.Size(101, 21);
			this.cmb_C4_MA5_IO_2.TabIndex = 3;
			this.cmb_C4_MA5_IO_2.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C4_MA5_IO_1
			// 
			this.lbl_C4_MA5_IO_1.AutoSize = true;
			this.lbl_C4_MA5_IO_1.Location = new System.Drawing.Point(6, 13);
			this.lbl_C4_MA5_IO_1.Name = "lbl_C4_MA5_IO_1";
			this.lbl_C4_MA5_IO_1.Size = new System.Drawing.Size(68, 13);
			this.lbl_C4_MA5_IO_1.TabIndex = 0;
			this.lbl_C4_MA5_IO_1.Text = "Input/Output";
			// 
			// cmb_C4_MA5_IO_1
			// 
			this.cmb_C4_MA5_IO_1.FormattingEnabled = true;
			this.cmb_C4_MA5_IO_1.Location = new System.Drawing.Point(9, 29);
			this.cmb_C4_MA5_IO_1.Name = "cmb_C4_MA5_IO_1";
			this.cmb_C4_MA5_IO_1.Size = new System.Drawing.Size(41, 21);
			this.cmb_C4_MA5_IO_1.TabIndex = 1;
			this.cmb_C4_MA5_IO_1.SelectedIndexChanged += new System.EventHandler(this.cmb_C4_MA5_IO_1_SelectedIndexChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.lbl_C5_MA5_IO_8);
			this.groupBox5.Controls.Add(this.cmb_C5_MA5_IO_8);
			this.groupBox5.Controls.Add(this.lbl_C5_MA5_IO_7);
			this.groupBox5.Controls.Add(this.cmb_C5_MA5_IO_7);
			this.groupBox5.Controls.Add(this.lbl_C5_MA5_IO_6);
			this.groupBox5.Controls.Add(this.cmb_C5_MA5_IO_6);
			this.groupBox5.Controls.Add(this.lbl_C5_MA5_IO_5);
			this.groupBox5.Controls.Add(this.cmb_C5_MA5_IO_5);
			this.groupBox5.Controls.Add(this.lbl_C5_MA5_IO_4);
			this.groupBox5.Controls.Add(this.cmb_C5_MA5_IO_4);
			this.groupBox5.Controls.Add(this.lbl_C5_MA5_IO_3);
			this.groupBox5.Controls.Add(this.cmb_C5_MA5_IO_3);
			this.groupBox5.Controls.Add(this.lbl_C5_MA5_IO_2);
			this.groupBox5.Controls.Add(this.cmb_C5_MA5_IO_2);
			this.groupBox5.Controls.Add(this.lbl_C5_MA5_IO_1);
			this.groupBox5.Controls.Add(this.cmb_C5_MA5_IO_1);
			this.groupBox5.Location = new System.Drawing.Point(12, 336);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(990, 59);
			this.groupBox5.TabIndex = 21;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "#5";
			// 
			// lbl_C5_MA5_IO_8
			// 
			this.lbl_C5_MA5_IO_8.AutoSize = true;
			this.lbl_C5_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lbl_C5_MA5_IO_8.Location = new System.Drawing.Point(279, 32);
			this.lbl_C5_MA5_IO_8.Name = "lbl_C5_MA5_IO_8";
			this.lbl_C5_MA5_IO_8.Size = new System.Drawing.Size(63, 13);
			this.lbl_C5_MA5_IO_8.TabIndex = 20;
			this.lbl_C5_MA5_IO_8.Text = "Erweiterung";
			this.lbl_C5_MA5_IO_8.Visible = false;
			// 
			// cmb_C5_MA5_IO_8
			// 
			this.cmb_C5_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.cmb_C5_MA5_IO_8.FormattingEnabled = true;
			this.cmb_C5_MA5_IO_8.Location = new System.Drawing.Point(333, 29);
			this.cmb_C5_MA5_IO_8.Name = "cmb_C5_MA5_IO_8";
			this.cmb_C5_MA5_IO_8.Size = new System.Drawing.Size(158, 21);
			this.cmb_C5_MA5_IO_8.TabIndex = 19;
			this.cmb_C5_MA5_IO_8.Visible = false;
			this.cmb_C5_MA5_IO_8.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C5_MA5_IO_7
			// 
			this.lbl_C5_MA5_IO_7.AutoSize = true;
			this.lbl_C5_MA5_IO_7.Location = new System.Drawing.Point(923, 13);
			this.lbl_C5_MA5_IO_7.Name = "lbl_C5_MA5_IO_7";
			this.lbl_C5_MA5_IO_7.Size = new System.Drawing.Size(48, 13);
			this.lbl_C5_MA5_IO_7.TabIndex = 12;
			this.lbl_C5_MA5_IO_7.Text = "Anti Prall";
			// 
			// cmb_C5_MA5_IO_7
			// 
			this.cmb_C5_MA5_IO_7.FormattingEnabled = true;
			this.cmb_C5_MA5_IO_7.Location = new System.Drawing.Point(926, 29);
			this.cmb_C5_MA5_IO_7.Name = "cmb_C5_MA5_IO_7";
			this.cmb_C5_MA5_IO_7.Size = new System.Drawing.Size(56, 21);
			this.cmb_C5_MA5_IO_7.TabIndex = 13;
			this.cmb_C5_MA5_IO_7.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C5_MA5_IO_6
			// 
			this.lbl_C5_MA5_IO_6.AutoSize = true;
			this.lbl_C5_MA5_IO_6.Location = new System.Drawing.Point(682, 13);
			this.lbl_C5_MA5_IO_6.Name = "lbl_C5_MA5_IO_6";
			this.lbl_C5_MA5_IO_6.Size = new System.Drawing.Size(34, 13);
			this.lbl_C5_MA5_IO_6.TabIndex = 10;
			this.lbl_C5_MA5_IO_6.Text = "Mode";
			// 
			// cmb_C5_MA5_IO_6
			// 
			this.cmb_C5_MA5_IO_6.FormattingEnabled = true;
			this.cmb_C5_MA5_IO_6.Location = new System.Drawing.Point(685, 29);
			this.cmb_C5_MA5_IO_6.Name = "cmb_C5_MA5_IO_6";
			this.cmb_C5_MA5_IO_6.Size = new System.Drawing.Size(235, 21);
			this.cmb_C5_MA5_IO_6.TabIndex = 11;
			this.cmb_C5_MA5_IO_6.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C5_MA5_IO_5
			// 
			this.lbl_C5_MA5_IO_5.AutoSize = true;
			this.lbl_C5_MA5_IO_5.Location = new System.Drawing.Point(518, 13);
			this.lbl_C5_MA5_IO_5.Name = "lbl_C5_MA5_IO_5";
			this.lbl_C5_MA5_IO_5.Size = new System.Drawing.Size(78, 13);
			this.lbl_C5_MA5_IO_5.TabIndex = 8;
			this.lbl_C5_MA5_IO_5.Text = "Melde Aktion 3";
			// 
			// cmb_C5_MA5_IO_5
			// 
			this.cmb_C5_MA5_IO_5.FormattingEnabled = true;
			this.cmb_C5_MA5_IO_5.Location = new System.Drawing.Point(521, 29);
			this.cmb_C5_MA5_IO_5.Name = "cmb_C5_MA5_IO_5";
			this.cmb_C5_MA5_IO_5.Size = new System.Drawing.Size(158, 21);
			this.cmb_C5_MA5_IO_5.TabIndex = 9;
			this.cmb_C5_MA5_IO_5.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C5_MA5_IO_4
			// 
			this.lbl_C5_MA5_IO_4.AutoSize = true;
			this.lbl_C5_MA5_IO_4.Location = new System.Drawing.Point(355, 13);
			this.lbl_C5_MA5_IO_4.Name = "lbl_C5_MA5_IO_4";
			this.lbl_C5_MA5_IO_4.Size = new System.Drawing.Size(78, 13);
			this.lbl_C5_MA5_IO_4.TabIndex = 6;
			this.lbl_C5_MA5_IO_4.Text = "Melde Aktion 2";
			// 
			// cmb_C5_MA5_IO_4
			// 
			this.cmb_C5_MA5_IO_4.FormattingEnabled = true;
			this.cmb_C5_MA5_IO_4.Location = new System.Drawing.Point(358, 29);
			this.cmb_C5_MA5_IO_4.Name = "cmb_C5_MA5_IO_4";
			this.cmb_C5_MA5_IO_4.Size = new System.Drawing.Size(158, 21);
			this.cmb_C5_MA5_IO_4.TabIndex = 7;
			this.cmb_C5_MA5_IO_4.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C5_MA5_IO_3
			// 
			this.lbl_C5_MA5_IO_3.AutoSize = true;
			this.lbl_C5_MA5_IO_3.Location = new System.Drawing.Point(191, 13);
			this.lbl_C5_MA5_IO_3.Name = "lbl_C5_MA5_IO_3";
			this.lbl_C5_MA5_IO_3.Size = new System.Drawing.Size(78, 13);
			this.lbl_C5_MA5_IO_3.TabIndex = 4;
			this.lbl_C5_MA5_IO_3.Text = "Melde Aktion 1";
			// 
			// cmb_C5_MA5_IO_3
			// 
			this.cmb_C5_MA5_IO_3.FormattingEnabled = true;
			this.cmb_C5_MA5_IO_3.Location = new System.Drawing.Point(194, 29);
			this.cmb_C5_MA5_IO_3.Name = "cmb_C5_MA5_IO_3";
			this.cmb_C5_MA5_IO_3.Size = new System.Drawing.Size(158, 21);
			this.cmb_C5_MA5_IO_3.TabIndex = 5;
			this.cmb_C5_MA5_IO_3.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C5_MA5_IO_2
			// 
			this.lbl_C5_MA5_IO_2.AutoSize = true;
			this.lbl_C5_MA5_IO_2.Location = new System.Drawing.Point(83, 13);
			this.lbl_C5_MA5_IO_2.Name = "lbl_C5_MA5_IO_2";
			this.lbl_C5_MA5_IO_2.Size = new System.Drawing.Size(48, 13);
			this.lbl_C5_MA5_IO_2.TabIndex = 2;
			this.lbl_C5_MA5_IO_2.Text = "Funktion";
			// 
			// cmb_C5_MA5_IO_2
			// 
			this.cmb_C5_MA5_IO_2.FormattingEnabled = true;
			this.cmb_C5_MA5_IO_2.Location = new System.Drawing.Point(86, 29);
			this.cmb_C5_MA5_IO_2.Name = "cmb_C5_MA5_IO_2";
			this.cmb_C5_MA5_IO_2.Size = new System.Drawing.Size(101, 21);
			this.cmb_C5_MA5_IO_2.TabIndex = 3;
			this.cmb_C5_MA5_IO_2.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C5_MA5_IO_1
			// 
			this.lbl_C5_MA5_IO_1.AutoSize = true;
			this.lbl_C5_MA5_IO_1.Location = new System.Drawing.Point(6, 13);
			this.lbl_C5_MA5_IO_1.Name = "lbl_C5_MA5_IO_1";
			this.lbl_C5_MA5_IO_1.Size = new System.Drawing.Size(68, 13);
			this.lbl_C5_MA5_IO_1.TabIndex = 0;
			this.lbl_C5_MA5_IO_1.Text = "Input/Output";
			// 
			// cmb_C5_MA5_IO_1
			// 
			this.cmb_C5_MA5_IO_1.FormattingEnabled = true;
			this.cmb_C5_MA5_IO_1.Location = new System.Drawing.Point(9, 29);
			this.cmb_C5_MA5_IO_1.Name = "cmb_C5_MA5_IO_1";
			this.cmb_C5_MA5_IO_1.Size = new System.Drawing.Size(41, 21);
			this.cmb_C5_MA5_IO_1.TabIndex = 1;
			this.cmb_C5_MA5_IO_1.SelectedIndexChanged += new System.EventHandler(this.cmb_C5_MA5_IO_1_SelectedIndexChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.lbl_C6_MA5_IO_8);
			this.groupBox6.Controls.Add(this.cmb_C6_MA5_IO_8);
			this.groupBox6.Controls.Add(this.lbl_C6_MA5_IO_7);
			this.groupBox6.Controls.Add(this.cmb_C6_MA5_IO_7);
			this.groupBox6.Controls.Add(this.lbl_C6_MA5_IO_6);
			this.groupBox6.Controls.Add(this.cmb_C6_MA5_IO_6);
			this.groupBox6.Controls.Add(this.lbl_C6_MA5_IO_5);
			this.groupBox6.Controls.Add(this.cmb_C6_MA5_IO_5);
			this.groupBox6.Controls.Add(this.lbl_C6_MA5_IO_4);
			this.groupBox6.Controls.Add(this.cmb_C6_MA5_IO_4);
			this.groupBox6.Controls.Add(this.lbl_C6_MA5_IO_3);
			this.groupBox6.Controls.Add(this.cmb_C6_MA5_IO_3);
			this.groupBox6.Controls.Add(this.lbl_C6_MA5_IO_2);
			this.groupBox6.Controls.Add(this.cmb_C6_MA5_IO_2);
			this.groupBox6.Controls.Add(this.lbl_C6_MA5_IO_1);
			this.groupBox6.Controls.Add(this.cmb_C6_MA5_IO_1);
			this.groupBox6.Location = new System.Drawing.Point(12, 401);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(990, 59);
			this.groupBox6.TabIndex = 22;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "#6";
			// 
			// lbl_C6_MA5_IO_8
			// 
			this.lbl_C6_MA5_IO_8.AutoSize = true;
			this.lbl_C6_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lbl_C6_MA5_IO_8.Location = new System.Drawing.Point(279, 32);
			this.lbl_C6_MA5_IO_8.Name = "lbl_C6_MA5_IO_8";
			this.lbl_C6_MA5_IO_8.Size = new System.Drawing.Size(63, 13);
			this.lbl_C6_MA5_IO_8.TabIndex = 20;
			this.lbl_C6_MA5_IO_8.Text = "Erweiterung";
			this.lbl_C6_MA5_IO_8.Visible = false;
			// 
			// cmb_C6_MA5_IO_8
			// 
			this.cmb_C6_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.cmb_C6_MA5_IO_8.FormattingEnabled = true;
			this.cmb_C6_MA5_IO_8.Location = new System.Drawing.Point(333, 29);
			this.cmb_C6_MA5_IO_8.Name = "cmb_C6_MA5_IO_8";
			this.cmb_C6_MA5_IO_8.Size = new System.Drawing.Size(158, 21);
			this.cmb_C6_MA5_IO_8.TabIndex = 19;
			this.cmb_C6_MA5_IO_8.Visible = false;
			this.cmb_C6_MA5_IO_8.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C6_MA5_IO_7
			// 
			this.lbl_C6_MA5_IO_7.AutoSize = true;
			this.lbl_C6_MA5_IO_7.Location = new System.Drawing.Point(923, 13);
			this.lbl_C6_MA5_IO_7.Name = "lbl_C6_MA5_IO_7";
			this.lbl_C6_MA5_IO_7.Size = new System.Drawing.Size(48, 13);
			this.lbl_C6_MA5_IO_7.TabIndex = 12;
			this.lbl_C6_MA5_IO_7.Text = "Anti Prall";
			// 
			// cmb_C6_MA5_IO_7
			// 
			this.cmb_C6_MA5_IO_7.FormattingEnabled = true;
			this.cmb_C6_MA5_IO_7.Location = new System.Drawing.Point(926, 29);
			this.cmb_C6_MA5_IO_7.Name = "cmb_C6_MA5_IO_7";
			this.cmb_C6_MA5_IO_7.Size = new System.Drawing.Size(56, 21);
			this.cmb_C6_MA5_IO_7.TabIndex = 13;
			this.cmb_C6_MA5_IO_7.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C6_MA5_IO_6
			// 
			this.lbl_C6_MA5_IO_6.AutoSize = true;
			this.lbl_C6_MA5_IO_6.Location = new System.Drawing.Point(682, 13);
			this.lbl_C6_MA5_IO_6.Name = "lbl_C6_MA5_IO_6";
			this.lbl_C6_MA5_IO_6.Size = new System.Drawing.Size(34, 13);
			this.lbl_C6_MA5_IO_6.TabIndex = 10;
			this.lbl_C6_MA5_IO_6.Text = "Mode";
			// 
			// cmb_C6_MA5_IO_6
			// 
			this.cmb_C6_MA5_IO_6.FormattingEnabled = true;
			this.cmb_C6_MA5_IO_6.Location = new System.Drawing.Point(685, 29);
			this.cmb_C6_MA5_IO_6.Name = "cmb_C6_MA5_IO_6";
			this.cmb_C6_MA5_IO_6.Size = new System.Drawing.Size(235, 21);
			this.cmb_C6_MA5_IO_6.TabIndex = 11;
			this.cmb_C6_MA5_IO_6.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C6_MA5_IO_5
			// 
			this.lbl_C6_MA5_IO_5.AutoSize = true;
			this.lbl_C6_MA5_IO_5.Location = new System.Drawing.Point(518, 13);
			this.lbl_C6_MA5_IO_5.Name = "lbl_C6_MA5_IO_5";
			this.lbl_C6_MA5_IO_5.Size = new System.Drawing.Size(78, 13);
			this.lbl_C6_MA5_IO_5.TabIndex = 8;
			this.lbl_C6_MA5_IO_5.Text = "Melde Aktion 3";
			// 
			// cmb_C6_MA5_IO_5
			// 
			this.cmb_C6_MA5_IO_5.FormattingEnabled = true;
			this.cmb_C6_MA5_IO_5.Location = new System.Drawing.Point(521, 29);
			this.cmb_C6_MA5_IO_5.Name = "cmb_C6_MA5_IO_5";
			this.cmb_C6_MA5_IO_5.Size = new System.Drawing.Size(158, 21);
			this.cmb_C6_MA5_IO_5.TabIndex = 9;
			this.cmb_C6_MA5_IO_5.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C6_MA5_IO_4
			// 
			this.lbl_C6_MA5_IO_4.AutoSize = true;
			this.lbl_C6_MA5_IO_4.Location = new System.Drawing.Point(355, 13);
			this.lbl_C6_MA5_IO_4.Name = "lbl_C6_MA5_IO_4";
			this.lbl_C6_MA5_IO_4.Size = new System.Drawing.Size(78, 13);
			this.lbl_C6_MA5_IO_4.TabIndex = 6;
			this.lbl_C6_MA5_IO_4.Text = "Melde Aktion 2";
			// 
			// cmb_C6_MA5_IO_4
			// 
			this.cmb_C6_MA5_IO_4.FormattingEnabled = true;
			this.cmb_C6_MA5_IO_4.Location = new System.Drawing.Point(358, 29);
			this.cmb_C6_MA5_IO_4.Name = "cmb_C6_MA5_IO_4";
			this.cmb_C6_MA5_IO_4.Size = new System.Drawing.Size(158, 21);
			this.cmb_C6_MA5_IO_4.TabIndex = 7;
			this.cmb_C6_MA5_IO_4.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C6_MA5_IO_3
			// 
			this.lbl_C6_MA5_IO_3.AutoSize = true;
			this.lbl_C6_MA5_IO_3.Location = new System.Drawing.Point(191, 13);
			this.lbl_C6_MA5_IO_3.Name = "lbl_C6_MA5_IO_3";
			this.lbl_C6_MA5_IO_3.Size = new System.Drawing.Size(78, 13);
			this.lbl_C6_MA5_IO_3.TabIndex = 4;
			this.lbl_C6_MA5_IO_3.Text = "Melde Aktion 1";
			// 
			// cmb_C6_MA5_IO_3
			// 
			this.cmb_C6_MA5_IO_3.FormattingEnabled = true;
			this.cmb_C6_MA5_IO_3.Location = new System.Drawing.Point(194, 29);
			this.cmb_C6_MA5_IO_3.Name = "cmb_C6_MA5_IO_3";
			this.cmb_C6_MA5_IO_3.Size = new System.Drawing.Size(158, 21);
			this.cmb_C6_MA5_IO_3.TabIndex = 5;
			this.cmb_C6_MA5_IO_3.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C6_MA5_IO_2
			// 
			this.lbl_C6_MA5_IO_2.AutoSize = true;
			this.lbl_C6_MA5_IO_2.Location = new System.Drawing.Point(83, 13);
			this.lbl_C6_MA5_IO_2.Name = "lbl_C6_MA5_IO_2";
			this.lbl_C6_MA5_IO_2.Size = new System.Drawing.Size(48, 13);
			this.lbl_C6_MA5_IO_2.TabIndex = 2;
			this.lbl_C6_MA5_IO_2.Text = "Funktion";
			// 
			// cmb_C6_MA5_IO_2
			// 
			this.cmb_C6_MA5_IO_2.FormattingEnabled = true;
			this.cmb_C6_MA5_IO_2.Location = new System.Drawing.Point(86, 29);
			this.cmb_C6_MA5_IO_2.Name = "cmb_C6_MA5_IO_2";
			this.cmb_C6_MA5_IO_2.Size = new System.Drawing.Size(101, 21);
			this.cmb_C6_MA5_IO_2.TabIndex = 3;
			this.cmb_C6_MA5_IO_2.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C6_MA5_IO_1
			// 
			this.lbl_C6_MA5_IO_1.AutoSize = true;
			this.lbl_C6_MA5_IO_1.Location = new System.Drawing.Point(6, 13);
			this.lbl_C6_MA5_IO_1.Name = "lbl_C6_MA5_IO_1";
			this.lbl_C6_MA5_IO_1.Size = new System.Drawing.Size(68, 13);
			this.lbl_C6_MA5_IO_1.TabIndex = 0;
			this.lbl_C6_MA5_IO_1.Text = "Input/Output";
			// 
			// cmb_C6_MA5_IO_1
			// 
			this.cmb_C6_MA5_IO_1.FormattingEnabled = true;
			this.cmb_C6_MA5_IO_1.Location = new System.Drawing.Point(9, 29);
			this.cmb_C6_MA5_IO_1.Name = "cmb_C6_MA5_IO_1";
			this.cmb_C6_MA5_IO_1.Size = new System.Drawing.Size(41, 21);
			this.cmb_C6_MA5_IO_1.TabIndex = 1;
			this.cmb_C6_MA5_IO_1.SelectedIndexChanged += new System.EventHandler(this.cmb_C6_MA5_IO_1_SelectedIndexChanged);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.lbl_C7_MA5_IO_8);
			this.groupBox7.Controls.Add(this.cmb_C7_MA5_IO_8);
			this.groupBox7.Controls.Add(this.lbl_C7_MA5_IO_7);
			this.groupBox7.Controls.Add(this.cmb_C7_MA5_IO_7);
			this.groupBox7.Controls.Add(this.lbl_C7_MA5_IO_6);
			this.groupBox7.Controls.Add(this.cmb_C7_MA5_IO_6);
			this.groupBox7.Controls.Add(this.lbl_C7_MA5_IO_5);
			this.groupBox7.Controls.Add(this.cmb_C7_MA5_IO_5);
			this.groupBox7.Controls.Add(this.lbl_C7_MA5_IO_4);
			this.groupBox7.Controls.Add(this.cmb_C7_MA5_IO_4);
			this.groupBox7.Controls.Add(this.lbl_C7_MA5_IO_3);
			this.groupBox7.Controls.Add(this.cmb_C7_MA5_IO_3);
			this.groupBox7.Controls.Add(this.lbl_C7_MA5_IO_2);
			this.groupBox7.Controls.Add(this.cmb_C7_MA5_IO_2);
			this.groupBox7.Controls.Add(this.lbl_C7_MA5_IO_1);
			this.groupBox7.Controls.Add(this.cmb_C7_MA5_IO_1);
			this.groupBox7.Location = new System.Drawing.Point(12, 466);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(990, 59);
			this.groupBox7.TabIndex = 23;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "#7";
			// 
			// lbl_C7_MA5_IO_8
			// 
			this.lbl_C7_MA5_IO_8.AutoSize = true;
			this.lbl_C7_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lbl_C7_MA5_IO_8.Location = new System.Drawing.Point(279, 32);
			this.lbl_C7_MA5_IO_8.Name = "lbl_C7_MA5_IO_8";
			this.lbl_C7_MA5_IO_8.Size = new System.Drawing.Size(63, 13);
			this.lbl_C7_MA5_IO_8.TabIndex = 20;
			this.lbl_C7_MA5_IO_8.Text = "Erweiterung";
			this.lbl_C7_MA5_IO_8.Visible = false;
			// 
			// cmb_C7_MA5_IO_8
			// 
			this.cmb_C7_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.cmb_C7_MA5_IO_8.FormattingEnabled = true;
			this.cmb_C7_MA5_IO_8.Location = new System.Drawing.Point(333, 29);
			this.cmb_C7_MA5_IO_8.Name = "cmb_C7_MA5_IO_8";
			this.cmb_C7_MA5_IO_8.Size = new System.Drawing.Size(158, 21);
			this.cmb_C7_MA5_IO_8.TabIndex = 19;
			this.cmb_C7_MA5_IO_8.Visible = false;
			this.cmb_C7_MA5_IO_8.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C7_MA5_IO_7
			// 
			this.lbl_C7_MA5_IO_7.AutoSize = true;
			this.lbl_C7_MA5_IO_7.Location = new System.Drawing.Point(923, 13);
			this.lbl_C7_MA5_IO_7.Name = "lbl_C7_MA5_IO_7";
			this.lbl_C7_MA5_IO_7.Size = new System.Drawing.Size(48, 13);
			this.lbl_C7_MA5_IO_7.TabIndex = 12;
			this.lbl_C7_MA5_IO_7.Text = "Anti Prall";
			// 
			// cmb_C7_MA5_IO_7
			// 
			this.cmb_C7_MA5_IO_7.FormattingEnabled = true;
			this.cmb_C7_MA5_IO_7.Location = new System.Drawing.Point(926, 29);
			this.cmb_C7_MA5_IO_7.Name = "cmb_C7_MA5_IO_7";
			this.cmb_C7_MA5_IO_7.Size = new System.Drawing.Size(56, 21);
			this.cmb_C7_MA5_IO_7.TabIndex = 13;
			this.cmb_C7_MA5_IO_7.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C7_MA5_IO_6
			// 
			this.lbl_C7_MA5_IO_6.AutoSize = true;
			this.lbl_C7_MA5_IO_6.Location = new System.Drawing.Point(682, 13);
			this.lbl_C7_MA5_IO_6.Name = "lbl_C7_MA5_IO_6";
			this.lbl_C7_MA5_IO_6.Size = new System.Drawing.Size(34, 13);
			this.lbl_C7_MA5_IO_6.TabIndex = 10;
			this.lbl_C7_MA5_IO_6.Text = "Mode";
			// 
			// cmb_C7_MA5_IO_6
			// 
			this.cmb_C7_MA5_IO_6.FormattingEnabled = true;
			this.cmb_C7_MA5_IO_6.Location = new System.Drawing.Point(685, 29);
			this.cmb_C7_MA5_IO_6.Name = "cmb_C7_MA5_IO_6";
			this.cmb_C7_MA5_IO_6.Size = new System.Drawing.Size(235, 21);
			this.cmb_C7_MA5_IO_6.TabIndex = 11;
			this.cmb_C7_MA5_IO_6.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C7_MA5_IO_5
			// 
			this.lbl_C7_MA5_IO_5.AutoSize = true;
			this.lbl_C7_MA5_IO_5.Location = new System.Drawing.Point(518, 13);
			this.lbl_C7_MA5_IO_5.Name = "lbl_C7_MA5_IO_5";
			this.lbl_C7_MA5_IO_5.Size = new System.Drawing.Size(78, 13);
			this.lbl_C7_MA5_IO_5.TabIndex = 8;
			this.lbl_C7_MA5_IO_5.Text = "Melde Aktion 3";
			// 
			// cmb_C7_MA5_IO_5
			// 
			this.cmb_C7_MA5_IO_5.FormattingEnabled = true;
			this.cmb_C7_MA5_IO_5.Location = new System.Drawing.Point(521, 29);
			this.cmb_C7_MA5_IO_5.Name = "cmb_C7_MA5_IO_5";
			this.cmb_C7_MA5_IO_5.Size = new System.Drawing.Size(158, 21);
			this.cmb_C7_MA5_IO_5.TabIndex = 9;
			this.cmb_C7_MA5_IO_5.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C7_MA5_IO_4
			// 
			this.lbl_C7_MA5_IO_4.AutoSize = true;
			this.lbl_C7_MA5_IO_4.Location = new System.Drawing.Point(355, 13);
			this.lbl_C7_MA5_IO_4.Name = "lbl_C7_MA5_IO_4";
			this.lbl_C7_MA5_IO_4.Size = new System.Drawing.Size(78, 13);
			this.lbl_C7_MA5_IO_4.TabIndex = 6;
			this.lbl_C7_MA5_IO_4.Text = "Melde Aktion 2";
			// 
			// cmb_C7_MA5_IO_4
			// 
			this.cmb_C7_MA5_IO_4.FormattingEnabled = true;
			this.cmb_C7_MA5_IO_4.Location = new System.Drawing.Point(358, 29);
			this.cmb_C7_MA5_IO_4.Name = "cmb_C7_MA5_IO_4";
			this.cmb_C7_MA5_IO_4.Size = new System.Drawing.Size(158, 21);
			this.cmb_C7_MA5_IO_4.TabIndex = 7;
			this.cmb_C7_MA5_IO_4.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C7_MA5_IO_3
			// 
			this.lbl_C7_MA5_IO_3.AutoSize = true;
			this.lbl_C7_MA5_IO_3.Location = new System.Drawing.Point(191, 13);
			this.lbl_C7_MA5_IO_3.Name = "lbl_C7_MA5_IO_3";
			this.lbl_C7_MA5_IO_3.Size = new System.Drawing.Size(78, 13);
			this.lbl_C7_MA5_IO_3.TabIndex = 4;
			this.lbl_C7_MA5_IO_3.Text = "Melde Aktion 1";
			// 
			// cmb_C7_MA5_IO_3
			// 
			this.cmb_C7_MA5_IO_3.FormattingEnabled = true;
			this.cmb_C7_MA5_IO_3.Location = new System.Drawing.Point(194, 29);
			this.cmb_C7_MA5_IO_3.Name = "cmb_C7_MA5_IO_3";
			this.cmb_C7_MA5_IO_3.Size = new System.Drawing.Size(158, 21);
			this.cmb_C7_MA5_IO_3.TabIndex = 5;
			this.cmb_C7_MA5_IO_3.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C7_MA5_IO_2
			// 
			this.lbl_C7_MA5_IO_2.AutoSize = true;
			this.lbl_C7_MA5_IO_2.Location = new System.Drawing.Point(83, 13);
			this.lbl_C7_MA5_IO_2.Name = "lbl_C7_MA5_IO_2";
			this.lbl_C7_MA5_IO_2.Size = new System.Drawing.Size(48, 13);
			this.lbl_C7_MA5_IO_2.TabIndex = 2;
			this.lbl_C7_MA5_IO_2.Text = "Funktion";
			// 
			// cmb_C7_MA5_IO_2
			// 
			this.cmb_C7_MA5_IO_2.FormattingEnabled = true;
			this.cmb_C7_MA5_IO_2.Location = new System.Drawing.Point(86, 29);
			this.cmb_C7_MA5_IO_2.Name = "cmb_C7_MA5_IO_2";
			this.cmb_C7_MA5_IO_2.Size = new System.Drawing.Size(101, 21);
			this.cmb_C7_MA5_IO_2.TabIndex = 3;
			this.cmb_C7_MA5_IO_2.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C7_MA5_IO_1
			// 
			this.lbl_C7_MA5_IO_1.AutoSize = true;
			this.lbl_C7_MA5_IO_1.Location = new System.Drawing.Point(6, 13);
			this.lbl_C7_MA5_IO_1.Name = "lbl_C7_MA5_IO_1";
			this.lbl_C7_MA5_IO_1.Size = new System.Drawing.Size(68, 13);
			this.lbl_C7_MA5_IO_1.TabIndex = 0;
			this.lbl_C7_MA5_IO_1.Text = "Input/Output";
			// 
			// cmb_C7_MA5_IO_1
			// 
			this.cmb_C7_MA5_IO_1.FormattingEnabled = true;
			this.cmb_C7_MA5_IO_1.Location = new System.Drawing.Point(9, 29);
			this.cmb_C7_MA5_IO_1.Name = "cmb_C7_MA5_IO_1";
			this.cmb_C7_MA5_IO_1.Size = new System.Drawing.Size(41, 21);
			this.cmb_C7_MA5_IO_1.TabIndex = 1;
			this.cmb_C7_MA5_IO_1.SelectedIndexChanged += new System.EventHandler(this.cmb_C7_MA5_IO_1_SelectedIndexChanged);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.lbl_C8_MA5_IO_8);
			this.groupBox8.Controls.Add(this.cmb_C8_MA5_IO_8);
			this.groupBox8.Controls.Add(this.lbl_C8_MA5_IO_7);
			this.groupBox8.Controls.Add(this.cmb_C8_MA5_IO_7);
			this.groupBox8.Controls.Add(this.lbl_C8_MA5_IO_6);
			this.groupBox8.Controls.Add(this.cmb_C8_MA5_IO_6);
			this.groupBox8.Controls.Add(this.lbl_C8_MA5_IO_5);
			this.groupBox8.Controls.Add(this.cmb_C8_MA5_IO_5);
			this.groupBox8.Controls.Add(this.lbl_C8_MA5_IO_4);
			this.groupBox8.Controls.Add(this.cmb_C8_MA5_IO_4);
			this.groupBox8.Controls.Add(this.lbl_C8_MA5_IO_3);
			this.groupBox8.Controls.Add(this.cmb_C8_MA5_IO_3);
			this.groupBox8.Controls.Add(this.lbl_C8_MA5_IO_2);
			this.groupBox8.Controls.Add(this.cmb_C8_MA5_IO_2);
			this.groupBox8.Controls.Add(this.lbl_C8_MA5_IO_1);
			this.groupBox8.Controls.Add(this.cmb_C8_MA5_IO_1);
			this.groupBox8.Location = new System.Drawing.Point(12, 531);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(990, 59);
			this.groupBox8.TabIndex = 24;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "#8";
			// 
			// lbl_C8_MA5_IO_8
			// 
			this.lbl_C8_MA5_IO_8.AutoSize = true;
			this.lbl_C8_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lbl_C8_MA5_IO_8.Location = new System.Drawing.Point(279, 32);
			this.lbl_C8_MA5_IO_8.Name = "lbl_C8_MA5_IO_8";
			this.lbl_C8_MA5_IO_8.Size = new System.Drawing.Size(63, 13);
			this.lbl_C8_MA5_IO_8.TabIndex = 20;
			this.lbl_C8_MA5_IO_8.Text = "Erweiterung";
			this.lbl_C8_MA5_IO_8.Visible = false;
			// 
			// cmb_C8_MA5_IO_8
			// 
			this.cmb_C8_MA5_IO_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.cmb_C8_MA5_IO_8.FormattingEnabled = true;
			this.cmb_C8_MA5_IO_8.Location = new System.Drawing.Point(333, 29);
			this.cmb_C8_MA5_IO_8.Name = "cmb_C8_MA5_IO_8";
			this.cmb_C8_MA5_IO_8.Size = new System.Drawing.Size(158, 21);
			this.cmb_C8_MA5_IO_8.TabIndex = 19;
			this.cmb_C8_MA5_IO_8.Visible = false;
			this.cmb_C8_MA5_IO_8.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C8_MA5_IO_7
			// 
			this.lbl_C8_MA5_IO_7.AutoSize = true;
			this.lbl_C8_MA5_IO_7.Location = new System.Drawing.Point(923, 13);
			this.lbl_C8_MA5_IO_7.Name = "lbl_C8_MA5_IO_7";
			this.lbl_C8_MA5_IO_7.Size = new System.Drawing.Size(48, 13);
			this.lbl_C8_MA5_IO_7.TabIndex = 12;
			this.lbl_C8_MA5_IO_7.Text = "Anti Prall";
			// 
			// cmb_C8_MA5_IO_7
			// 
			this.cmb_C8_MA5_IO_7.FormattingEnabled = true;
			this.cmb_C8_MA5_IO_7.Location = new System.Drawing.Point(926, 29);
			this.cmb_C8_MA5_IO_7.Name = "cmb_C8_MA5_IO_7";
			this.cmb_C8_MA5_IO_7.Size = new System.Drawing.Size(56, 21);
			this.cmb_C8_MA5_IO_7.TabIndex = 13;
			this.cmb_C8_MA5_IO_7.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C8_MA5_IO_6
			// 
			this.lbl_C8_MA5_IO_6.AutoSize = true;
			this.lbl_C8_MA5_IO_6.Location = new System.Drawing.Point(682, 13);
			this.lbl_C8_MA5_IO_6.Name = "lbl_C8_MA5_IO_6";
			this.lbl_C8_MA5_IO_6.Size = new System.Drawing.Size(34, 13);
			this.lbl_C8_MA5_IO_6.TabIndex = 10;
			this.lbl_C8_MA5_IO_6.Text = "Mode";
			// 
			// cmb_C8_MA5_IO_6
			// 
			this.cmb_C8_MA5_IO_6.FormattingEnabled = true;
			this.cmb_C8_MA5_IO_6.Location = new System.Drawing.Point(685, 29);
			this.cmb_C8_MA5_IO_6.Name = "cmb_C8_MA5_IO_6";
			this.cmb_C8_MA5_IO_6.Size = new System.Drawing.Size(235, 21);
			this.cmb_C8_MA5_IO_6.TabIndex = 11;
			this.cmb_C8_MA5_IO_6.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C8_MA5_IO_5
			// 
			this.lbl_C8_MA5_IO_5.AutoSize = true;
			this.lbl_C8_MA5_IO_5.Location = new System.Drawing.Point(518, 13);
			this.lbl_C8_MA5_IO_5.Name = "lbl_C8_MA5_IO_5";
			this.lbl_C8_MA5_IO_5.Size = new System.Drawing.Size(78, 13);
			this.lbl_C8_MA5_IO_5.TabIndex = 8;
			this.lbl_C8_MA5_IO_5.Text = "Melde Aktion 3";
			// 
			// cmb_C8_MA5_IO_5
			// 
			this.cmb_C8_MA5_IO_5.FormattingEnabled = true;
			this.cmb_C8_MA5_IO_5.Location = new System.Drawing.Point(521, 29);
			this.cmb_C8_MA5_IO_5.Name = "cmb_C8_MA5_IO_5";
			this.cmb_C8_MA5_IO_5.Size = new System.Drawing.Size(158, 21);
			this.cmb_C8_MA5_IO_5.TabIndex = 9;
			this.cmb_C8_MA5_IO_5.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C8_MA5_IO_4
			// 
			this.lbl_C8_MA5_IO_4.AutoSize = true;
			this.lbl_C8_MA5_IO_4.Location = new System.Drawing.Point(355, 13);
			this.lbl_C8_MA5_IO_4.Name = "lbl_C8_MA5_IO_4";
			this.lbl_C8_MA5_IO_4.Size = new System.Drawing.Size(78, 13);
			this.lbl_C8_MA5_IO_4.TabIndex = 6;
			this.lbl_C8_MA5_IO_4.Text = "Melde Aktion 2";
			// 
			// cmb_C8_MA5_IO_4
			// 
			this.cmb_C8_MA5_IO_4.FormattingEnabled = true;
			this.cmb_C8_MA5_IO_4.Location = new System.Drawing.Point(358, 29);
			this.cmb_C8_MA5_IO_4.Name = "cmb_C8_MA5_IO_4";
			this.cmb_C8_MA5_IO_4.Size = new System.Drawing.Size(158, 21);
			this.cmb_C8_MA5_IO_4.TabIndex = 7;
			this.cmb_C8_MA5_IO_4.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C8_MA5_IO_3
			// 
			this.lbl_C8_MA5_IO_3.AutoSize = true;
			this.lbl_C8_MA5_IO_3.Location = new System.Drawing.Point(191, 13);
			this.lbl_C8_MA5_IO_3.Name = "lbl_C8_MA5_IO_3";
			this.lbl_C8_MA5_IO_3.Size = new System.Drawing.Size(78, 13);
			this.lbl_C8_MA5_IO_3.TabIndex = 4;
			this.lbl_C8_MA5_IO_3.Text = "Melde Aktion 1";
			// 
			// cmb_C8_MA5_IO_3
			// 
			this.cmb_C8_MA5_IO_3.FormattingEnabled = true;
			this.cmb_C8_MA5_IO_3.Location = new System.Drawing.Point(194, 29);
			this.cmb_C8_MA5_IO_3.Name = "cmb_C8_MA5_IO_3";
			this.cmb_C8_MA5_IO_3.Size = new System.Drawing.Size(158, 21);
			this.cmb_C8_MA5_IO_3.TabIndex = 5;
			this.cmb_C8_MA5_IO_3.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C8_MA5_IO_2
			// 
			this.lbl_C8_MA5_IO_2.AutoSize = true;
			this.lbl_C8_MA5_IO_2.Location = new System.Drawing.Point(83, 13);
			this.lbl_C8_MA5_IO_2.Name = "lbl_C8_MA5_IO_2";
			this.lbl_C8_MA5_IO_2.Size = new System.Drawing.Size(48, 13);
			this.lbl_C8_MA5_IO_2.TabIndex = 2;
			this.lbl_C8_MA5_IO_2.Text = "Funktion";
			// 
			// cmb_C8_MA5_IO_2
			// 
			this.cmb_C8_MA5_IO_2.FormattingEnabled = true;
			this.cmb_C8_MA5_IO_2.Location = new System.Drawing.Point(86, 29);
			this.cmb_C8_MA5_IO_2.Name = "cmb_C8_MA5_IO_2";
			this.cmb_C8_MA5_IO_2.Size = new System.Drawing.Size(101, 21);
			this.cmb_C8_MA5_IO_2.TabIndex = 3;
			this.cmb_C8_MA5_IO_2.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
			// 
			// lbl_C8_MA5_IO_1
			// 
			this.lbl_C8_MA5_IO_1.AutoSize = true;
			this.lbl_C8_MA5_IO_1.Location = new System.Drawing.Point(6, 13);
			this.lbl_C8_MA5_IO_1.Name = "lbl_C8_MA5_IO_1";
			this.lbl_C8_MA5_IO_1.Size = new System.Drawing.Size(68, 13);
			this.lbl_C8_MA5_IO_1.TabIndex = 0;
			this.lbl_C8_MA5_IO_1.Text = "Input/Output";
			// 
			// cmb_C8_MA5_IO_1
			// 
			this.cmb_C8_MA5_IO_1.FormattingEnabled = true;
			this.cmb_C8_MA5_IO_1.Location = new System.Drawing.Point(9, 29);
			this.cmb_C8_MA5_IO_1.Name = "cmb_C8_MA5_IO_1";
			this.cmb_C8_MA5_IO_1.Size = new System.Drawing.Size(41, 21);
			this.cmb_C8_MA5_IO_1.TabIndex = 1;
			this.cmb_C8_MA5_IO_1.SelectedIndexChanged += new System.EventHandler(this.cmb_C8_MA5_IO_1_SelectedIndexChanged);
			// 
			// cmdSaveConfig
			// 
			this.cmdSaveConfig.Location = new System.Drawing.Point(835, 52);
			this.cmdSaveConfig.Name = "cmdSaveConfig";
			this.cmdSaveConfig.Size = new System.Drawing.Size(159, 23);
			this.cmdSaveConfig.TabIndex = 25;
			this.cmdSaveConfig.Text = "Konfiguration speichern";
			this.cmdSaveConfig.UseVisualStyleBackColor = true;
			this.cmdSaveConfig.Click += new System.EventHandler(this.cmdSaveConfig_Click);
			// 
			// frmMA5_IO_New
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 595);
			this.Controls.Add(this.cmdSaveConfig);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.grpHead);
			this.Controls.Add(this.cmbTemplates);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "frmMA5_IO_New";
			this.Text = "MA5*IO New";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMA5_IO_New_FormClosing);
			this.Load += new System.EventHandler(this.frmMA5_IO_New_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.grpHead.ResumeLayout(false);
			this.grpHead.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

    }
  }
}
