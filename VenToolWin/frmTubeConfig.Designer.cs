namespace VenToolWin
{
    partial class frmTubeConfig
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
            this.lbl_CA17 = new System.Windows.Forms.Label();
            this.dg_TubeConfig = new System.Windows.Forms.DataGridView();
            this.colTubennummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMuenztyp = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAnzahl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_TubeConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(434, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // grpHead
            // 
            this.grpHead.Controls.Add(this.cmdClose);
            this.grpHead.Controls.Add(this.cmdDiscard);
            this.grpHead.Controls.Add(this.lblChanges);
            this.grpHead.Location = new System.Drawing.Point(6, 10);
            this.grpHead.Name = "grpHead";
            this.grpHead.Size = new System.Drawing.Size(422, 35);
            this.grpHead.TabIndex = 1;
            this.grpHead.TabStop = false;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(331, 8);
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
            this.lblChanges.Location = new System.Drawing.Point(172, 13);
            this.lblChanges.Name = "lblChanges";
            this.lblChanges.Size = new System.Drawing.Size(80, 13);
            this.lblChanges.TabIndex = 15;
            this.lblChanges.Text = "Änderungen: 0 ";
            // 
            // lbl_CA17
            // 
            this.lbl_CA17.AutoSize = true;
            this.lbl_CA17.Location = new System.Drawing.Point(6, 52);
            this.lbl_CA17.Name = "lbl_CA17";
            this.lbl_CA17.Size = new System.Drawing.Size(37, 13);
            this.lbl_CA17.TabIndex = 2;
            this.lbl_CA17.Text = "Tuben";
            // 
            // dg_TubeConfig
            // 
            this.dg_TubeConfig.AllowUserToAddRows = false;
            this.dg_TubeConfig.AllowUserToDeleteRows = false;
            this.dg_TubeConfig.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_TubeConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_TubeConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTubennummer,
            this.colMuenztyp,
            this.colAnzahl});
            this.dg_TubeConfig.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dg_TubeConfig.Location = new System.Drawing.Point(6, 68);
            this.dg_TubeConfig.Name = "dg_TubeConfig";
            this.dg_TubeConfig.RowHeadersVisible = false;
            this.dg_TubeConfig.Size = new System.Drawing.Size(422, 391);
            this.dg_TubeConfig.TabIndex = 3;
            this.dg_TubeConfig.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_TubeConfig_CellValueChanged);
            this.dg_TubeConfig.CurrentCellDirtyStateChanged += new System.EventHandler(this.dg_TubeConfig_CurrentCellDirtyStateChanged);
            this.dg_TubeConfig.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dg_TubeConfig_DataError);
            // 
            // colTubennummer
            // 
            this.colTubennummer.HeaderText = "Tubennummer";
            this.colTubennummer.Name = "colTubennummer";
            this.colTubennummer.ReadOnly = true;
            this.colTubennummer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMuenztyp
            // 
            this.colMuenztyp.HeaderText = "Münztyp";
            this.colMuenztyp.Name = "colMuenztyp";
            // 
            // colAnzahl
            // 
            this.colAnzahl.HeaderText = "Anzahl";
            this.colAnzahl.Name = "colAnzahl";
            this.colAnzahl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmTubeConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 466);
            this.Controls.Add(this.dg_TubeConfig);
            this.Controls.Add(this.lbl_CA17);
            this.Controls.Add(this.grpHead);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmTubeConfig";
            this.Text = "Tubenkonfiguration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTubeConfig_FormClosing);
            this.grpHead.ResumeLayout(false);
            this.grpHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_TubeConfig)).EndInit();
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
        private System.Windows.Forms.Label lbl_CA17;
        private System.Windows.Forms.DataGridView dg_TubeConfig;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTubennummer;
        private System.Windows.Forms.DataGridViewComboBoxColumn colMuenztyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnzahl;
    }
}
