/*
 * Loads settings rows of a shared DataTable, picked by their Column1 and Column2 keys, into
 * labels, checkboxes, masked text boxes and two bound combo boxes, and writes each user edit
 * straight back into the first matching row. The constructor binds the combo lists before
 * InitializeControls fills the controls. InitializeControls sets each iniVal field only after its
 * control, so the change handlers, which do nothing while their iniVal field is null, stay silent
 * during the first load. After each write, HandleChanges rejects rows that are back to their
 * original values and rebinds the caller's grid to dt_EVA.GetChanges(). Every load and edit hands
 * the baseline, the current value, the field's label, lblChanges and the shared counter to
 * Globals.SetForeColor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Linq;


namespace VenToolWin
{
	/// <summary>
	/// Dialog that edits the changer and note reader rows of dt_EVA in place. It compares them
	/// against dt_EVA_Org and mirrors pending rows into the caller's change grid.
	/// </summary>
	public class frmTubesNotes : Form
	{
        /// <summary>
        /// Settings table edited in place. Each handler finds its row by Column1 (and Column2) and
        /// writes one column by position, so the column indexes used below must match this table's
        /// layout.
        /// </summary>
        public DataTable dt_EVA;
        /// <summary>
        /// Baseline for label colouring and for Verwerfen. This form only reads from it.
        /// </summary>
        public DataTable dt_EVA_Org;
		/// <summary>
		/// Replaced by the result of dt_EVA.GetChanges() after every write, so it holds only the
		/// rows still pending and is null when none are.
		/// </summary>
		public DataTable dt_CHG;
		/// <summary>
		/// The caller's change grid. HandleChanges rebinds its DataSource after every write.
		/// </summary>
		public DataGridView dg_CHG = null;
        public ClassVenCube objVenCube;
		/// <summary>
		/// Kept so the caller's parameter object stays reachable from this form after construction.
		/// </summary>
		FormCallerParameter FCP;
		WriteChanges objWriteChanges = null;
        WriteChangesOnline objWriteChangesOnline = null;
        DiscardChanges objDiscardChanges = null;
        DiscardChangesOnline objDiscardChangesOnline = null;
        /// <summary>
        /// Filled and consumed by the combo box translation helpers called at the end of
        /// FillComboBoxes.
        /// </summary>
        List<Globals.ComboBox_JSON> ListComboBoxes_JSON_Actual_in_Form = new List<Globals.ComboBox_JSON>();
        List<Globals.DataGridView_JSON> ListDataGridViews_JSON_Actual_in_Form = new List<Globals.DataGridView_JSON>();
        /// <summary>
        /// Baseline value for each editable setting, held as text. A field stays null until
        /// InitializeControls finds its row. HandleEuro also reads these properties by name through
        /// reflection, so the names "Wechselgeld" and "MaxRueck" must match property names here.
        /// </summary>
        private InitialValues iniVal = new InitialValues();
		/// <summary>
		/// Passed by ref to every SetForeColor call and shown in lblChanges. A value above zero
		/// triggers the prompt on closing.
		/// </summary>
		private int intChangesAtStart = 0;
		#region ##### declarations #####
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label lbl_MA5_GW95_04;
		private System.Windows.Forms.CheckBox chkMA5_GW95_04;
		private System.Windows.Forms.Label lbl_MA5_GW95_03;
		private System.Windows.Forms.MaskedTextBox txtMA5_GW95_03;
		private System.Windows.Forms.ComboBox cmbMA5_GW73_01;
		private System.Windows.Forms.Label lbl_MA5_GW73_01;
		private System.Windows.Forms.Label lbl_MA5_GW95_02;
		private System.Windows.Forms.MaskedTextBox txtMA5_GW95_02;
		private System.Windows.Forms.Label lbl_MA5_GW95_01;
		private System.Windows.Forms.ComboBox cmbMA5_GW95_01;
		private System.Windows.Forms.Label lblCA15_01;
		private System.Windows.Forms.Label lbl_CA15_01;
		private System.Windows.Forms.Label lblCA1_01;
		private System.Windows.Forms.Label lbl_CA1_01;
		private System.Windows.Forms.Label lblBA1_01;
		private System.Windows.Forms.Label lbl_BA1_01;
		private System.Windows.Forms.Label lbl_Tastatur;
		private System.Windows.Forms.CheckBox chkTastatur;
		private System.Windows.Forms.Label lbl_MaxRueck;
		private System.Windows.Forms.MaskedTextBox txtMaxRueck;
		private System.Windows.Forms.Label lbl_Wechselgeld;
		private System.Windows.Forms.MaskedTextBox txtWechselgeld;
        private MenuStrip menuStrip1;
        private System.Windows.Forms.ToolTip toolTip1;
		private GroupBox grpHead;
		private Button cmdClose;
		private Button cmdDiscard;
		private Label lblChanges;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

        // Constructor
        //-----------------------------------------------------------------
        public frmTubesNotes(ref FormCallerParameter p_FCP)
        //-----------------------------------------------------------------
        {
            // Must run first, because it creates every control field and wires the event handlers
            // that the following calls rely on.
            InitializeComponent();
            // Attaches Form_MouseDown and tsmiMenu_MouseDown as right-click handlers on the form
            // and its menu strip.
            Globals.AddPermissionEventHandlers(this, menuStrip1, Form_MouseDown, tsmiMenu_MouseDown);
            // Close is only requested here. The constructor keeps running, so the fields below are
            // still assigned.
            if (Globals.GetLicense() == "") Close();
            // Permissions and translations are applied to the freshly created controls before any
            // data is loaded into them.
            Globals.HandlePermissions(this, toolTip1, true);
            Globals.HandleTranslations(this, toolTip1);
            // These are references to the caller's tables and grid, so edits in this form change
            // the caller's dt_EVA directly.
            dt_EVA = p_FCP.p_dt_EVA;
            // The change table and grid are likewise the caller's objects, so HandleChanges
            // updates what the caller displays.
            dt_CHG = p_FCP.p_dt_CHG;
            dg_CHG = p_FCP.p_dg_c;
			dt_EVA_Org = p_FCP.p_dt_EVA_Org;
			FCP = p_FCP;
            // Binds both combo lists and sets them to index -1. Their SelectedIndexChanged
            // handlers fire here but return early, because no iniVal field is set yet.
            FillComboBoxes();
            // Runs after FillComboBoxes, so the bound items already exist when the translations
            // are applied.
            Globals.FillComboBoxesWithTranslation(this);
            // FillComboBoxes must run before this, because SelectedValue only selects an item once
            // a DataSource is bound.
            InitializeControls(dt_EVA);
            // The write and discard objects are copied from the caller's parameter object,
            // alongside the tables above.
            objWriteChanges = p_FCP.WriteChanges;
            objDiscardChanges = p_FCP.DiscardChanges;
            objDiscardChangesOnline = p_FCP.DiscardChangesOnline;
            objWriteChangesOnline = p_FCP.WriteChangesOnline;

            objVenCube = p_FCP.p_objVenCube;
            // Outside editor mode, controls are hidden per software version. In editor mode that
            // step is skipped and only the counter is hidden.
            if (!Globals.isEditorMode)
            {
                // Checking the software version for hiding controls from the form for this current software version 
                Permissions.ExecutePermissionsForSoftwareVersion(this);
            }
            else
            {
                // In editor mode the change counter is hidden.
                lblChanges.Visible = false;
            }
        }

        #region ##### Event Handlers #####

        // Form MouseDown Event-Handler
        //-------------------------------------------------------------------
        private void Form_MouseDown(object sender, MouseEventArgs e)
        //-------------------------------------------------------------------
        {
            // Failures are logged with a numeric code and shown in a message box rather than
            // passed to the caller. Every handler in this form follows the same pattern.
            try
            {
                // Only the right button is acted on. Any other button falls through the switch and
                // does nothing.
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        // The permission dialog opens only on a right-click and only when
                        // License_Value is "5". It appears at the cursor position.
                        if (Globals.License_Value == "5")
                        {
                            // The clicked control and the form's shared tooltip are handed to the
                            // permission dialog, so it can work on that specific control.
                            frmCtrlPermission ctrlPerm = new frmCtrlPermission((Control)sender, toolTip1);
                            ctrlPerm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            // Shown modally, so the handler waits here until the dialog closes.
                            ctrlPerm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), 119);
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "Form_MouseDown", "");
            }
        }
        /// <summary>
        /// Menu-item twin of Form_MouseDown. It passes the form and the clicked ToolStripMenuItem
        /// to a different frmCtrlPermission constructor, under the same right-click and
        /// License_Value check.
        /// </summary>
        private void tsmiMenu_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        if (Globals.License_Value == "5")
                        {
                            frmCtrlPermission ctrlPerm = new frmCtrlPermission(this, (ToolStripMenuItem)sender, toolTip1);
                            ctrlPerm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                            ctrlPerm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), 149);
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "tsmiMenu_MouseDown", "");
            }
        }

		#endregion ##### Event Handlers #####

		/// <summary>
		/// Returns column p_Index of the first dt_EVA_Org row matching the filter, as text. It
		/// throws if no row matches. Callers reach it after a match in p_dt, which does not
		/// guarantee a match in dt_EVA_Org, and the throw ends in InitializeControls' catch.
		/// </summary>
		private string getIniVal_Org(int p_Index, string p_strSQL)
		{
			// The filter is the same string the caller just used on p_dt, so both tables are
			// searched with identical keys.
			DataRow[] r = dt_EVA_Org.Select(p_strSQL);
			DataRow dr = r[0];
			// A DBNull cell turns into an empty string through ToString, so an empty baseline is
			// stored rather than null.
			string str_value = dr.ItemArray[p_Index].ToString();

			return str_value;
		}
        /// <summary>
        /// Fills every control from the first row of p_dt that matches each setting's key, then
        /// enables or disables the control, records the baseline and updates the counter. It is
        /// called with dt_EVA from the constructor and with dt_EVA_Org from cmdDiscard_Click, so
        /// the same code serves both the first load and the reset.
        /// </summary>
        private void InitializeControls(DataTable p_dt)
        {            
			try
            {
                string strVal = "";

				Language lng = Globals.Languages.Find(x => x.ShortCut == Globals.Language);

                #region CA1
                // DataTable.Select filter expression. Column1 holds the record key and, for MA5
                // settings, Column2 holds the subkey.
                string strRow = "Column1 = 'CA1'";
                DataRow[] drResults = p_dt.Select(strRow);
                if (drResults.Count() > 0)
                {
                    lblCA1_01.Enabled = true;
                    DataRow dr = drResults[0];
                    // CA1 is display-only and joins columns 2 and 3. For example, "A" and "B"
                    // become "A / B".
                    strVal = dr.ItemArray[2].ToString() + " / " + dr.ItemArray[3].ToString();
                    lblCA1_01.Text = strVal;
                    iniVal.CA1_01 = strVal;
                    // For CA1 and BA1 the initial value comes from p_dt itself, not dt_EVA_Org, so
                    // both values handed to SetForeColor are always equal.
                    Globals.SetForeColor(iniVal.CA1_01, strVal, lbl_CA1_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    // Without a matching row the read-only label is greyed out and cleared.
                    lblCA1_01.Enabled = false;
                    lblCA1_01.Text = "";
                }
				#endregion CA1

				#region BA1
				strRow = "Column1 = 'BA1'";
		        drResults = p_dt.Select(strRow);
                if (drResults.Count() > 0)
                {
                    lblBA1_01.Enabled = true;
                    DataRow dr = drResults[0];
                    strVal = dr.ItemArray[2].ToString() + " / " + dr.ItemArray[3].ToString();
                    lblBA1_01.Text = strVal;
                    iniVal.BA1_01 = strVal;
                    Globals.SetForeColor(iniVal.BA1_01, strVal, lbl_BA1_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    lblBA1_01.Enabled = false;
                    lblBA1_01.Text = "";
                }
				#endregion BA1

				#region CA15
				strRow = "Column1 = 'CA15'";
				drResults = p_dt.Select(strRow);
				if (drResults.Count() > 0)
				{
					lblCA15_01.Enabled = true;
					DataRow dr = drResults[0];
					// CA15 shows column 2 alone and has no editing control, only a label.
					strVal = dr.ItemArray[2].ToString();
					lblCA15_01.Text = strVal;
					// CA15 shows the value from p_dt but compares it with the one in dt_EVA_Org.
					iniVal.CA15_01 = getIniVal_Org(2, strRow);
					Globals.SetForeColor(iniVal.CA15_01, strVal, lbl_CA15_01, lblChanges, ref intChangesAtStart);
				}
				else
				{
					lblCA15_01.Enabled = false;
					lblCA15_01.Text = "";
				}
				#endregion CA15				

				#region MA5/GW121
				strRow = "Column1 = 'MA5' AND Column2 = 'GW121'";
				drResults = p_dt.Select(strRow);
                // Enabling is decided from the row count before the value is read, so the control
                // is disabled whenever no row matches.
                EnableDisableControlAndLabel(drResults.Count(), lbl_Tastatur, chkTastatur);
				if (drResults.Count() > 0)
				{
                    DataRow dr = drResults[0];
                    // Column 4 of the MA5/GW121 row holds the flag. For example, "1" becomes true
                    // through Convert.ToInt16 and Convert.ToBoolean, and "0" becomes false.
                    strVal = dr.ItemArray[4].ToString();
					// Any nonzero number checks the box. A non-numeric value throws, and every
					// later section is skipped.
					if (strVal.Trim() != "") chkTastatur.Checked = Convert.ToBoolean(Convert.ToInt16(strVal));
					else chkTastatur.Checked = false;
					// iniVal is assigned only after the control has been set. The change handlers
					// return early while their iniVal field is null, so the first load does not
					// write back into dt_EVA. On later calls (Verwerfen) the field is already set
					// and the handlers do write. The same order holds in every section below.
					iniVal.Tastatur = getIniVal_Org(4, strRow);
					Globals.SetForeColor(iniVal.Tastatur,strVal, lbl_Tastatur, lblChanges, ref intChangesAtStart);
				}
				else
				{
					// Without a row the box is unchecked. Its iniVal field stays null, so the
					// resulting CheckedChanged writes nothing.
					chkTastatur.Checked = false;
				}
				#endregion MA5/GW121

				#region MA5/GW4
				strRow = "Column1 = 'MA5' AND Column2 = 'GW4'";
            drResults = p_dt.Select(strRow);
                EnableDisableControlAndLabel(drResults.Count(), lbl_Wechselgeld, txtWechselgeld);
                if (drResults.Count() > 0)
                {
                    DataRow dr = drResults[0];
                    // Column 3 of the MA5/GW4 row holds the amount in whole cents.
                    strVal = dr.ItemArray[3].ToString();
                    if (strVal.Trim() != "")
                    {
                        // The stored value is in cents, so "250" is shown as 2.50 with the current
                        // culture's decimal separator.
                        decimal decVal = (Convert.ToDecimal(strVal) / 100);
                        txtWechselgeld.Text = decVal.ToString("0.00");
                    }
                    else txtWechselgeld.Text = strVal;
                    iniVal.Wechselgeld = getIniVal_Org(3, strRow);
                    // The comparison uses the raw cents text, not the formatted display text,
                    // matching how the TextChanged handler converts back to cents.
                    Globals.SetForeColor(iniVal.Wechselgeld, strVal, lbl_Wechselgeld, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    txtWechselgeld.Text = "";
                }
				#endregion MA5/GW4

				#region MA5/GW3
                strRow = "Column1 = 'MA5' AND Column2 = 'GW3'";
                drResults = p_dt.Select(strRow);
                EnableDisableControlAndLabel(drResults.Count(), lbl_MaxRueck, txtMaxRueck);
                if (drResults.Count() > 0)
                {
                    DataRow dr = drResults[0];
                    // Same cents layout as Wechselgeld, with column 3 of the MA5/GW3 row.
                    strVal = dr.ItemArray[3].ToString();
                    if (strVal.Trim() != "")
                    {
                        decimal decVal = (Convert.ToDecimal(strVal) / 100);
                        txtMaxRueck.Text = decVal.ToString("0.00");
                    }
                    else txtMaxRueck.Text = strVal;
                    iniVal.MaxRueck = getIniVal_Org(3, strRow);
					Globals.SetForeColor(iniVal.MaxRueck, strVal, lbl_MaxRueck, lblChanges, ref intChangesAtStart);
				}
				else
                {
                    txtMaxRueck.Text = "";
                }
				#endregion MA5/GW3

				#region MA5/GW95[1]
				// The four GW95 sections read columns 3, 4, 5 and 6 of the same first matching
				// row.
				strRow = "Column1 = 'MA5' AND Column2 = 'GW95'";
                drResults = p_dt.Select(strRow);
                EnableDisableControlAndLabel(drResults.Count(), lbl_MA5_GW95_01, cmbMA5_GW95_01);
                if (drResults.Count() > 0)
                {
                    DataRow dr = drResults[0];
                    strVal = dr.ItemArray[3].ToString();
                    // Setting SelectedValue picks the bound item whose Value equals the stored
                    // text. It fires SelectedIndexChanged, which returns early here on the first
                    // load.
                    cmbMA5_GW95_01.SelectedValue = strVal;
                    iniVal.MA5_GW95_01 = getIniVal_Org(3, strRow);
					Globals.SetForeColor(iniVal.MA5_GW95_01, strVal, lbl_MA5_GW95_01, lblChanges, ref intChangesAtStart);
				}
				else
                {
                    // Index -1 leaves the list blank when the setting is absent.
                    cmbMA5_GW95_01.SelectedIndex = -1;
                }
				#endregion MA5/GW95[1]

				#region MA5/GW95[2]
				strRow = "Column1 = 'MA5' AND Column2 = 'GW95'";
                drResults = p_dt.Select(strRow);
                EnableDisableControlAndLabel(drResults.Count(), lbl_MA5_GW95_02, txtMA5_GW95_02);
                if (drResults.Count() > 0)
                {
                    DataRow dr = drResults[0];
                    strVal = dr.ItemArray[4].ToString();
                    // The timeout in seconds is shown exactly as stored, with no unit conversion.
                    txtMA5_GW95_02.Text = strVal;
                    iniVal.MA5_GW95_02 = getIniVal_Org(4, strRow);
					Globals.SetForeColor(iniVal.MA5_GW95_02, strVal, lbl_MA5_GW95_02, lblChanges, ref intChangesAtStart);
				}
				else
                {
                    txtMA5_GW95_02.Text = "";
                }
                #endregion MA5/GW95[2]

                #region MA5/GW95[3]
                strRow = "Column1 = 'MA5' AND Column2 = 'GW95'";
                drResults = p_dt.Select(strRow);
                EnableDisableControlAndLabel(drResults.Count(), lbl_MA5_GW95_03, txtMA5_GW95_03);
                if (drResults.Count() > 0)
                {
                    DataRow dr = drResults[0];
                    strVal = dr.ItemArray[5].ToString();
                    // Column 5 is also shown unconverted, as a whole number.
                    txtMA5_GW95_03.Text = strVal;
                    iniVal.MA5_GW95_03 = getIniVal_Org(5, strRow);
                    Globals.SetForeColor(iniVal.MA5_GW95_03, strVal, lbl_MA5_GW95_03, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    txtMA5_GW95_03.Text = "";
                }
                #endregion MA5/GW95[3]

                #region MA5/GW95[4]
                strRow = "Column1 = 'MA5' AND Column2 = 'GW95'";
                drResults = p_dt.Select(strRow);
                // This enables the pair whenever the row exists, but the DBNull check below can
                // disable it again.
                EnableDisableControlAndLabel(drResults.Count(), lbl_MA5_GW95_04, chkMA5_GW95_04);
                // Column 6 of the GW95 row may be DBNull. In that case the checkbox and label stay
                // disabled and iniVal.MA5_GW95_04 stays null, so chkMA5_GW95_04_CheckedChanged
                // never writes.
                if (drResults.Count() > 0 && drResults[0].ItemArray[6] != DBNull.Value)
                {
                    DataRow dr = drResults[0];
                    strVal = dr.ItemArray[6].ToString();
                    if (strVal.Trim() != "") chkMA5_GW95_04.Checked = Convert.ToBoolean(Convert.ToInt16(strVal));
                    else chkMA5_GW95_04.Checked = false;
                    iniVal.MA5_GW95_04 = getIniVal_Org(6, strRow);
                    Globals.SetForeColor(iniVal.MA5_GW95_04, strVal, lbl_MA5_GW95_04, lblChanges, ref intChangesAtStart);
                    // Enabled here explicitly, because the else branch disables the pair on a
                    // DBNull cell even when a row exists.
                    chkMA5_GW95_04.Enabled = true;
                    lbl_MA5_GW95_04.Enabled = true;
                }
                else
                {
                    chkMA5_GW95_04.Checked = false;
                    chkMA5_GW95_04.Enabled = false;
                    lbl_MA5_GW95_04.Enabled = false;
                }
                #endregion MA5/GW95[4]

                #region MA5/GW73
                strRow = "Column1 = 'MA5' AND Column2 = 'GW73'";
                drResults = p_dt.Select(strRow);
                EnableDisableControlAndLabel(drResults.Count(), lbl_MA5_GW73_01, cmbMA5_GW73_01);
                if (drResults.Count() > 0)
                {
                    DataRow dr = drResults[0];
                    strVal = dr.ItemArray[3].ToString();
                    // The escrow choice is column 3 of the MA5/GW73 row. It is bound the same way
                    // as the GW95 mode list.
                    cmbMA5_GW73_01.SelectedValue = strVal;
                    iniVal.MA5_GW73_01 = getIniVal_Org(3, strRow);
                    Globals.SetForeColor(iniVal.MA5_GW73_01, strVal, lbl_MA5_GW73_01, lblChanges, ref intChangesAtStart);
                }
                else
                {
                    cmbMA5_GW73_01.SelectedIndex = -1;
                }
				#endregion MA5/GW73
			}
			catch (Exception exp)
			{
				// Any throw in a section ends the whole load here, so later controls keep their
				// previous contents and their iniVal fields stay unchanged.
				Logger.WriteToErrorLog(exp.Message.ToString(), 435);
				Globals.GetErrorMessageBox(exp, "frmModem", "InitializeControls", "");
			}

			// This runs after the try, so the counter label is refreshed even when a section threw
			// and the rest were skipped.
			string str_chg = "Änderungen: ";
			lblChanges.Text = str_chg + intChangesAtStart.ToString();
		}
		/// <summary>
		/// With zero rows both label and control are disabled, so a setting missing from the table
		/// cannot be edited.
		/// </summary>
		void EnableDisableControlAndLabel(int p_NumberOfRows, Label p_Label, Control p_Control)
		{
			// Label and control are always switched together, so a label never looks active beside
			// a disabled control.
			if (p_NumberOfRows == 0)
			{
				p_Label.Enabled = false;
				p_Control.Enabled = false;
			}
			else
			{
				p_Label.Enabled = true;
				p_Control.Enabled = true;
			}
		}
        private void FillComboBoxes()
        {            
			try
			{           
				// The Value strings must equal the item positions, because the
				// SelectedIndexChanged handlers compare SelectedIndex with the stored value.
				List<frmVenToolThin.MA5_GW95_01> CMB_MA5_GW95_01 = new List<frmVenToolThin.MA5_GW95_01>()
                {
                    new frmVenToolThin.MA5_GW95_01() { Name = "Geld Rückgabe", Value = "0" },
                    new frmVenToolThin.MA5_GW95_01() { Name = "Geld Kassieren", Value = "1" }
                };
                // Binding sets the list to index -1 through SetCMB_Datasource, so nothing is
                // preselected until InitializeControls runs.
                SetCMB_Datasource(cmbMA5_GW95_01, CMB_MA5_GW95_01);

				List<frmVenToolThin.MA5_GW73_01> CMB_MA5_GW73_01 = new List<frmVenToolThin.MA5_GW73_01>()
				{
					new frmVenToolThin.MA5_GW73_01() { Name = "mit ESCROW (hold)", Value = "0" },
					new frmVenToolThin.MA5_GW73_01() { Name = "ohne ESCROW (stack)", Value = "1" }
				};
				SetCMB_Datasource(cmbMA5_GW73_01, CMB_MA5_GW73_01);

                // Both lists are bound before the translation helpers run, so the helpers see the
                // final items of both combos.
                Globals.HandleComboBoxTranslationsCaller(this,ListComboBoxes_JSON_Actual_in_Form);
                Globals.WriteFileForComboBoxTranslations(this,ListComboBoxes_JSON_Actual_in_Form);
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), 483);
                Globals.GetErrorMessageBox(exp, "frmModem", "FillComboBoxes", "");
            }
        }
        private void SetCMB_Datasource(ComboBox cmb, object dataSource)
        {
            try
            {
                // DataSource is assigned before DisplayMember and ValueMember, and Name and Value
                // must match the property names of the list item types.
                cmb.DataSource = dataSource;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "Value";
                // DropDownList stops free text, so the only possible values are the bound items'
                // Value strings.
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                // Index -1 leaves nothing selected until InitializeControls sets a value. The
                // SelectedIndexChanged handlers skip a null SelectedItem.
                cmb.SelectedIndex = -1;
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), 506);
                Globals.GetErrorMessageBox(exp, "frmModem", "SetCMB_Datasource", "");
            }
        }
        /// <summary>
        /// Finds the first dt_EVA row matching the given keys: Column1 alone, Column1 and Column2,
        /// or all three. It writes p_value as text into column p_index and refreshes the change
        /// list. With no match the table is left unchanged. Giving Column3 without Column2 reaches
        /// the message box and writes nothing.
        /// </summary>
        private void setComboTextAndCheckBoxValue(string p_value, string p_iniVal, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            // Stays null when the key combination is invalid, which the count check below treats
            // the same as no match.
            DataRow[] dr_Temp = null;

            try
            {
                if (p_Column1 != null && p_Column2 != null && p_Column3 != null)
                {
                    // Keys are placed inside single quotes in the filter. The callers in this form
                    // pass only fixed literal keys.
                    dr_Temp = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "' AND Column3 = '" + p_Column3 + "'");
                }
                else if (p_Column1 != null && p_Column2 != null && p_Column3 == null)
                {
                    dr_Temp = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'");            
                }
                else if (p_Column1 != null && p_Column2 == null && p_Column3 == null)
                {
                    dr_Temp = dt_EVA.Select("Column1 = '" + p_Column1 + "'");
                }
                else
                {
                    MessageBox.Show("Hier stimmt was nicht. frmTubesNotes setValue");
                }

                if (dr_Temp != null && dr_Temp.Count() > 0)
                {
                    DataRow dr = dr_Temp[0];
                    // Assigning to a column of an Unchanged row moves it to Modified, which is
                    // what makes it appear in GetChanges.
                    dr[p_index] = p_value;
                    // The baseline is passed along so HandleChanges can tell whether the edit has
                    // returned to its starting value.
                    HandleChanges(dr, p_iniVal, p_value);
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), 545);
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "setValue", "");
            }
        }
        private void HandleChanges(DataRow a, string initialVal, string value)
        {
            try
            {
                // The whole row is checked only when the edit returns to the initial value. If no
                // column then differs from its Original version, the row is rejected and drops out
                // of GetChanges.
                if (initialVal == value)
                {
                    // For example, a flag changed from "0" to "1" leaves the row Modified.
                    // Changing it back to "0" equals the baseline, so CheckChanges finds no column
                    // differing from Original and rejects the row.
                    CheckChanges(a);
                }
                // GetChanges returns null when nothing is pending, which empties the grid. dt_CHG
                // now refers to a new table, while p_FCP.p_dt_CHG still holds the one passed in.
                dt_CHG = dt_EVA.GetChanges();
                dg_CHG.DataSource = dt_CHG;
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString(), 566);
                Globals.GetErrorMessageBox(e, "frmTubesNotes", "HandleChanges", "");
            }
        }
        /// <summary>
        /// Rejects the row's edits when every column again equals its Original value.
        /// </summary>
        private void CheckChanges(DataRow a)
        {
            // Set as soon as any single column differs, so one remaining edit keeps the whole row
            // pending.
            bool isChanged = false;
            try
            {
                // ItemArray.Length equals the table's column count, so every column, not just the
                // edited one, takes part.
                for (int i = 0; i < a.ItemArray.Length; i++)
                {
                    // Every column is compared as text between its Original and Current versions.
                    // A row without an Original version, such as an added row, throws here.
                    if (a[i, DataRowVersion.Original].ToString() != a[i, DataRowVersion.Current].ToString())
                    {
                        isChanged = true;
                    }
                }
                if (!isChanged)
                    a.RejectChanges();
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), 589);
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "CheckChanges", "");
            }
        }
        /// <summary>
        /// Same row lookup as setComboTextAndCheckBoxValue, but the text is converted to cents in
        /// HandleEuro before it is stored.
        /// </summary>
        private void setCurrencyTextBoxValue(string p_value, string p_iniVal_Name, int p_index, string p_Column1, string p_Column2 = null, string p_Column3 = null)
        {
            // Null until a valid key combination has been searched, as in
            // setComboTextAndCheckBoxValue.
            DataRow[] dr_Temp = null;
            try
            {
                if(p_Column1 != null && p_Column2 != null && p_Column3 != null)
                {
                    dr_Temp = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2  + "' AND Column3 = '" + p_Column3 + "'");
                }
                else if (p_Column1 != null && p_Column2 != null && p_Column3 == null)
                {
                    dr_Temp = dt_EVA.Select("Column1 = '" + p_Column1 + "' AND Column2 = '" + p_Column2 + "'");
                }
                else if (p_Column1 != null && p_Column2 == null && p_Column3 == null)
                {
                    dr_Temp = dt_EVA.Select("Column1 = '" + p_Column1 + "'");
                }
                else
                {
                    MessageBox.Show("Hier stimmt was nicht. frmTubesNotes setValue");
                }

                if (dr_Temp != null && dr_Temp.Count() > 0)
                {
                    DataRow dr = dr_Temp[0];
                    // The iniVal property name is passed along rather than its value. HandleEuro
                    // resolves that name and both converts and writes the value.
                    HandleEuro(dr, p_value, p_iniVal_Name, p_index);
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), 628);
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "setValue", "");
            }
        }
		/// <summary>
		/// p_RowIndex is used as a column index into p_Row.
		/// </summary>
		private void HandleEuro(DataRow p_Row, string p_value, string p_iniVal_Name, int p_RowIndex)
		{
			try
			{
				// Empty input is stored as 0 cents rather than an empty cell.
				if (p_value.Trim() == "")
				{
					p_value = "0";
				}
				// A trailing comma is dropped so a half-typed entry such as "3," still stores 300.
				// A lone "," becomes "0". Empty input was already turned into "0", so Length - 1
				// is never negative here.
				if (p_value.Substring(p_value.Length - 1, 1) == ",")
				{
					p_value = p_value.Substring(0, p_value.Length - 1);
					if (p_value.Trim() == "") p_value = "0";
				}

				// Amounts are stored as whole cents, so "2,5" becomes 2.5 * 100 = 250.
				// Convert.ToDecimal parses with the current culture. Convert.ToInt32 rounds to the
				// nearest even integer, so 0.125 * 100 = 12.5 becomes 12.
				p_value = Convert.ToString(Convert.ToInt32((Convert.ToDecimal(p_value) * 100)));

				// Only the converted cents text is written, so the cell holds the same unit as the
				// baseline.
				p_Row[p_RowIndex] = p_value;
				Type t = typeof(InitialValues);
				// This looks up the InitialValues property by the name passed in, such as
				// "Wechselgeld" or "MaxRueck". Renaming that property makes GetProperty return
				// null and the next line throw. The throw is logged, and the row keeps the value
				// already written above.
				System.Reflection.PropertyInfo pro_Info = t.GetProperty(p_iniVal_Name);
				// Both values compared in HandleChanges are in cents. For example, a baseline of
				// "250" and typed "2,50" give "250" and "250", which triggers the row check.
				HandleChanges(p_Row, (string)pro_Info.GetValue(iniVal, null), p_value);
			}
			catch (Exception exp)
			{
				Logger.WriteToErrorLog(exp.Message.ToString(), 655);
				Globals.GetErrorMessageBox(exp, "frmTubesNotes", "HandleEuro", "");
			}
		}
		private void chkTastatur_CheckedChanged(object sender, EventArgs e)
        {
            // A null baseline means the row was never loaded, so the toggle is not written back.
            if (iniVal.Tastatur != null)
            {
                // Stores the checkbox state as "1" or "0" in column 4 of the MA5/GW121 row.
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkTastatur.Checked).ToString(), iniVal.Tastatur.ToString(), 4, "MA5", "GW121");
                // The current state is turned into "1" or "0" and compared as text with the stored
                // baseline.
                Globals.SetForeColor(iniVal.Tastatur, Convert.ToInt32(((CheckBox)sender).Checked).ToString(), lbl_Tastatur, lblChanges, ref intChangesAtStart);
            }
        }
        private void txtWechselgeld_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the character before it reaches the box. IsPunctuation admits
            // both comma and period, so either separator can be typed.
            try
            {
                // Currency boxes accept digits, control keys such as Backspace, and punctuation,
                // so a decimal separator can be typed.
                if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsPunctuation(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), 682);
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "TxtWechselgeld_KeyPress", "");
            }
        }
        /// <summary>
        /// This fires on every keystroke, so dt_EVA is updated while typing, before Validating
        /// checks the range.
        /// </summary>
        private void txtWechselgeld_TextChanged(object sender, EventArgs e)
        {
            if(iniVal.Wechselgeld != null)
            {
                // The raw text is handed over, and the conversion to cents happens inside
                // HandleEuro.
                setCurrencyTextBoxValue(txtWechselgeld.Text, "Wechselgeld", 3, "MA5", "GW4");
                int testVal = 0;
                decimal decTest;
                if (txtWechselgeld.Text != "" && decimal.TryParse(txtWechselgeld.Text, out decTest))
                {
                    // The cast truncates toward zero. For example, a parsed 2.555 gives 255. Empty
                    // or unparsable text leaves testVal at 0 for the comparison.
                    testVal = (int)(decTest * 100);
                }
                Globals.SetForeColor(iniVal.Wechselgeld, testVal.ToString(), lbl_Wechselgeld, lblChanges, ref intChangesAtStart);
            }
        }
        private void txtWechselgeld_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Before the row is loaded there is nothing to protect, so focus is never held.
			if(iniVal.Wechselgeld != null)
			{
				// Setting Cancel keeps focus in the box until ValidateTextBoxRange accepts the
				// text. The bounds are 0 to 655 in display units, which is up to 65500 once stored
				// in cents.
				e.Cancel = Globals.ValidateTextBoxRange(txtWechselgeld.Text, 0, 655, false);
			}
        }
		private void txtMaxRueck_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsPunctuation(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception exp)
			{
				Logger.WriteToErrorLog(exp.Message.ToString(), 725);
				Globals.GetErrorMessageBox(exp, "frmTubesNotes", "TxtMaxRueck_KeyPress", "");
			}
		}
		private void txtMaxRueck_TextChanged(object sender, EventArgs e)
		{
			// Same flow as Wechselgeld, but for column 3 of the MA5/GW3 row.
			if (iniVal.MaxRueck != null)
			{
				setCurrencyTextBoxValue(txtMaxRueck.Text, "MaxRueck", 3, "MA5", "GW3");
				int testVal = 0;
				decimal decTest;
				if (txtMaxRueck.Text != "" && decimal.TryParse(txtMaxRueck.Text, out decTest))
				{
					testVal = (int)(decTest * 100);
				}
				Globals.SetForeColor(iniVal.MaxRueck, testVal.ToString(), lbl_MaxRueck, lblChanges, ref intChangesAtStart);
			}
		}
		private void txtMaxRueck_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (iniVal.MaxRueck != null)
			{
				// Uses the same 0 to 655 bounds as Wechselgeld, with the same false flag.
				e.Cancel = Globals.ValidateTextBoxRange(txtMaxRueck.Text, 0, 655, false);
			}
		}
		private void cmbMA5_GW95_01_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// The baseline must be loaded, and an item must be selected, before anything is
				// written.
				if (iniVal.MA5_GW95_01 != null)
				{
					// SelectedItem is null while the index is -1, for example right after binding.
					if (cmbMA5_GW95_01.SelectedItem != null)
					{
						// The bound item's Value string, "0" or "1", is what is stored in column
						// 3.
						setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_GW95_01)cmbMA5_GW95_01.SelectedItem).Value.ToString(), iniVal.MA5_GW95_01.ToString(), 3, "MA5", "GW95");
						// This compares SelectedIndex, not the item's Value. That only matches the
						// stored value because each list's Value equals its position, "0" first
						// and "1" second.
						Globals.SetForeColor(iniVal.MA5_GW95_01, cmbMA5_GW95_01.SelectedIndex.ToString(), lbl_MA5_GW95_01, lblChanges, ref intChangesAtStart);
					}
				}
			}
			catch (Exception exp)
			{
				Logger.WriteToErrorLog(exp.Message.ToString(), 771);
				Globals.GetErrorMessageBox(exp, "frmTubesNotes", "CmbMA5_GW95_01_SelectedIndexChanged", "");
			}
		}
		private void txtMA5_GW95_02_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Whole-number field, so only digits and control keys are accepted.
				if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception exp)
			{
				Logger.WriteToErrorLog(exp.Message.ToString(), 785);
				Globals.GetErrorMessageBox(exp, "frmTubesNotes", "TxtMA5_GW95_02_KeyPress", "");
			}
		}
		private void txtMA5_GW95_02_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_GW95_02 != null)
            {
                // Stored as typed, with no conversion. Empty text is passed through as an empty
                // string.
                setComboTextAndCheckBoxValue(txtMA5_GW95_02.Text.ToString(), iniVal.MA5_GW95_02.ToString(), 4, "MA5", "GW95");
                Globals.SetForeColor(iniVal.MA5_GW95_02, txtMA5_GW95_02.Text.ToString(), lbl_MA5_GW95_02, lblChanges, ref intChangesAtStart);
            }
        }
        private void txtMA5_GW95_02_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (iniVal.MA5_GW95_02 != null)
			{
				// Credit timeout in seconds, with bounds 30 to 150.
				e.Cancel = Globals.ValidateTextBoxRange(txtMA5_GW95_02.Text, 30, 150, true);
			}
        }
        private void txtMA5_GW95_03_TextChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_GW95_03 != null)
            {
                // Writes to column 5 of the same MA5/GW95 row that columns 3, 4 and 6 share.
                setComboTextAndCheckBoxValue(txtMA5_GW95_03.Text.ToString(), iniVal.MA5_GW95_03.ToString(), 5, "MA5", "GW95");
                Globals.SetForeColor(iniVal.MA5_GW95_03, txtMA5_GW95_03.Text.ToString(), lbl_MA5_GW95_03, lblChanges, ref intChangesAtStart);
            }
        }
        private void txtMA5_GW95_03_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (iniVal.MA5_GW95_03 != null)
            {
                // Bounds are 0 to 9.
                e.Cancel = Globals.ValidateTextBoxRange(txtMA5_GW95_03.Text, 0, 9, true);
            }
        }
        private void chkMA5_GW95_04_CheckedChanged(object sender, EventArgs e)
        {
            if (iniVal.MA5_GW95_04 != null)
            {
                // Stores "1" or "0" in column 6. This handler only writes when that cell was not
                // DBNull at load time.
                setComboTextAndCheckBoxValue(Convert.ToInt32(chkMA5_GW95_04.Checked).ToString(), iniVal.MA5_GW95_04.ToString(), 6, "MA5", "GW95");
                Globals.SetForeColor(iniVal.MA5_GW95_04, Convert.ToInt32(((CheckBox)sender).Checked).ToString(), lbl_MA5_GW95_04, lblChanges, ref intChangesAtStart);
            }
        }
        private void cmbMA5_GW73_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (iniVal.MA5_GW73_01 != null)
                {
                    if (cmbMA5_GW73_01.SelectedItem != null)
                    {
                        // The escrow choice goes to column 3 of the MA5/GW73 row, by the same rule
                        // as the GW95 mode list.
                        setComboTextAndCheckBoxValue(((frmVenToolThin.MA5_GW73_01)cmbMA5_GW73_01.SelectedItem).Value.ToString(), iniVal.MA5_GW73_01.ToString(), 3, "MA5", "GW73");
                        Globals.SetForeColor(iniVal.MA5_GW73_01, cmbMA5_GW73_01.SelectedIndex.ToString(), lbl_MA5_GW73_01, lblChanges, ref intChangesAtStart);
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), 870);
                Globals.GetErrorMessageBox(exp, "frmTubesNotes", "CmbMA5_GW73_01_SelectedIndexChanged", "");
            }
        }

		private void txtMA5_GW95_03_KeyPress(object sender, KeyPressEventArgs e)
        {
			try
			{
				// Whole-number field, the same filter as the credit timeout box.
				if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
					e.Handled = true;
            }
            catch (Exception exp)
			{
				Logger.WriteToErrorLog(exp.Message.ToString(), 884);
				Globals.GetErrorMessageBox(exp, "frmTubesNotes", "txtMA5_GW95_03_KeyPress", "");
			}
        }
        private void cmdDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                // refresh Texts
                InitializeControls(dt_EVA_Org);

				// The reload above fires the change handlers, which write the original values back
				// into dt_EVA and reject rows that match again. The counter is then forced to 0,
				// whatever SetForeColor counted during the reload.
				intChangesAtStart = 0;
				string str_chg = "Änderungen: ";
				// The label text is rebuilt by hand, because the reset counter is not passed
				// through SetForeColor here.
				lblChanges.Text = str_chg + intChangesAtStart.ToString();
			}
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), 1021);
                Globals.GetErrorMessageBox(exp, "frmAutomat", "cmdClose_Click", "");
            }
        }
        /// <summary>
        /// Übernehmen only closes the form. Every edit was already written into dt_EVA as it was
        /// made, so nothing more needs saving.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises FormClosing. Because this button holds focus, no prompt appears.
                Close();
            }
            catch (Exception exp)
            {
                Logger.WriteToErrorLog(exp.Message.ToString(), 1034);
                Globals.GetErrorMessageBox(exp, "frmAutomat", "cmdClose_Click", "");
            }
        }

		private void txtWechselgeld_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

		private void frmTubesNotes_FormClosing(object sender, FormClosingEventArgs e)
        {
			try
			{
				// When a button holds focus, as after clicking Übernehmen or Verwerfen, no prompt
				// is shown.
				if ((sender as Form).ActiveControl is Button)
				{
				}
				else
				{
					// With a zero counter the form closes without asking.
					if (intChangesAtStart > 0)
                    {
                        // Yes closes and keeps the edits in dt_EVA. No restores the originals
                        // through cmdDiscard_Click and then closes. Cancel keeps the form open.
                        DialogResult dlg = MessageBox.Show("Möchten Sie die Daten übernehmen?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dlg == DialogResult.Yes)
                        {
                            // Yes keeps the edits already in dt_EVA and lets the close go ahead.
                            e.Cancel = false;
                        }
                        else if (dlg == DialogResult.No)
                        {
                            // Cancel is left unset, so the form still closes after the controls
                            // and dt_EVA have been reset.
                            cmdDiscard_Click(this, null);
                        }
                        else if (dlg == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                    }
				}
			}
			catch (Exception exp)
			{
				Logger.WriteToErrorLog(exp.Message.ToString(), 1076);
				Globals.GetErrorMessageBox(exp, "frmTubesNotes", "frmAutomat_FormClosing", "");
			}
        }

		private void frmTubesNotes_Load(object sender, EventArgs e)
        {

        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing it releases the tooltip together with the
            // form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTubesNotes));
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbl_MA5_GW95_04 = new System.Windows.Forms.Label();
            this.chkMA5_GW95_04 = new System.Windows.Forms.CheckBox();
            this.lbl_MA5_GW95_03 = new System.Windows.Forms.Label();
            this.txtMA5_GW95_03 = new System.Windows.Forms.MaskedTextBox();
            this.cmbMA5_GW73_01 = new System.Windows.Forms.ComboBox();
            this.lbl_MA5_GW73_01 = new System.Windows.Forms.Label();
            this.lbl_MA5_GW95_02 = new System.Windows.Forms.Label();
            this.txtMA5_GW95_02 = new System.Windows.Forms.MaskedTextBox();
            this.lbl_MA5_GW95_01 = new System.Windows.Forms.Label();
            this.cmbMA5_GW95_01 = new System.Windows.Forms.ComboBox();
            this.lblCA15_01 = new System.Windows.Forms.Label();
            this.lbl_CA15_01 = new System.Windows.Forms.Label();
            this.lblCA1_01 = new System.Windows.Forms.Label();
            this.lbl_CA1_01 = new System.Windows.Forms.Label();
            this.lblBA1_01 = new System.Windows.Forms.Label();
            this.lbl_BA1_01 = new System.Windows.Forms.Label();
            this.lbl_Tastatur = new System.Windows.Forms.Label();
            this.chkTastatur = new System.Windows.Forms.CheckBox();
            this.lbl_MaxRueck = new System.Windows.Forms.Label();
            this.txtMaxRueck = new System.Windows.Forms.MaskedTextBox();
            this.lbl_Wechselgeld = new System.Windows.Forms.Label();
            this.txtWechselgeld = new System.Windows.Forms.MaskedTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpHead = new System.Windows.Forms.GroupBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdDiscard = new System.Windows.Forms.Button();
            this.lblChanges = new System.Windows.Forms.Label();
            this.groupBox5.SuspendLayout();
            this.grpHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lbl_MA5_GW95_04);
            this.groupBox5.Controls.Add(this.chkMA5_GW95_04);
            this.groupBox5.Controls.Add(this.lbl_MA5_GW95_03);
            this.groupBox5.Controls.Add(this.txtMA5_GW95_03);
            this.groupBox5.Controls.Add(this.cmbMA5_GW73_01);
            this.groupBox5.Controls.Add(this.lbl_MA5_GW73_01);
            this.groupBox5.Controls.Add(this.lbl_MA5_GW95_02);
            this.groupBox5.Controls.Add(this.txtMA5_GW95_02);
            this.groupBox5.Controls.Add(this.lbl_MA5_GW95_01);
            this.groupBox5.Controls.Add(this.cmbMA5_GW95_01);
            this.groupBox5.Controls.Add(this.lblCA15_01);
            this.groupBox5.Controls.Add(this.lbl_CA15_01);
            this.groupBox5.Controls.Add(this.lblCA1_01);
            this.groupBox5.Controls.Add(this.lbl_CA1_01);
            this.groupBox5.Controls.Add(this.lblBA1_01);
            this.groupBox5.Controls.Add(this.lbl_BA1_01);
            this.groupBox5.Controls.Add(this.lbl_Tastatur);
            this.groupBox5.Controls.Add(this.chkTastatur);
            this.groupBox5.Controls.Add(this.lbl_MaxRueck);
            this.groupBox5.Controls.Add(this.txtMaxRueck);
            this.groupBox5.Controls.Add(this.lbl_Wechselgeld);
            this.groupBox5.Controls.Add(this.txtWechselgeld);
            this.groupBox5.Controls.Add(this.menuStrip1);
            this.groupBox5.Location = new System.Drawing.Point(12, 48);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(409, 275);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Münzwechsler/Banknotenleser";
            // 
            // lbl_MA5_GW95_04
            // 
            this.lbl_MA5_GW95_04.AutoSize = true;
            this.lbl_MA5_GW95_04.Location = new System.Drawing.Point(6, 213);
            this.lbl_MA5_GW95_04.Name = "lbl_MA5_GW95_04";
            this.lbl_MA5_GW95_04.Size = new System.Drawing.Size(118, 26);
            this.lbl_MA5_GW95_04.TabIndex = 18;
            this.lbl_MA5_GW95_04.Text = "Token nach Rückgabe\r\n löschen";
            // 
            // chkMA5_GW95_04
            // 
            this.chkMA5_GW95_04.AutoSize = true;
            this.chkMA5_GW95_04.BackColor = System.Drawing.SystemColors.Control;
            this.chkMA5_GW95_04.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_GW95_04.Location = new System.Drawing.Point(261, 213);
            this.chkMA5_GW95_04.Name = "chkMA5_GW95_04";
            this.chkMA5_GW95_04.Size = new System.Drawing.Size(15, 14);
            this.chkMA5_GW95_04.TabIndex = 19;
            this.chkMA5_GW95_04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMA5_GW95_04.UseVisualStyleBackColor = false;
            this.chkMA5_GW95_04.CheckedChanged += new System.EventHandler(this.chkMA5_GW95_04_CheckedChanged);
            // 
            // lbl_MA5_GW95_03
            // 
            this.lbl_MA5_GW95_03.AutoSize = true;
            this.lbl_MA5_GW95_03.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_GW95_03.Location = new System.Drawing.Point(6, 192);
            this.lbl_MA5_GW95_03.Name = "lbl_MA5_GW95_03";
            this.lbl_MA5_GW95_03.Size = new System.Drawing.Size(137, 13);
            this.lbl_MA5_GW95_03.TabIndex = 16;
            this.lbl_MA5_GW95_03.Text = "Kredit Timeout Anzahl Vers.";
            // 
            // txtMA5_GW95_03
            // 
            this.txtMA5_GW95_03.BackColor = System.Drawing.Color.LightGray;
            this.txtMA5_GW95_03.Location = new System.Drawing.Point(261, 189);
            this.txtMA5_GW95_03.Name = "txtMA5_GW95_03";
            this.txtMA5_GW95_03.Size = new System.Drawing.Size(45, 20);
            this.txtMA5_GW95_03.TabIndex = 17;
            this.txtMA5_GW95_03.TextChanged += new System.EventHandler(this.txtMA5_GW95_03_TextChanged);
            this.txtMA5_GW95_03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMA5_GW95_03_KeyPress);
            this.txtMA5_GW95_03.Validating += new System.ComponentModel.CancelEventHandler(this.txtMA5_GW95_03_Validating);
            // 
            // cmbMA5_GW73_01
            // 
            this.cmbMA5_GW73_01.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMA5_GW73_01.FormattingEnabled = true;
            this.cmbMA5_GW73_01.Location = new System.Drawing.Point(261, 244);
            this.cmbMA5_GW73_01.Name = "cmbMA5_GW73_01";
            this.cmbMA5_GW73_01.Size = new System.Drawing.Size(140, 21);
            this.cmbMA5_GW73_01.TabIndex = 21;
            this.cmbMA5_GW73_01.SelectedIndexChanged += new System.EventHandler(this.cmbMA5_GW73_01_SelectedIndexChanged);
            // 
            // lbl_MA5_GW73_01
            // 
            this.lbl_MA5_GW73_01.AutoSize = true;
            this.lbl_MA5_GW73_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_GW73_01.Location = new System.Drawing.Point(6, 247);
            this.lbl_MA5_GW73_01.Name = "lbl_MA5_GW73_01";
            this.lbl_MA5_GW73_01.Size = new System.Drawing.Size(42, 13);
            this.lbl_MA5_GW73_01.TabIndex = 20;
            this.lbl_MA5_GW73_01.Text = "Escrow";
            // 
            // lbl_MA5_GW95_02
            // 
            this.lbl_MA5_GW95_02.AutoSize = true;
            this.lbl_MA5_GW95_02.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_GW95_02.Location = new System.Drawing.Point(6, 169);
            this.lbl_MA5_GW95_02.Name = "lbl_MA5_GW95_02";
            this.lbl_MA5_GW95_02.Size = new System.Drawing.Size(100, 13);
            this.lbl_MA5_GW95_02.TabIndex = 14;
            this.lbl_MA5_GW95_02.Text = "Kredit Timeout /sec";
            // 
            // txtMA5_GW95_02
            // 
            this.txtMA5_GW95_02.BackColor = System.Drawing.Color.LightGray;
            this.txtMA5_GW95_02.Location = new System.Drawing.Point(261, 166);
            this.txtMA5_GW95_02.Name = "txtMA5_GW95_02";
            this.txtMA5_GW95_02.Size = new System.Drawing.Size(45, 20);
            this.txtMA5_GW95_02.TabIndex = 15;
            this.txtMA5_GW95_02.TextChanged += new System.EventHandler(this.txtMA5_GW95_02_TextChanged);
            this.txtMA5_GW95_02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMA5_GW95_02_KeyPress);
            this.txtMA5_GW95_02.Validating += new System.ComponentModel.CancelEventHandler(this.txtMA5_GW95_02_Validating);
            // 
            // lbl_MA5_GW95_01
            // 
            this.lbl_MA5_GW95_01.AutoSize = true;
            this.lbl_MA5_GW95_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_MA5_GW95_01.Location = new System.Drawing.Point(6, 145);
            this.lbl_MA5_GW95_01.Name = "lbl_MA5_GW95_01";
            this.lbl_MA5_GW95_01.Size = new System.Drawing.Size(105, 13);
            this.lbl_MA5_GW95_01.TabIndex = 12;
            this.lbl_MA5_GW95_01.Text = "Kredit Timeout Mode";
            // 
            // cmbMA5_GW95_01
            // 
            this.cmbMA5_GW95_01.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMA5_GW95_01.FormattingEnabled = true;
            this.cmbMA5_GW95_01.Location = new System.Drawing.Point(261, 142);
            this.cmbMA5_GW95_01.Name = "cmbMA5_GW95_01";
            this.cmbMA5_GW95_01.Size = new System.Drawing.Size(140, 21);
            this.cmbMA5_GW95_01.TabIndex = 13;
            this.cmbMA5_GW95_01.SelectedIndexChanged += new System.EventHandler(this.cmbMA5_GW95_01_SelectedIndexChanged);
            // 
            // lblCA15_01
            // 
            this.lblCA15_01.AutoSize = true;
            this.lblCA15_01.BackColor = System.Drawing.SystemColors.Control;
            this.lblCA15_01.Location = new System.Drawing.Point(245, 60);
            this.lblCA15_01.Name = "lblCA15_01";
            this.lblCA15_01.Size = new System.Drawing.Size(148, 13);
            this.lblCA15_01.TabIndex = 5;
            this.lblCA15_01.Text = "                                               ";
            // 
            // lbl_CA15_01
            // 
            this.lbl_CA15_01.AutoSize = true;
            this.lbl_CA15_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_CA15_01.Location = new System.Drawing.Point(6, 59);
            this.lbl_CA15_01.Name = "lbl_CA15_01";
            this.lbl_CA15_01.Size = new System.Drawing.Size(84, 13);
            this.lbl_CA15_01.TabIndex = 4;
            this.lbl_CA15_01.Text = "akt. Tubeninhalt";
            // 
            // lblCA1_01
            // 
            this.lblCA1_01.AutoSize = true;
            this.lblCA1_01.BackColor = System.Drawing.SystemColors.Control;
            this.lblCA1_01.Location = new System.Drawing.Point(206, 21);
            this.lblCA1_01.Name = "lblCA1_01";
            this.lblCA1_01.Size = new System.Drawing.Size(148, 13);
            this.lblCA1_01.TabIndex = 1;
            this.lblCA1_01.Text = "                                               ";
            // 
            // lbl_CA1_01
            // 
            this.lbl_CA1_01.AutoSize = true;
            this.lbl_CA1_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_CA1_01.Location = new System.Drawing.Point(6, 20);
            this.lbl_CA1_01.Name = "lbl_CA1_01";
            this.lbl_CA1_01.Size = new System.Drawing.Size(75, 13);
            this.lbl_CA1_01.TabIndex = 0;
            this.lbl_CA1_01.Text = "Münzwechsler";
            // 
            // lblBA1_01
            // 
            this.lblBA1_01.AutoSize = true;
            this.lblBA1_01.BackColor = System.Drawing.SystemColors.Control;
            this.lblBA1_01.Location = new System.Drawing.Point(206, 40);
            this.lblBA1_01.Name = "lblBA1_01";
            this.lblBA1_01.Size = new System.Drawing.Size(148, 13);
            this.lblBA1_01.TabIndex = 3;
            this.lblBA1_01.Text = "                                               ";
            // 
            // lbl_BA1_01
            // 
            this.lbl_BA1_01.AutoSize = true;
            this.lbl_BA1_01.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_BA1_01.Location = new System.Drawing.Point(6, 39);
            this.lbl_BA1_01.Name = "lbl_BA1_01";
            this.lbl_BA1_01.Size = new System.Drawing.Size(81, 13);
            this.lbl_BA1_01.TabIndex = 2;
            this.lbl_BA1_01.Text = "Banknotenleser";
            // 
            // lbl_Tastatur
            // 
            this.lbl_Tastatur.AutoSize = true;
            this.lbl_Tastatur.Location = new System.Drawing.Point(6, 78);
            this.lbl_Tastatur.Name = "lbl_Tastatur";
            this.lbl_Tastatur.Size = new System.Drawing.Size(93, 13);
            this.lbl_Tastatur.TabIndex = 6;
            this.lbl_Tastatur.Text = "Tastatur freigeben";
            // 
            // chkTastatur
            // 
            this.chkTastatur.AutoSize = true;
            this.chkTastatur.BackColor = System.Drawing.SystemColors.Control;
            this.chkTastatur.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTastatur.Location = new System.Drawing.Point(261, 78);
            this.chkTastatur.Name = "chkTastatur";
            this.chkTastatur.Size = new System.Drawing.Size(15, 14);
            this.chkTastatur.TabIndex = 7;
            this.chkTastatur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTastatur.UseVisualStyleBackColor = false;
            this.chkTastatur.CheckedChanged += new System.EventHandler(this.chkTastatur_CheckedChanged);
            // 
            // lbl_MaxRueck
            // 
            this.lbl_MaxRueck.AutoSize = true;
            this.lbl_MaxRueck.Location = new System.Drawing.Point(6, 122);
            this.lbl_MaxRueck.Name = "lbl_MaxRueck";
            this.lbl_MaxRueck.Size = new System.Drawing.Size(83, 13);
            this.lbl_MaxRueck.TabIndex = 10;
            this.lbl_MaxRueck.Text = "Max. Rückgabe";
            // 
            // txtMaxRueck
            // 
            this.txtMaxRueck.BackColor = System.Drawing.Color.LightGray;
            this.txtMaxRueck.Location = new System.Drawing.Point(261, 119);
            this.txtMaxRueck.Name = "txtMaxRueck";
            this.txtMaxRueck.Size = new System.Drawing.Size(45, 20);
            this.txtMaxRueck.TabIndex = 11;
            this.txtMaxRueck.TextChanged += new System.EventHandler(this.txtMaxRueck_TextChanged);
            this.txtMaxRueck.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxRueck_KeyPress);
            this.txtMaxRueck.Validating += new System.ComponentModel.CancelEventHandler(this.txtMaxRueck_Validating);
            // 
            // lbl_Wechselgeld
            // 
            this.lbl_Wechselgeld.AutoSize = true;
            this.lbl_Wechselgeld.Location = new System.Drawing.Point(6, 98);
            this.lbl_Wechselgeld.Name = "lbl_Wechselgeld";
            this.lbl_Wechselgeld.Size = new System.Drawing.Size(140, 13);
            this.lbl_Wechselgeld.TabIndex = 8;
            this.lbl_Wechselgeld.Text = "Grenze \"Kein Wechselgeld\"";
            // 
            // txtWechselgeld
            // 
            this.txtWechselgeld.BackColor = System.Drawing.Color.LightGray;
            this.txtWechselgeld.Location = new System.Drawing.Point(261, 95);
            this.txtWechselgeld.Name = "txtWechselgeld";
            this.txtWechselgeld.Size = new System.Drawing.Size(45, 20);
            this.txtWechselgeld.TabIndex = 9;
            this.txtWechselgeld.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtWechselgeld_MaskInputRejected);
            this.txtWechselgeld.TextChanged += new System.EventHandler(this.txtWechselgeld_TextChanged);
            this.txtWechselgeld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWechselgeld_KeyPress);
            this.txtWechselgeld.Validating += new System.ComponentModel.CancelEventHandler(this.txtWechselgeld_Validating);                        
            // 
            // menuStrip1
            //
            this.menuStrip1.Location = new System.Drawing.Point(3, 16);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(403, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // grpHead
            // 
            this.grpHead.Controls.Add(this.cmdClose);
            this.grpHead.Controls.Add(this.cmdDiscard);
            this.grpHead.Controls.Add(this.lblChanges);
            this.grpHead.Location = new System.Drawing.Point(12, 7);
            this.grpHead.Name = "grpHead";
            this.grpHead.Size = new System.Drawing.Size(409, 35);
            this.grpHead.TabIndex = 19;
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
            // frmTubesNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 329);
            this.Controls.Add(this.grpHead);
            this.Controls.Add(this.groupBox5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmTubesNotes";
            this.Text = "Münzwechsler/Banknotenleser";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTubesNotes_FormClosing);            
            this.Load += new System.EventHandler(this.frmTubesNotes_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grpHead.ResumeLayout(false);
            this.grpHead.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion
	}
}
