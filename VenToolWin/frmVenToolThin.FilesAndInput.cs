/*
 * Handles firmware updates, EVA text files, sending change files and configuration, input checks
 * on the numeric text boxes and a few window and menu actions of the main form.
 * Globals.isOnlineMode picks the route for device work: online it goes through WR and the *Online
 * helpers, offline through FirmwareUpdate, WriteConfig and the serial link in rS232. Opening a
 * file runs ReadFile, then a UTF-8 decode and a line split, then LoadString, which rebuilds dt_EVA
 * and accepts its changes. Because of that, later GetChanges calls report only the user's edits.
 * Saving writes dt_EVA or only those edited rows through SaveFile as '*'-separated lines. Online
 * actions target objVenCube, or each entry of Globals.ListSelectedVencubesForMassUpdate when that
 * list is not empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VenToolWin.Forms;
using System.IO.Ports;
using SerialDLL;
using Npgsql;
using System.Timers;
using System.Net.Http;
using System.IO;
using System.Security.Cryptography;
using System.Reflection;
using Renci.SshNet;
using MifareTool;

namespace VenToolWin
{
	public partial class frmVenToolThin : Form
	{
		#region "Online"

		/// <summary>
		/// Online, this continues only when WR.GetSoftWareVersions returns true and
		/// ShowSoftwareList is confirmed. It then sends the update for objVenCube alone, or for the
		/// mass selection as one comma-joined id string. Offline it hands over to FirmwareUpdate.
		/// Any exception is logged and shown here.
		/// </summary>
		void FirmwareUpdateStart()
		{
			try
			{
				if (Globals.isOnlineMode)
				{
					if (WR.GetSoftWareVersions())
					{
						// The wait cursor set here is reset at the end of this block, after the
						// software dialog and the update calls.
						Globals.SetWaitCursor(true);

						SoftwareVersions SWV = new SoftwareVersions();

						// An existing frmSoftWareRetValues is replaced by a new one, so choices
						// from an earlier run are not reused. When the field is null, it goes into
						// ShowSoftwareList as null by ref.
						if (SoftWareRetValues != null)
						{
							SoftWareRetValues = null;
							SoftWareRetValues = new frmSoftWareRetValues();
						}


						// SWV and SoftWareRetValues are both passed by ref and carry the chosen
						// software and job settings into WR.FirmwareUpdate.
						if (ShowSoftwareList(ref SWV, ref SoftWareRetValues))
						{
							// The job id list is emptied before a new update is queued.
							WR.List_JobID_SoftwareUpdate.Clear();

							if (Globals.ListSelectedVencubesForMassUpdate.Count == 0)
							{
								bool pass = true;

								// The check runs only when a job group was chosen. It matches on
								// vencube_id alone: any entry in List_JobGroup_VenCube_Assignment
								// with this cube's id shows the notice and stops the update.
								if (!string.IsNullOrEmpty(SoftWareRetValues.JobGroupID))
								{
									foreach (JobGroup_VenCube_Assignment item in WR.List_JobGroup_VenCube_Assignment)
									{
										if (item.vencube_id == objVenCube.id)
										{
											MessageBox.Show("DerVencube " + objVenCube.serial_number + " kann der gewählten Job Gruppe nicht zugeordnet werden da er in dieser Job Gruppe bereits vorhanden ist.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

											pass = false;

											break;
										}
									}
								}


								if (pass)
								{
									WR.FirmwareUpdate(objVenCube.id, SWV, SoftWareRetValues);
								}
							}
							else
							{
								// Cubes already found in the assignment list are left out, and the
								// others are joined. Example: ids 4, 7 and 9 are selected and 7 is
								// already assigned. The string becomes "4,9,", the trailing comma
								// is cut, and WR.FirmwareUpdate receives "4,9".
								bool pass = true;

								string Vencube_ids = "";

								foreach (ClassVenCube item in Globals.ListSelectedVencubesForMassUpdate)
								{
									if (!string.IsNullOrEmpty(SoftWareRetValues.JobGroupID))
									{
										foreach (JobGroup_VenCube_Assignment item2 in WR.List_JobGroup_VenCube_Assignment)
										{
											if (item2.vencube_id == item.id)
											{
												MessageBox.Show("DerVencube " + item.serial_number + " kann der gewählten Job Gruppe nicht zugeordnet werden da er in dieser Job Gruppe bereits vorhanden ist.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

												pass = false;

												break;
											}
										}

										if (pass)
										{
											Vencube_ids = Vencube_ids + item.id + ",";
										}

										// pass is reset for each cube, so one rejected cube does
										// not drop the cubes after it.
										pass = true;
									}
									else
									{
										Vencube_ids = Vencube_ids + item.id + ",";
									}
								}

								// When every selected cube was rejected, the string stays empty
								// and no update is sent.
								if (!string.IsNullOrEmpty(Vencube_ids))
								{
									Vencube_ids = Vencube_ids.Substring(0, (Vencube_ids.Length - 1));

									WR.FirmwareUpdate(Vencube_ids, SWV, SoftWareRetValues);
								}


							}
						}

						Globals.SetWaitCursor(false);
					}
				}
				else
				{
					FirmwareUpdate();
				}
			}
			catch (Exception e)
			{
				// StackFrame(0, true) describes this method's own frame. File name and line number
				// are filled only when debug symbols are present, and are 0 or null otherwise.
				Logger.WriteToErrorLog(e.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
				Globals.GetErrorMessageBox(e, "frmVenToolThin", "FirmwareUpdateStart", "");
			}


		}

		/// <summary>
		/// SecurityCheck gates the button; when it returns false the handler does nothing.
		/// </summary>
		private void CmdFirmware_Click(object sender, EventArgs e)
		{
            if (!SecurityCheck(this, "CmdFirmware")) return;

            try
			{
				FirmwareUpdateStart();
			}
			catch (Exception f)
			{
				Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
				Globals.GetErrorMessageBox(f, "frmVenToolThin", "CmdFirmware_Click", "");
			}
		}
		#endregion

		/// <summary>
		/// Shows an open dialog with the given filter and returns the whole file as bytes. It
		/// returns null when the dialog is cancelled or the read fails, and the read failure is
		/// reported in a message box. Every caller here checks for null before decoding.
		/// </summary>
		private byte[] ReadFile(string p_Filter)
		{
			byte[] bytes = null;
			Globals.SetWaitCursor(true);
			OpenFileDialog theDialog = new OpenFileDialog();
			theDialog.Filter = p_Filter;
			theDialog.FilterIndex = 1;
			theDialog.RestoreDirectory = true;
			Globals.SetWaitCursor(false);
			// The wait cursor is switched off before the dialog, so the user is not shown a busy
			// cursor while choosing a file.
			if (theDialog.ShowDialog() == DialogResult.OK)
			{
				Globals.SetWaitCursor(true);
				try { bytes = System.IO.File.ReadAllBytes(theDialog.FileName); }
				catch (Exception e) { Globals.SetWaitCursor(false); MessageBox.Show(@"Error: Could not read file from disk. Original error: " + e.Message); }
			}
			return bytes;
		}
		/// <summary>
		/// Writes the lines to the file the user picks and returns the file as read back from disk.
		/// It returns null on cancel or on a write or read error. The dialog title shows the
		/// current COM port name.
		/// </summary>
		private string[] SaveFile(string[] p_ContentString, string p_Filter, string p_FileName)
		{
			Globals.SetWaitCursor(true);
			SaveFileDialog theDialog = new SaveFileDialog();
			theDialog.Title = ComPort;
			theDialog.RestoreDirectory = true;
			theDialog.Filter = p_Filter;
			theDialog.FilterIndex = 1;
			theDialog.FileName = p_FileName;

			string[] cnt = null;

			if (theDialog.ShowDialog() == DialogResult.OK)
			{
				Globals.SetWaitCursor(true);
				try
				{
					// WriteAllLines ends every line, the last one included, with a line break.
					// Reading back with ReadAllLines therefore gives the same number of entries.
					System.IO.File.WriteAllLines(theDialog.FileName, p_ContentString);

					cnt = System.IO.File.ReadAllLines(theDialog.FileName);
				}
				catch (Exception e) { Globals.SetWaitCursor(false); MessageBox.Show(@"Error: Could not read file from disk. Original error: " + e.Message); }
			}

			Globals.SetWaitCursor(false);
			return cnt;
		}

        #region "Events"
        /// <summary>
        /// Loads an EVA text file into the grid: read bytes, decode as UTF-8, split into lines,
        /// then LoadString.
        /// </summary>
        private void TsmiOeffnen_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "TsmiOeffnen")) return;
            try
            {
                byte[] p_bytes = ReadFile("txt files (*.txt)|*.txt");
                if (p_bytes != null)
                {
                    string myString = System.Text.Encoding.UTF8.GetString(p_bytes, 0, p_bytes.Length);
                    // CRLF and LF are both line breaks. Blank lines are dropped.
                    string[] lines = myString.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    LoadString(lines);
                } /* null check */

            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "TsmiOeffnen_Click", "");
            }
        }

        /// <summary>
        /// Loads the blank EVA template from the Templates_Blank_EVA_List folder under the
        /// application's start folder. There is no try/catch here, so a missing file throws to the
        /// caller. Unlike the open-file path, blank lines in the template are kept.
        /// </summary>
        private void Load_Blank_EVA_Template()
        {
            string FilePath = Application.StartupPath + "\\Templates_Blank_EVA_List\\EVA50 Blank_Template.txt";

            string[] lines = System.IO.File.ReadAllLines(FilePath);

            if (lines != null)
            {
                LoadString(lines);
            }
        }

        /// <summary>
        /// Rebuilds dt_EVA from the text rows with dtc.DefineDataTable and binds it to dg. It
        /// leaves the change grid dg_c with no pending changes. Errors are logged and shown here,
        /// not passed to the caller.
        /// </summary>
        private void LoadString(string[] RowContentString)
        {
            try
            {
                dtc.DefineDataTable(RowContentString, ref dt_EVA, false, null);

                InitializeControls();

                // AcceptChanges must run before GetChanges below and before any edit. Without it,
                // every loaded row would count as added and would end up in dt_CHG and in the
                // changes file.
                dt_EVA.AcceptChanges();

                // Clearing DataSource first makes the grid rebind even when dt_EVA is the same
                // object as before.
                dg.DataSource = null;
                dg.DataSource = dt_EVA;

                dt_CHG = null;
                // Right after AcceptChanges, GetChanges returns null, so the change grid starts
                // empty.
                dt_CHG = dt_EVA.GetChanges();

                dg_c.DataSource = dt_CHG;
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "LoadString", "");
            }
        }

        /// <summary>
        /// Saves the whole EVA table as text. Each row becomes one line with its fields joined by
        /// '*'; the ID and ROW_ID columns are left out.
        /// </summary>
        private void TsmiSpeichern_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "TsmiSpeichern")) return;
            Globals.SetWaitCursor(true);
            try
            {

                // Nothing is saved when dt_EVA is null or has no rows.
                if (dt_EVA != null) if (dt_EVA.Rows.Count > 0)
                    {
                        DataView v = new DataView(dt_EVA);
                        // Sorts by ROW_ID so the file keeps the original line order, whatever sort
                        // the grid shows. The sorted copy is written; dt_EVA stays as it is.
                        v.Sort = "ROW_ID ASC";

                        DataTable dt_Sorted = v.ToTable();

                        string[] dt_clean_array = new string[dt_Sorted.Rows.Count];
                        int iRow = 0;
                        foreach (System.Data.DataRow dr in dt_Sorted.Rows)
                        {
                            foreach (System.Data.DataColumn dc in dt_Sorted.Columns)
                            {
                                // The caption comparison ignores case on both sides, so "Id" or
                                // "row_id" are left out too.
                                if (dc.Caption.ToUpper() != "ID".ToUpper() && dc.Caption.ToUpper() != "Row_ID".ToUpper())
                                {
                                    // The array element starts as null, and null + "x" in C# gives
                                    // "x", so the first field needs no special case.
                                    dt_clean_array[iRow] += dr[dc].ToString() + "*";
                                }
                            }
                            // TrimEnd removes every trailing '*', so trailing empty fields are
                            // dropped too. Example: fields "A", "12", "" build "A*12**" and are
                            // written as "A*12".
                            dt_clean_array[iRow] = dt_clean_array[iRow].TrimEnd('*');
                            iRow++;
                        }

                        // The cursor is off during the save dialog and back on for the re-read
                        // that follows.
                        Globals.SetWaitCursor(false);
                        // The suggested file name is "EVA " plus the current time in yyyyMMddhhmm
                        // format. SaveFile's result is not checked, so the next step runs whether
                        // the dialog was confirmed or cancelled.
                        SaveFile(dt_clean_array, "EVA files (*.txt)|*.txt", "EVA " + DateTime.Now.ToString("yyyyMMddhhmm") + ".txt");
                        Globals.SetWaitCursor(true);
                        // Called with null sender and args, so cmdReadEvaDirect_Click must not
                        // depend on either.
                        cmdReadEvaDirect_Click(null, null);
                    }
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "TsmiSpeichern_Click", "");
            }
            Globals.SetWaitCursor(false);
        }

        /// <summary>
        /// Saves only the rows changed since the last AcceptChanges, in the same '*'-joined format
        /// as the full save, without ID and ROW_ID. A null dt_EVA throws here and ends in the catch
        /// below.
        /// </summary>
        private void TsmiAenderungenSpeichern_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "TsmiAenderungenSpeichern")) return;

            try
            {
                // dt_CHG is rebuilt from the current edits. GetChanges can return null when
                // nothing changed, which the next check covers.
                dt_CHG = dt_EVA.GetChanges();
                if (dt_CHG != null)
                    if (dt_CHG.Rows.Count > 0)
                    {
                        string[] chg_clean_array = new string[dt_CHG.Rows.Count];
                        int iRow = 0;
                        foreach (System.Data.DataRow dr in dt_CHG.Rows)
                        {
                            foreach (System.Data.DataColumn dc in dt_CHG.Columns)
                            {
                                if (dc.Caption.ToUpper() != "ID".ToUpper() && dc.Caption.ToUpper() != "Row_ID".ToUpper())
                                {
                                    chg_clean_array[iRow] += dr[dc].ToString() + "*";
                                }
                            }
                            // Substring removes exactly one trailing '*', so trailing empty fields
                            // survive here. Example: "A*12**" is written as "A*12*", unlike the
                            // full save, which trims them all.
                            chg_clean_array[iRow] = chg_clean_array[iRow].Substring(0, chg_clean_array[iRow].Length - 1);
                            iRow++;
                        }
                        SaveFile(chg_clean_array, "Changes files (*.txt)|*.txt", "Changes " + DateTime.Now.ToString("yyyyMMddhhmm") + ".txt");
                    }
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "TsmiAenderungenSpeichern_Click", "");
            }
        }

        /// <summary>
        /// Sends a change file that the user picks. Online, the split lines go to
        /// WriteChangesFileOnline for objVenCube or for each mass-selected cube. Offline, the raw
        /// file bytes go over the open serial port. After that the EVA data is re-read and
        /// dt_EVA50_Org is refreshed.
        /// </summary>
        private void TsmiAenderungsdateiSenden_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "TsmiAenderungsdateiSenden")) return;

            try
            {
                if (Globals.isOnlineMode)
                {
                    byte[] p_bytes = ReadFile("txt files (*.txt)|*.txt");
                    if (p_bytes == null) return;
                    string myString = System.Text.Encoding.UTF8.GetString(p_bytes, 0, p_bytes.Length);
                    // Only CRLF splits lines here. A file with LF-only breaks becomes a single
                    // line holding every row.
                    string[] lines = myString.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    if (lines != null && lines.Count() > 0)
                    {
                        try
                        {
                            // The inner catch sits outside the loop. An exception for one cube
                            // reports the error and skips the cubes after it.
                            if (Globals.ListSelectedVencubesForMassUpdate.Count == 0)
                            {
                                WriteChangesFileOnline(objVenCube, lines);
                            }
                            else
                            {
                                foreach (ClassVenCube item in Globals.ListSelectedVencubesForMassUpdate)
                                {
                                    WriteChangesFileOnline(item, lines);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error in WriteChangesOnline: " + ex.Message);
                        }
                    }
                }
                else
                {
                    // Offline sending needs rS232 and its port to exist and the port to be open;
                    // otherwise the no-port notice below is shown.
                    if (rS232 != null && rS232.port != null && rS232.port.IsOpen)
                    {
                        byte[] p_bytes = ReadFile("txt files (*.txt)|*.txt");
                        if (p_bytes != null)
                        {
                            string myString = System.Text.Encoding.UTF8.GetString(p_bytes, 0, p_bytes.Length);

                            string[] lines = myString.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                            if (lines != null && lines.Count() > 0)
                            {
                                try
                                {
                                    // The device gets the raw file bytes in a Write_EVA command.
                                    // The split lines are used only to make sure the file is not
                                    // empty.
                                    List<byte> write_to_vc = rS232.GetWriteToVC_Command(JobType.Write_EVA, p_bytes);
                                    rS232.WriteToDevice(write_to_vc.ToArray(), 1);

                                    // The status is shown only when it differs from JOBDONE; the
                                    // message after it is shown either way.
                                    if (CommandResultStatus != State.JOBDONE) MessageBox.Show("CommandResultStatus  = " + CommandResultStatus.ToString());

                                    MessageBox.Show("Übertragung erfolgreich.");

                                    ReadEvaDirect();

                                    // DataTable.Copy copies schema and data. Later edits to dt_EVA
                                    // leave this snapshot as it is.
                                    dt_EVA50_Org = dt_EVA.Copy();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(@"Error: Could not read file from disk. Original error: " + ex.Message);
                                }
                            }
                        } /* null check */
                    }
                    else
                    {
                        MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "TsmiAenderungsdateiSenden_Click", "");
            }
        }
        private void TxtMaxKredit_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }
        /// <summary>
        /// Lets digits, control keys such as Backspace, and punctuation such as '.', ',' or '-'
        /// reach the box; setting Handled drops any other key. Pasted text is not filtered here, so
        /// the matching Validating handler does the real range check.
        /// </summary>
        private void TxtMA5_KSK_02_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "TxtMA5_KSK_02_KeyPress", "");
            }
        }

        private void TxtMaxKredit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "TxtMaxKredit_KeyPress", "");
            }
        }

        private void TxtWechselgeld_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "TxtWechselgeld_KeyPress", "");
            }
        }

        private void TxtMaxRueck_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "TxtMaxRueck_KeyPress", "");
            }
        }

        private void TxtKartenlimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "TxtKartenlimit_KeyPress", "");
            }
        }

        /// <summary>
        /// Digits and control keys only, so this field takes no decimal point or sign.
        /// </summary>
        private void TxtMA5_FTLB_01_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "TxtMA5_FTLB_01_KeyPress", "");
            }
        }

        private void TxtMA5_GW95_02_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "TxtMA5_GW95_02_KeyPress", "");
            }
        }

        /// <summary>
        /// Sends the configuration. Online, WriteConfigOnline runs for objVenCube or for each
        /// mass-selected cube. Offline, WriteConfig runs and dt_EVA50_Org is then copied from
        /// dt_EVA. Unlike the other menu handlers, this one has no try/catch of its own.
        /// </summary>
        private void TsmiKonfigurationSenden_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "TsmiKonfigurationSenden")) return;

            if (Globals.isOnlineMode)
            {
                if (Globals.ListSelectedVencubesForMassUpdate.Count == 0)
                {
                    WriteConfigOnline(objVenCube);
                }
                else
                {
                    foreach (ClassVenCube item in Globals.ListSelectedVencubesForMassUpdate)
                    {
                        WriteConfigOnline(item);
                    }
                }


            }
            else
            {
                WriteConfig();
                dt_EVA50_Org = dt_EVA.Copy();
            }
        }

        private void Lbl_MA5_GW120_06_Click(object sender, EventArgs e)
        {

        }

        private void Lbl_MA5_DST_01_Click(object sender, EventArgs e)
        {

        }

        private void Label36_Click(object sender, EventArgs e)
        {

        }

        private void Lbl_MA5_CCRBLC_01_Click(object sender, EventArgs e)
        {

        }

        private void Label18_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swaps the reduce and expand buttons, then sets the form back to Globals.InitialHeight
        /// and centres it on the primary screen. Example: a 1920x1080 screen and a form 800 wide
        /// and 600 high give the location (560, 240).
        /// </summary>
        private void cmdReduce_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmdReduce.Visible)
                {
                    cmdExpand.Visible = true;
                    cmdReduce.Visible = false;
                }

                if (!(this.Height == Globals.InitialHeight))
                {
                    this.Height = Globals.InitialHeight;

                    int w = Screen.PrimaryScreen.Bounds.Width;
                    int h = Screen.PrimaryScreen.Bounds.Height;
                    int nw = w - this.Width;
                    int nh = h - this.Height;
                    this.Location = new Point(nw / 2, nh / 2);
                }

            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "cmdReduce_Click", "");
            }
        }
        /// <summary>
        /// Grows the form to 1000 pixels only when it is at Globals.InitialHeight, then centres it.
        /// Example: a 1920x1080 screen and a form 800 wide give (560, 40).
        /// </summary>
        private void CmdExpand_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "CmdExpand")) return;

            try
            {
                if (cmdExpand.Visible)
                {
                    cmdExpand.Visible = false;
                    cmdReduce.Visible = true;
                }

                if (this.Height == Globals.InitialHeight)
                {
                    this.Height = 1000;

                    int w = Screen.PrimaryScreen.Bounds.Width;
                    int h = Screen.PrimaryScreen.Bounds.Height;
                    int nw = w - this.Width;
                    int nh = h - this.Height;
                    this.Location = new Point(nw / 2, nh / 2);
                }

            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "CmdExpand_Click", "");
            }
        }

        private void TxtMA5_GW120_06_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "TxtMA5_KSK_02_KeyPress", "");
            }
        }

        private void txtMA5_FCV_01_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "txtMA5_FCV_01_KeyPress", "");
            }
        }

        private void TsmiClose_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "TsmiClose")) return;

            this.Close();
        }

        private void MenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Each Validating handler below runs its check only when the matching iniVal field is not
        /// null. The result of Globals.ValidateTextBoxRange goes straight into e.Cancel, so true
        /// keeps focus in the box. Here the range is 0 to 255.
        /// </summary>
        private void TxtMA5_GW120_06_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.MA5_GW120_06 != null)
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtMA5_GW120_06.Text, 0, 255, true);
            }
        }

        private void txtMA5_FCV_01_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtMA5_FCV_01.Text))
            {
                // The value is checked in hundredths, e.g. 2.50 becomes 250 and must lie in
                // 1..65535. Text that is not a number keeps focus in the box.
                decimal d;
                // decimal.TryParse uses the current culture, so whether ',' or '.' counts as the
                // decimal separator depends on the system settings.
                if (!decimal.TryParse(txtMA5_FCV_01.Text, out d))
                {
                    e.Cancel = true;
                    return;
                }
                // Convert.ToInt32 on a decimal rounds half to even. Example: 2.505 * 100 = 250.5
                // becomes 250. A number too large for int throws OverflowException, which this
                // handler does not catch.
                string s = Convert.ToInt32(d * 100).ToString();
                e.Cancel = Globals.ValidateTextBoxRange(s, 1, 65535, false);
            }
        }

        private void TxtMaxKredit_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.MaxKredit != null)
            {
                // MaxKredit must lie in 0..65535.
                e.Cancel = Globals.ValidateTextBoxRange(txtMaxKredit.Text, 0, 65535, false);
            }
        }

        private void TxtWechselgeld_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.Wechselgeld != null)
            {
                // Wechselgeld, MaxRueck and Kartenlimit each use the range 0..655.
                e.Cancel = Globals.ValidateTextBoxRange(txtWechselgeld.Text, 0, 655, false);
            }
        }

        private void TxtMaxRueck_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.MaxRueck != null)
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtMaxRueck.Text, 0, 655, false);
            }
        }

        private void TxtMA5_GW95_02_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.MA5_GW95_02 != null)
            {
                // MA5_GW95_02 must lie in 30..150, so 0 is rejected here, unlike the other fields.
                e.Cancel = Globals.ValidateTextBoxRange(txtMA5_GW95_02.Text, 30, 150, true);
            }
        }

        private void txtMA5_GW95_03_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.MA5_GW95_03 != null)
            {
                // MA5_GW95_03 accepts a single step from 0 to 9.
                e.Cancel = Globals.ValidateTextBoxRange(txtMA5_GW95_03.Text, 0, 9, true);
            }
        }

        private void TxtKartenlimit_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.Kartenlimit != null)
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtKartenlimit.Text, 0, 655, false);
            }
        }

        private void TxtMA5_KSK_02_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.MA5_KSK_02 != null)
            {
                e.Cancel = Globals.ValidateTextBoxRange(txtMA5_KSK_02.Text, 0, 65535, false);
            }
        }

        private void TxtMA5_FTLB_01_Validating(object sender, CancelEventArgs e)
        {
            if (iniVal.MA5_FTLB_01 != null)
            {
                // MA5_FTLB_01 must lie in 0..99.
                e.Cancel = Globals.ValidateTextBoxRange(txtMA5_FTLB_01.Text, 0, 99, true);
            }
        }

        /// <summary>
        /// Switches Globals.isOnlineMode and sets the menu text to the mode the next click switches
        /// to. SetOnlineMode then applies the new mode to the form.
        /// </summary>
        private void TsmiOnline_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "TsmiOnline")) return;

            if (Globals.isOnlineMode)
            {
                Globals.isOnlineMode = false;
                tsmiOnline.Text = "Online Modus";
            }
            else
            {
                Globals.isOnlineMode = true;
                tsmiOnline.Text = "Offline Modus";
            }
            SetOnlineMode();
        }

        /// <summary>
        /// Shows the list of assigned cubes with checkboxes behind a wait cursor.
        /// </summary>
        private void tsmiMassenUpdate_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "tsmiMassenUpdate")) return;

            Globals.SetWaitCursor(true);
            ShowAssignedVencubeListWithCheckbox();
            Globals.SetWaitCursor(false);
        }

        private void CmdChooseVenCube_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "CmdChooseVenCube")) return;

            ShowAssignedVencubeList();

        }

        /// <summary>
        /// IsLoading is true only while GetPorts refreshes the port list when the combo box opens.
        /// </summary>
        private void cmbPorts_DropDown(object sender, EventArgs e)
        {
            IsLoading = true;
            GetPorts();
            IsLoading = false;
        }

        /// <summary>
        /// Opens the EVA editor in offline mode only; online it calls Globals.NotImplemented. The
        /// serial port named by the selected combo item is opened first when no port is open. Then
        /// the editor gets ComPort and the shared rS232 object. The dialog result leads to no
        /// further action.
        /// </summary>
        private void tsmiEVA_Editor_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "tsmiEVA_Editor")) return;

            if (Globals.isOnlineMode)
            {
                Globals.NotImplemented();
            }
            else
            {
                try
                {
                    if (cmbPorts.SelectedItem != null)
                    {
                        if (rS232.port == null || !rS232.port.IsOpen)
                        {
                            rS232.OpenPort(cmbPorts.GetItemText(cmbPorts.SelectedItem).ToString());
                        }
                        Globals.SetWaitCursor(true);
                        Form FO = new frmEVA_Editor(ComPort, rS232);

                        DialogResult dr = FO.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                        }

                        Globals.SetWaitCursor(false);
                    }
                    else
                    {
                        MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception f)
                {
                    Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                    Globals.GetErrorMessageBox(f, "frmVenToolThin", "tsmiEVA_Editor_Click", "");
                }
            }
        }

        private void tsmiMifare_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "tsmiMifare")) return;
            // The Mifare tool opens only when GetLicense_MifareTool returns a non-empty string.
            // The form is kept in the MF field.
            if (MifareTool.Globals.GetLicense_MifareTool() != "")
            {
                Globals.SetWaitCursor(true);
                MF = new MifareTool.frmInput();
                MF.StartPosition = FormStartPosition.CenterParent;
                MF.ShowDialog();
                Globals.SetWaitCursor(false);
            }
        }

        /// <summary>
        /// The button forwards to the menu handler for EVA99 with the same sender and event args.
        /// </summary>
        private void cmdEVA99_Click(object sender, EventArgs e)
        {
            try
            {
                tsmiEVA99_Click(sender, e);
            }
            catch (Exception f)
            {
                Logger.WriteToErrorLog(f.Message.ToString(), new StackFrame(0, true).GetFileLineNumber(), new StackFrame(0, true).GetMethod().Name, new StackFrame(0, true).GetFileName());
                Globals.GetErrorMessageBox(f, "frmVenToolThin", "tsmiEVA_Editor_Click", "");
            }
        }

        private void lbl_CashSalesCredit_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
