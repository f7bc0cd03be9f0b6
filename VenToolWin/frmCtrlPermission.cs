/*
 * Shows and edits the nine permission flags stored for a single control or menu item. A
 * constructor looks up that item's row through Permissions, copies columns 2 to 10 into the check
 * boxes and keeps the row in a field. The FormClosing handler later copies the boxes back into the
 * same columns and saves. If loading fails, the field is cleared, so closing skips the write-back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace VenToolWin
{
	public class frmCtrlPermission : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox chkLevel1;
		private System.Windows.Forms.CheckBox chkLevel5;
		private System.Windows.Forms.CheckBox chkLevel4;
		private System.Windows.Forms.CheckBox chkLevel3;
		private System.Windows.Forms.CheckBox chkLevel2;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.CheckBox chkVendingStandard;
		private System.Windows.Forms.CheckBox chkVencaskCL;
		private System.Windows.Forms.CheckBox chkVenShop;
		private System.Windows.Forms.CheckBox chkVencashAufwerter;
		/// <summary>
		/// Row from the Permissions table, edited in place on close; null means loading failed.
		/// </summary>
		private System.Data.DataRow r = null;

		private System.ComponentModel.IContainer components = null;
    
		/// <summary>
		/// The owner form comes from ctrl.FindForm(). Columns 2 to 10 map in order to Level 1 to 5,
		/// then the four product boxes, and the closing handler must keep the same mapping. Each
		/// cast unboxes, so a DBNull or non-bool value throws and lands in the catch.
		/// </summary>
		public frmCtrlPermission(Control ctrl, System.Windows.Forms.ToolTip tt)
		{
			try {
				
				InitializeComponent();
				lblName.Text = ctrl.Name;
				r = Permissions.GetPermissionsForSpecificControl(ctrl.FindForm(), ctrl.Name);
				chkLevel1.Checked = (bool) r[2];
				chkLevel2.Checked = (bool) r[3];
				chkLevel3.Checked = (bool) r[4];
				chkLevel4.Checked = (bool) r[5];
				chkLevel5.Checked = (bool) r[6];
				chkVendingStandard.Checked = (bool)r[7];
				chkVencaskCL.Checked = (bool)r[8];
				chkVenShop.Checked = (bool)r[9];
				chkVencashAufwerter.Checked = (bool)r[10];
			}
			catch(Exception ex) {
				// With r cleared, any changes made in the boxes are never saved, because closing
				// returns early.
				r = null;
				Logger.WriteToErrorLog(ex.Message.ToString(), 33, ".ctor", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCtrlPermission.cs");
				Globals.GetErrorMessageBox(ex, "frmCtrlPermission", "frmCtrlPermission", "");
				return;
			}
		}
    
		/// <summary>
		/// ToolStripMenuItem is not a Control and has no FindForm, so the owning form is passed in
		/// explicitly. Apart from that, this matches the other constructor.
		/// </summary>
		public frmCtrlPermission(Form frm, System.Windows.Forms.ToolStripMenuItem ctrl, System.Windows.Forms.ToolTip tt)
		{
			try {
				
				InitializeComponent();
				lblName.Text = ctrl.Name;
				r = Permissions.GetPermissionsForSpecificControl(frm, ctrl.Name);
				chkLevel1.Checked = (bool) r[2];
				chkLevel2.Checked = (bool) r[3];
				chkLevel3.Checked = (bool) r[4];
				chkLevel4.Checked = (bool) r[5];
				chkLevel5.Checked = (bool) r[6];
				chkVendingStandard.Checked = (bool)r[7];
				chkVencaskCL.Checked = (bool)r[8];
				chkVenShop.Checked = (bool)r[9];
				chkVencashAufwerter.Checked = (bool)r[10];
			}
			catch(Exception ex) {
				r = null;
				Logger.WriteToErrorLog(ex.Message.ToString(), 60, ".ctor", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCtrlPermission.cs");
				Globals.GetErrorMessageBox(ex, "frmCtrlPermission", "frmCtrlPermission", "");
				return;
			}
		}
		private void frmCtrlPermission_Load(System.Object sender, System.EventArgs e)
		{
			
		}
    
		/// <summary>
		/// Every close after a complete load writes all nine boxes back and saves the whole table.
		/// There is no cancel path.
		/// </summary>
		private void frmCtrlPermission_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (r == null) return;
			try {
				// chkLevel5 is disabled in the designer, so its loaded value is written back as it
				// was.
				r[2] = chkLevel1.Checked;
				r[3] = chkLevel2.Checked;
				r[4] = chkLevel3.Checked;
				r[5] = chkLevel4.Checked;
				r[6] = chkLevel5.Checked;
				r[7] = chkVendingStandard.Checked;
				r[8] = chkVencaskCL.Checked;
				r[9] = chkVenShop.Checked;
				r[10] = chkVencashAufwerter.Checked;
				// AcceptChanges runs before the save, so the row's state is already Unchanged when
				// SavePermissionDataTable is called.
				r.Table.AcceptChanges();
				Permissions.SavePermissionDataTable();
			}
			catch(Exception ex) {
				Logger.WriteToErrorLog(ex.Message.ToString(), 89, "frmCtrlPermission_FormClosing", "C:\\PRO\\zalmero\\src\\repos\\ventoolwin\\VenToolWin\\Forms\\frmCtrlPermission.cs");
				Globals.GetErrorMessageBox(ex, "frmCtrlPermission", "frmCtrlPermission_FormClosing", "");
				return;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// StartPosition is set to Manual below, so the form appears at whatever Location the
		/// caller assigns before showing it.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCtrlPermission));
            this.chkLevel1 = new System.Windows.Forms.CheckBox();
            this.chkLevel5 = new System.Windows.Forms.CheckBox();
            this.chkLevel4 = new System.Windows.Forms.CheckBox();
            this.chkLevel3 = new System.Windows.Forms.CheckBox();
            this.chkLevel2 = new System.Windows.Forms.CheckBox();
            this.lblName = new System.Windows.Forms.Label();
            this.chkVendingStandard = new System.Windows.Forms.CheckBox();
            this.chkVencaskCL = new System.Windows.Forms.CheckBox();
            this.chkVenShop = new System.Windows.Forms.CheckBox();
            this.chkVencashAufwerter = new System.Windows.Forms.CheckBox();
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
            // chkVendingStandard
            // 
            this.chkVendingStandard.AutoSize = true;
            this.chkVendingStandard.Location = new System.Drawing.Point(137, 36);
            this.chkVendingStandard.Name = "chkVendingStandard";
            this.chkVendingStandard.Size = new System.Drawing.Size(111, 17);
            this.chkVendingStandard.TabIndex = 6;
            this.chkVendingStandard.Text = "Vending Standard";
            this.chkVendingStandard.UseVisualStyleBackColor = true;
            // 
            // chkVencaskCL
            // 
            this.chkVencaskCL.AutoSize = true;
            this.chkVencaskCL.Location = new System.Drawing.Point(137, 59);
            this.chkVencaskCL.Name = "chkVencaskCL";
            this.chkVencaskCL.Size = new System.Drawing.Size(87, 17);
            this.chkVencaskCL.TabIndex = 7;
            this.chkVencaskCL.Text = "Vensells CL ";
            this.chkVencaskCL.UseVisualStyleBackColor = true;
            // 
            // chkVenShop
            // 
            this.chkVenShop.AutoSize = true;
            this.chkVenShop.Location = new System.Drawing.Point(137, 82);
            this.chkVenShop.Name = "chkVenShop";
            this.chkVenShop.Size = new System.Drawing.Size(68, 17);
            this.chkVenShop.TabIndex = 8;
            this.chkVenShop.Text = "Venshop";
            this.chkVenShop.UseVisualStyleBackColor = true;
            // 
            // chkVencashAufwerter
            // 
            this.chkVencashAufwerter.AutoSize = true;
            this.chkVencashAufwerter.Location = new System.Drawing.Point(137, 105);
            this.chkVencashAufwerter.Name = "chkVencashAufwerter";
            this.chkVencashAufwerter.Size = new System.Drawing.Size(116, 17);
            this.chkVencashAufwerter.TabIndex = 9;
            this.chkVencashAufwerter.Text = "Vensells Aufwerter";
            this.chkVencashAufwerter.UseVisualStyleBackColor = true;
            // 
            // frmCtrlPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 152);
            this.Controls.Add(this.chkVencashAufwerter);
            this.Controls.Add(this.chkVenShop);
            this.Controls.Add(this.chkVencaskCL);
            this.Controls.Add(this.chkVendingStandard);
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
	}
}
