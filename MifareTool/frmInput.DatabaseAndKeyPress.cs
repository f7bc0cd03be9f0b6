/*
 * Stores one record per data-entry control of the form in the LiteDB database, colours a field's
 * label when its value needs saving, and filters and range-checks what is typed into the text
 * boxes. FillDataBase walks the form's direct child controls and reads a block number from each
 * control's Tag. It derives the sector and inserts a Controls record built by CreateControl unless
 * that name is already stored. The shared db field is used by FillDataBase and disposed when the
 * form closes, so database work has to happen before the close. The bIsLoading flag gates
 * Control_TextChanged, and btnTest_Click sets it before reloading the form so reload-driven
 * changes do not recolour labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LiteDB;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;
using System.Media;
using Renci.SshNet.Security;


namespace MifareTool
{
	public partial class frmInput : Form
	{
		/// <summary>
		/// Registers the form's controls in the "Controls" collection. Only the form's direct
		/// children are enumerated, so controls placed inside panels or group boxes are not
		/// visited. p_bRetry allows exactly one rerun after a specific failure; the rerun passes
		/// false, which stops the recursion there.
		/// </summary>
		private void FillDataBase(bool p_bRetry = true)
		{
			try
			{
				List<Controls> lstControls = new List<Controls>();
				lstControls.Clear();

				// GetCollection creates the collection on first use, with ObjectId ids.
				// EnsureIndex with unique set to true puts a unique index on Name, so inserting a
				// second record with an already stored name throws rather than storing a
				// duplicate.
				ILiteCollection<Controls> db_controls = db.GetCollection<Controls>("Controls", BsonAutoId.ObjectId);
				db_controls.EnsureIndex(x => x.Name, true);


				foreach (Control ctl in Controls)
				{
					// cmbReaderNames and lblSerialNumber never get a record, whatever their type.
					if (ctl != cmbReaderNames && ctl != lblSerialNumber)
					{
						// The checks compare exact runtime types, so a control of a class derived
						// from TextBox, ComboBox and so on is not matched and gets no record.
						if (ctl.GetType() == typeof(TextBox) || ctl.GetType() == typeof(ComboBox) || ctl.GetType() == typeof(Label) || ctl.GetType() == typeof(DateTimePicker) || ctl.GetType() == typeof(MaskedTextBox))
						{
							if (ctl.GetType() == typeof(TextBox))
							{
								TextBox txt = (TextBox)ctl;

								// txtKartennummerInitial is excluded by name comparison; the same
								// check is repeated for MaskedTextBox and Label below.
								if (txt.Name != txtKartennummerInitial.Name)
								{
									// The Tag text after its first six characters must parse as an
									// integer block number; a null Tag or a non-numeric rest
									// throws and ends the whole pass in the catch. The sector is
									// the block divided by four with integer division: blocks 8 to
									// 11 all give sector 2, block 12 gives sector 3.
									Int32 intBlock = Convert.ToInt32(txt.Tag.ToString().Substring(6));
									Int32 intSector = Convert.ToInt32(intBlock / 4);

									Controls control = CreateControl(txt.Name, txt.GetType().ToString(), intSector, intBlock, this.Name);

									// A stored record with this control's name counts as
									// already present, and then no insert happens.
									// Running the method again therefore does not add a second
									// record for the same control.
									Controls condb = db_controls.FindOne(x => x.Name == txt.Name);
									if (condb == null) { db_controls.Insert(control); }
									lstControls.Add(control);
								}
								else { }
							}

							// Records are created only for combo boxes whose first item's type
							// name is one of the eight names tested below; any other combo box is
							// passed over without a record.
							if (ctl.GetType() == typeof(ComboBox))
							{
								ComboBox cmb = (ComboBox)ctl;

								cmb.DataSource.GetType();
								// The branch is chosen by the type of item 0, so a combo box with
								// no items throws here and the pass ends in the catch.
								var itemType = cmb.Items[0].GetType();

								// Each branch below repeats the TextBox steps, except that the
								// lookup uses Contains, so any stored name that includes this
								// combo box's name counts as already present and no insert is
								// made.
								if (itemType.Name == "Subventionstyp")
								{
									Int32 intBlock = Convert.ToInt32(cmb.Tag.ToString().Substring(6));
									Int32 intSector = Convert.ToInt32(intBlock / 4);

									Controls control = CreateControl(cmb.Name, cmb.GetType().ToString(), intSector, intBlock, this.Name);

									Controls condb = db_controls.FindOne(x => x.Name.Contains(cmb.Name));
									if (condb == null) { db_controls.Insert(control); }
									lstControls.Add(control);
								}
								if (itemType.Name == "FormatVersion")
								{
									Int32 intBlock = Convert.ToInt32(cmb.Tag.ToString().Substring(6));
									Int32 intSector = Convert.ToInt32(intBlock / 4);

									Controls control = CreateControl(cmb.Name, cmb.GetType().ToString(), intSector, intBlock, this.Name);

									Controls condb = db_controls.FindOne(x => x.Name.Contains(cmb.Name));
									if (condb == null) { db_controls.Insert(control); }
									lstControls.Add(control);
								}
								if (itemType.Name == "Kartentyp")
								{
									Int32 intBlock = Convert.ToInt32(cmb.Tag.ToString().Substring(6));
									Int32 intSector = Convert.ToInt32(intBlock / 4);

									Controls control = CreateControl(cmb.Name, cmb.GetType().ToString(), intSector, intBlock, this.Name);

									Controls condb = db_controls.FindOne(x => x.Name.Contains(cmb.Name));
									if (condb == null) { db_controls.Insert(control); }
									lstControls.Add(control);
								}
								if (itemType.Name == "Kennungsbyte")
								{
									Int32 intBlock = Convert.ToInt32(cmb.Tag.ToString().Substring(6));
									Int32 intSector = Convert.ToInt32(intBlock / 4);

									Controls control = CreateControl(cmb.Name, cmb.GetType().ToString(), intSector, intBlock, this.Name);

									Controls condb = db_controls.FindOne(x => x.Name.Contains(cmb.Name));
									if (condb == null) { db_controls.Insert(control); }
									lstControls.Add(control);
								}
								if (itemType.Name == "SideCode")
								{
									Int32 intBlock = Convert.ToInt32(cmb.Tag.ToString().Substring(6));
									Int32 intSector = Convert.ToInt32(intBlock / 4);

									Controls control = CreateControl(cmb.Name, cmb.GetType().ToString(), intSector, intBlock, this.Name);

									Controls condb = db_controls.FindOne(x => x.Name.Contains(cmb.Name));
									if (condb == null) { db_controls.Insert(control); }
									lstControls.Add(control);
								}
								if (itemType.Name == "Projekt_Firma")
								{
									Int32 intBlock = Convert.ToInt32(cmb.Tag.ToString().Substring(6));
									Int32 intSector = Convert.ToInt32(intBlock / 4);

									Controls control = CreateControl(cmb.Name, cmb.GetType().ToString(), intSector, intBlock, this.Name);

									Controls condb = db_controls.FindOne(x => x.Name.Contains(cmb.Name));
									if (condb == null) { db_controls.Insert(control); }
									lstControls.Add(control);
								}
								if (itemType.Name == "Beutzergruppe_Abteilung")
								{
									Int32 intBlock = Convert.ToInt32(cmb.Tag.ToString().Substring(6));
									Int32 intSector = Convert.ToInt32(intBlock / 4);

									Controls control = CreateControl(cmb.Name, cmb.GetType().ToString(), intSector, intBlock, this.Name);

									Controls condb = db_controls.FindOne(x => x.Name.Contains(cmb.Name));
									if (condb == null) { db_controls.Insert(control); }
									lstControls.Add(control);
								}
								if (itemType.Name == "Preisliste")
								{
									Int32 intBlock = Convert.ToInt32(cmb.Tag.ToString().Substring(6));
									Int32 intSector = Convert.ToInt32(intBlock / 4);

									Controls control = CreateControl(cmb.Name, cmb.GetType().ToString(), intSector, intBlock, this.Name);

									Controls condb = db_controls.FindOne(x => x.Name.Contains(cmb.Name));
									if (condb == null) { db_controls.Insert(control); }
									lstControls.Add(control);
								}
							}

							// DateTimePicker and MaskedTextBox follow the same Tag parsing and
							// exact-name lookup as the TextBox case.
							if (ctl.GetType() == typeof(DateTimePicker))
							{
								DateTimePicker dtp = (DateTimePicker)ctl;

								Int32 intBlock = Convert.ToInt32(dtp.Tag.ToString().Substring(6));
								Int32 intSector = Convert.ToInt32(intBlock / 4);

								Controls control = CreateControl(dtp.Name, dtp.GetType().ToString(), intSector, intBlock, this.Name);

								Controls condb = db_controls.FindOne(x => x.Name == dtp.Name);
								if (condb == null) { db_controls.Insert(control); }
								lstControls.Add(control);
							}

							if (ctl.GetType() == typeof(MaskedTextBox))
							{
								MaskedTextBox txt = (MaskedTextBox)ctl;

								if (txt.Name != txtKartennummerInitial.Name)
								{
									Int32 intBlock = Convert.ToInt32(txt.Tag.ToString().Substring(6));
									Int32 intSector = Convert.ToInt32(intBlock / 4);

									Controls control = CreateControl(txt.Name, txt.GetType().ToString(), intSector, intBlock, this.Name);

									Controls condb = db_controls.FindOne(x => x.Name == txt.Name);
									if (condb == null) { db_controls.Insert(control); }
									lstControls.Add(control);
								}
								else { }
							}

							// A Label may have no Tag; then block and sector stay at -1 and the
							// record is still stored. Labels are the only controls whose Text goes
							// into the record; the other types get CreateControl's empty default.
							if (ctl.GetType() == typeof(Label))
							{
								Label lbl = (Label)ctl;
								Int32 intBlock = -1;
								Int32 intSector = -1;

								if (lbl.Name != txtKartennummerInitial.Name)
								{
									if (lbl.Tag == null) { }
									else
									{
										intBlock = Convert.ToInt32(lbl.Tag.ToString().Substring(6));
										intSector = Convert.ToInt32(intBlock / 4);
									}

									Controls control = CreateControl(lbl.Name, lbl.GetType().ToString(), intSector, intBlock, this.Name, lbl.Text);

									Controls condb = db_controls.FindOne(x => x.Name == lbl.Name);
									if (condb == null) { db_controls.Insert(control); }
									lstControls.Add(control);
								}
								else { }
							}
						}
					}
				}
				// Only this local reference is cleared; the database itself stays open in the db
				// field.
				db_controls = null;
			}
			catch (Exception ex)
			{
				// When this exact message comes up, the whole pass is run once more. Existing
				// records are skipped on the rerun, so this adds only the ones not yet stored. A
				// second failure is reported below.
				if (p_bRetry && ex.Message.ToUpper().Trim() == "THE HANDLE IS INVALID"
					)
				{
					// Passing false means a failure during the rerun goes to the else branch
					// instead of retrying again.
					FillDataBase(false);
				}
				else
				{
					// Any other failure is written to the error log with a number and the method
					// name and then shown in a message box. The method returns normally either
					// way, so the caller cannot tell from the call whether every control was
					// stored.
					Logger.WriteToErrorLog(ex.Message.ToString(), 5671, "FillDataBase", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
					Globals.GetErrorMessageBox(ex, "frmInput", "FillDataBase", "");
				}
			}
		}

		/// <summary>
		/// Builds, without storing it, a relation between one combo box value and a label. Unique
		/// is the combo box name, " Item " and the value: "cmbTyp" with 3 gives "cmbTyp Item 3",
		/// the same key CreateComboboxItem forms for that value, so an item and its relation share
		/// a key. Description starts empty. If construction throws, the error is logged and shown
		/// and null is returned.
		/// </summary>
		private ComboBoxLabelRelations CreateComboBoxLabelRelation(string p_ComboBox_Name, int p_Value, string p_Unique, string Label_Name, string p_Label_Text)
		{
            ComboBoxLabelRelations cblr = null;
			try
			{
				cblr = new ComboBoxLabelRelations() { ComboBox_Name = p_ComboBox_Name, Value = p_Value, Label_Name = Label_Name, Label_Text = p_Label_Text, Unique = p_ComboBox_Name + " Item " + p_Value.ToString(), Description = String.Empty };
            }
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5694, "CreateComboBoxLabelRelation", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "CreateComboBoxLabelRelation", "");
			}

			return cblr;
        }

		/// <summary>
		/// Builds, without storing it, one combo box item record. Code and Value are kept
		/// separately, but only p_Value goes into Unique, so two items of one owner with the same
		/// value and different codes get the same Unique key. Returns null after logging and
		/// showing the error if construction throws.
		/// </summary>
		private ComboBoxItem CreateComboboxItem(string p_Owner_Name, string p_Text, int p_Code, int p_Value, string p_Description)
		{
			ComboBoxItem cbi = null;
			try
			{
				cbi = new ComboBoxItem() { ComboBox_Name = p_Owner_Name, Text = p_Text, Code = p_Code, Value = p_Value, Description = p_Description, Unique = p_Owner_Name + " Item " + p_Value.ToString() };
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5716, "CreateComboboxItem", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "CreateComboboxItem", "");
			}
			return cbi;
		}

		/// <summary>
		/// Builds the record FillDataBase stores for one control. Sector and Block are copied as
		/// given, including -1 for a label without a Tag, and p_Text defaults to an empty string.
		/// Returns null after logging and showing the error if construction throws.
		/// </summary>
		private Controls CreateControl(string p_Name, string p_Type, Int32 p_Sector, Int32 p_Block, string p_Form, string p_Text = "")
		{
			Controls control = null;
			try
			{
				control = new Controls() { Name = p_Name, Type = p_Type, Sector = p_Sector, Block = p_Block, Form = p_Form, Text = p_Text };
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5739, "CreateControl", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "CreateControl", "");
			}
			
			return control;
		}

		private void frmInput_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Disposing releases the database shared through db; FillDataBase and other code
				// using db rely on it being open, so they have to run before the form closes. A
				// failing dispose is logged and shown, but e.Cancel stays unset, so the close goes
				// ahead.
				db.Dispose();
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5752, "frmInput_FormClosing", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "frmInput_FormClosing", "");
			}
		}

        /// <summary>
        /// Runs the steps in a fixed order: the format-version table is loaded and the test
        /// relations are saved before the load handler runs. bIsLoading is set before
        /// SetInitialLabelText and frmInput_Load, so text changes they cause do not recolour labels
        /// through Control_TextChanged. frmInput_Load is called directly with null sender and args,
        /// so it must not depend on them. LoadData runs only when intStatus equals 6 afterwards.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
			LoadTableFormatVersion();
			SaveComboBoxLabelTestRelationsToDatabase();
            bIsLoading = true;
            SetInitialLabelText();
            frmInput_Load(null, null);
			if (intStatus == 6)
			{ LoadData(); }
        }

        /// <summary>
        /// Recolours the label paired with a changed ComboBox, MaskedTextBox or DateTimePicker: red
        /// when the matching SaveNeededFor check returns true, black otherwise. Nothing happens
        /// while bIsLoading is true, and a plain TextBox sender matches none of the exact type
        /// checks.
        /// </summary>
        private void Control_TextChanged(object sender, EventArgs e)
        {
			
			if (bIsLoading == false)
			{ 

				if (sender.GetType() == typeof(ComboBox))
				{
					string strSender = ((ComboBox)sender).Name;

					// The label name is "lbl" plus the control name without its first three
					// characters, so "cmbKartentyp" becomes "lblKartentyp".
					strSender = "lbl" + strSender.Substring(3);

					// The search covers only the form's direct children, because searchAllChildren
					// is false. The colour changes only when the first match is a Label; no match
					// leaves everything as it was.
					Control[] ctl = Controls.Find(strSender, false);

					if (ctl.Length > 0)
					{
						if (ctl[0].GetType() == typeof(Label))
						{
							Label lbl = (Label)ctl[0];
							if (SaveNeededForComboBox((ComboBox)sender))
							{
								lbl.ForeColor = Color.Red;
							}
							else
							{
								lbl.ForeColor = Color.Black;
							}
						}
					}
				}

				if (sender.GetType() == typeof(MaskedTextBox))
				{
					string strSender = ((MaskedTextBox)sender).Name;

					strSender = "lbl" + strSender.Substring(3);

					Control[] ctl = Controls.Find(strSender, false);

					if (ctl.Length > 0)
					{
						if (ctl[0].GetType() == typeof(Label))
						{
							Label lbl = (Label)ctl[0];
							// MaskedTextBox values are judged by SaveNeededForTextBox; the lookup
							// and colouring are the same as for combo boxes.
							if (SaveNeededForTextBox((MaskedTextBox)sender))
							{
								lbl.ForeColor = Color.Red;
							}
							else
							{
								lbl.ForeColor = Color.Black;
							}
						}
					}
				}

				if (sender.GetType() == typeof(DateTimePicker))
				{
					string strSender = ((DateTimePicker)sender).Name;

					strSender = "lbl" + strSender.Substring(3);

					Control[] ctl = Controls.Find(strSender, false);

					if (ctl.Length > 0)
					{
						if (ctl[0].GetType() == typeof(Label))
						{
							Label lbl = (Label)ctl[0];
							// DateTimePicker uses its own check, SaveNeededForDateTimePicker, with
							// the same label lookup.
							if (SaveNeededForDateTimePicker((DateTimePicker)sender))
							{
								lbl.ForeColor = Color.Red;
							}
							else
							{
								lbl.ForeColor = Color.Black;
							}
						}
					}
				}
			}
		}


		private void txtKartennummer_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Only digits and control characters such as Backspace get through; setting
				// Handled drops every other key before it reaches the box. char.IsDigit accepts
				// any Unicode decimal digit, not only 0 to 9.
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5853, "txtKartennummer_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtKartennummer_KeyPress", "");
			}
		}

		private void txtCredit1_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Punctuation is also let through, so separators such as '.', ',' and '-' can be
				// typed; whether the resulting text forms a valid number is not decided here.
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5867, "txtCredit1_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtCredit1_KeyPress", "");
			}
		}

		private void txtKartenlimit_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Same character rule as txtCredit1_KeyPress, with punctuation allowed.
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5881, "txtKartenlimit_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtKartenlimit_KeyPress", "");
			}
		}

		private void txtKostenstelle_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Digits and control keys only, the same rule as txtKartennummer_KeyPress.
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5895, "txtKostenstelle_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtKostenstelle_KeyPress", "");
			}
		}

		/// <summary>
		/// The five Pfandzahl boxes share the digits-and-control-keys rule; the Validating handlers
		/// further down add a 0 to 255 range check for groups 1 to 4.
		/// </summary>
		private void txtPG1_Pfandzahl_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5909, "txtPG1_Pfandzahl_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG1_Pfandzahl_KeyPress", "");
			}
		}

		private void txtPG2_Pfandzahl_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5923, "txtPG2_Pfandzahl_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG2_Pfandzahl_KeyPress", "");
			}
		}

		private void txtPG3_Pfandzahl_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5937, "txtPG3_Pfandzahl_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG3_Pfandzahl_KeyPress", "");
			}
		}

		private void txtPG4_Pfandzahl_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5951, "txtPG4_Pfandzahl_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG4_Pfandzahl_KeyPress", "");
			}
		}

		private void txtPG5_Pfandzahl_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5965, "txtPG5_Pfandzahl_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG5_Pfandzahl_KeyPress", "");
			}
		}

		/// <summary>
		/// The five RefreshWert boxes accept digits and control keys only, like the Pfandzahl
		/// boxes.
		/// </summary>
		private void txtPG1_RefreshWert_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5979, "txtPG1_RefreshWert_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG1_RefreshWert_KeyPress", "");
			}
		}

		private void txtPG2_RefreshWert_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 5993, "txtPG2_RefreshWert_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG2_RefreshWert_KeyPress", "");
			}
		}

		private void txtPG3_RefreshWert_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6007, "txtPG3_RefreshWert_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG3_RefreshWert_KeyPress", "");
			}
		}

		private void txtPG4_RefreshWert_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6021, "txtPG4_RefreshWert_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG4_RefreshWert_KeyPress", "");
			}
		}

		private void txtPG5_RefreshWert_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6035, "txtPG5_RefreshWert_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG5_RefreshWert_KeyPress", "");
			}
		}

		/// <summary>
		/// The five FreiwertAnzahl boxes use the same digits-and-control-keys rule.
		/// </summary>
		private void txtPG1_FreiwertAnzahl_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6049, "txtPG1_FreiwertAnzahl_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG1_FreiwertAnzahl_KeyPress", "");
			}
		}

		private void txtPG2_FreiwertAnzahl_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6063, "txtPG2_FreiwertAnzahl_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG2_FreiwertAnzahl_KeyPress", "");
			}
		}

		private void txtPG3_FreiwertAnzahl_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6077, "txtPG3_FreiwertAnzahl_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG3_FreiwertAnzahl_KeyPress", "");
			}
		}

		private void txtPG4_FreiwertAnzahl_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6091, "txtPG4_FreiwertAnzahl_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG4_FreiwertAnzahl_KeyPress", "");
			}
		}

		private void txtPG5_FreiwertAnzahl_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6105, "txtPG5_FreiwertAnzahl_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG5_FreiwertAnzahl_KeyPress", "");
			}
		}

		/// <summary>
		/// This is the box FillDataBase leaves out of the stored records; typing is limited to
		/// digits and control keys.
		/// </summary>
		private void txtKartennummerInitial_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
					e.Handled = true;
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6119, "txtKartennummerInitial_KeyPress", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtKartennummerInitial_KeyPress", "");
			}
		}

		private void txtPG1_Pfandzahl_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The result of ValidateTextBoxRange becomes e.Cancel, so a true result keeps
				// focus in the box until the value changes. The text is read from the
				// txtPG1_Pfandzahl field, not from sender, so this handler is tied to that one
				// box.
				e.Cancel = Globals.ValidateTextBoxRange(txtPG1_Pfandzahl.Text.ToString(), 0, 255, true);
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6132, "txtPG1_Pfandzahl_Validating", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG1_Pfandzahl_Validating", "");
			}
		}

		private void txtPG2_Pfandzahl_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same range check with bounds 0 and 255, reading txtPG2_Pfandzahl directly.
				e.Cancel = Globals.ValidateTextBoxRange(txtPG2_Pfandzahl.Text.ToString(), 0, 255, true);
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6145, "txtPG2_Pfandzahl_Validating", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG2_Pfandzahl_Validating", "");
			}
		}

		private void txtPG3_Pfandzahl_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same range check, reading txtPG3_Pfandzahl directly.
				e.Cancel = Globals.ValidateTextBoxRange(txtPG3_Pfandzahl.Text.ToString(), 0, 255, true);
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6158, "txtPG3_Pfandzahl_Validating", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG3_Pfandzahl_Validating", "");
			}
		}

		private void txtPG4_Pfandzahl_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same range check, reading txtPG4_Pfandzahl directly.
				e.Cancel = Globals.ValidateTextBoxRange(txtPG4_Pfandzahl.Text.ToString(), 0, 255, true);
			}
			catch (Exception ex)
			{
				Logger.WriteToErrorLog(ex.Message.ToString(), 6171, "txtPG4_Pfandzahl_Validating", "C:\\Users\\devuser\\Desktop\\Projects\\VenToolWin\\MifareTool\\MifareTool\\Forms\\frmInput.cs");
				Globals.GetErrorMessageBox(ex, "frmInput", "txtPG4_Pfandzahl_Validating", "");
			}
		}
	}
}
