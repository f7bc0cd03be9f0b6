/*
 * Switches the main form in and out of editor mode and holds a few small button, key and grid
 * handlers around that switch. The two option handlers first call SaveChanges_2, and only when it
 * returns false do they set the radio states and call SetEditorMode. SetEditorMode reads optOff to
 * pick the mode and writes Globals.isEditorMode. It then enables or disables the device-related
 * controls and either clears the tables and grids, or loads a blank template and stores baseline
 * copies for later comparison. cmdEVA14_Click reads Globals.isEditorMode to decide whether a
 * serial port must be opened before the EVA14 dialog is shown. Most handlers catch exceptions,
 * write the message to the error log and show an error box.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using SerialDLL;
using System.Media;
using System.Net.Http;
using Npgsql;
using Renci.SshNet;
using ClosedXML.Excel;
using System.Security.Cryptography;
using System.Data.Common;
using Newtonsoft.Json;
using VenToolWin.Forms;

namespace VenToolWin
{
    public partial class frmVenToolThin : Form
    {
        /// <summary>
        /// In online mode this only reports that the feature is not implemented. Offline and
        /// outside editor mode, a port must be selected before the dialog opens. In editor mode the
        /// dialog opens with no port check at all.
        /// </summary>
        private void cmdEVA14_Click(object sender, EventArgs e)
        {
            if (Globals.isOnlineMode)
            {
                Globals.NotImplemented();
            }
            else
            {
                try
                {
                    if (!Globals.isEditorMode)
                    {
                        // zuerst Port offen checken, sonst passiert nichts in Form EVA14
                        if (cmbPorts.SelectedItem != null)
                        {
                            // The port is opened only when rS232 has no port or it is closed, so a
                            // port that is already open is reused rather than opened a second
                            // time.
                            if (rS232.port == null || !rS232.port.IsOpen)
                            { rS232.OpenPort(cmbPorts.GetItemText(cmbPorts.SelectedItem).ToString()); }
                            Globals.SetWaitCursor(true);
                            // The dialog receives the form's ComPort and rS232 objects, so it
                            // works on the same port this handler may just have opened.
                            var x = new Forms.frmEVA14(ComPort, rS232);
                            var y = x.ShowDialog();
                            if (y == DialogResult.OK)
                            {
                            }
                            Globals.SetWaitCursor(false);
                        }
                        else
                        {
                            MessageBox.Show("Es wurde kein Port ausgewählt.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        Globals.SetWaitCursor(true);
                        var x = new Forms.frmEVA14(ComPort, rS232);
                        var y = x.ShowDialog();
                        if (y == DialogResult.OK)
                        {
                        }
                        Globals.SetWaitCursor(false);
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteToErrorLog(ex.Message.ToString()); 
                    Globals.GetErrorMessageBox(ex, "frmVenToolThin", "tsmiEVA_Editor_Click");
                }
            }
        }

        /// <summary>
        /// A failed security check leaves everything unchanged. When SaveChanges_2 returns true,
        /// the radios are set back to editor mode on and SetEditorMode is not called, so
        /// Globals.isEditorMode keeps its value.
        /// </summary>
        private void optOff_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "optOff")) { return; }
            try
            {
                if (!SaveChanges_2())
                {
                    // The checked states are set before SetEditorMode because that method chooses
                    // its branch from optOff.Checked alone.
                    optOn.Checked = false;
                    optOff.Checked = true;

                    Globals.SetWaitCursor(true);
                    SetEditorMode();
                    Globals.SetWaitCursor(false);
                }
                else
                {
                    optOn.Checked = true;
                    optOff.Checked = false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString()); 
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "optOn_Click");
            }
        }

        /// <summary>
        /// Mirror of optOff_Click with the two radio states swapped; a true result from
        /// SaveChanges_2 puts the radios back to off without changing the mode.
        /// </summary>
        private void optOn_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "optOn")) { return; }
            try
            {
                if (!SaveChanges_2())
                {
                    optOn.Checked = true;
                    optOff.Checked = false;

                    Globals.SetWaitCursor(true);
                    SetEditorMode();
                    Globals.SetWaitCursor(false);
                }
                else
                {
                    optOn.Checked = false;
                    optOff.Checked = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString()); 
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "optOn_Click");
            }
        }

        /// <summary>
        /// Leaving editor mode re-enables each control only when Permissions grants it, so controls
        /// the user lacks rights for stay disabled. Entering editor mode disables the same eight
        /// controls unconditionally.
        /// </summary>
        private void SetEditorMode()
        {
            try
            {
                if (optOff.Checked)
                {
                    // Editor-Modus deaktiviert.

                    Globals.isEditorMode = false;

                    if (Permissions.GetPermissionForSpecificControl(this, "cmdReadEvaDirect")) cmdReadEvaDirect.Enabled = true;
                    if (Permissions.GetPermissionForSpecificControl(this, "cmbPorts")) cmbPorts.Enabled = true;
                    if (Permissions.GetPermissionForSpecificControl(this, "cmdWriteChanges")) cmdWriteChanges.Enabled = true;
                    if (Permissions.GetPermissionForSpecificControl(this, "tsmiKonfigurationSenden")) tsmiKonfigurationSenden.Enabled = true;
                    if (Permissions.GetPermissionForSpecificControl(this, "tsmiFirmware")) tsmiFirmware.Enabled = true;
                    if (Permissions.GetPermissionForSpecificControl(this, "tsmiOnline")) tsmiOnline.Enabled = true;
                    if (Permissions.GetPermissionForSpecificControl(this, "cmdFirmware")) cmdFirmware.Enabled = true;
                    if (Permissions.GetPermissionForSpecificControl(this, "cmdWriteEVA")) cmdWriteEVA.Enabled = true;

                    // Dropping the tables and grid sources discards the editor data; the
                    // DataSourceChanged handlers of dg and dg_c then run again for the emptied
                    // grids.
                    dt_EVA = null;
                    dt_CHG = null;
                    dg.DataSource = null;
                    dg_c.DataSource = null;
                }
                else
                {
                    // Editor-Modus aktiviert.

                    Globals.isEditorMode = true;

                    cmdReadEvaDirect.Enabled = false;
                    cmbPorts.Enabled = false;
                    cmdWriteChanges.Enabled = false;
                    tsmiKonfigurationSenden.Enabled = false;
                    tsmiFirmware.Enabled = false;
                    tsmiOnline.Enabled = false;
                    cmdFirmware.Enabled = false;
                    cmdWriteEVA.Enabled = false;

                    // dt_EVA is copied right after this call, so it must be non-null here;
                    // otherwise the Copy call throws and the catch below logs and reports it.
                    Load_Blank_EVA_Template();

                    // baseline aktuellen DT für Unterschiedsprüfung sichern
                    dt_EVA50_Org = dt_EVA.Copy();
                    // The tube and note baselines are built from the current tables and dg_c, all
                    // passed by ref, so these calls may replace those references.
                    dt_Tubes_Org = Tube.DefineDataTableTubes(null, ref dg_c, ref dt_EVA, ref dt_CHG, ref dt_EVA50_Org);
                    dt_Notes_Org = Tube.DefineDataTableNotes(null, ref dg_c, ref dt_EVA, ref dt_CHG, ref dt_EVA50_Org);
                }

                // The port selection is cleared in both branches, so after leaving editor mode a
                // port has to be chosen again before cmdEVA14_Click will open one.
                cmbPorts.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString()); 
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "SetEditorMode");
            }
        }

        /// <summary>
        /// Both grids share this logic: header texts are set first, then translations from the
        /// form's JSON list are applied to the same grid.
        /// </summary>
        private void dg_c_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

        private void dg_DataSourceChanged(object sender, EventArgs e)
        {
            SetHeaderText((DataGridView)sender);
            Globals.DoDataGridViewTranslations(this, (DataGridView)sender, ListDataGridViews_JSON_Actual_in_Form);
        }

        /// <summary>
        /// Only digits and control characters reach the text box. Backspace counts as a control
        /// character, so the field can still be cleared; any other key is marked handled and
        /// dropped.
        /// </summary>
        private void txtMA5_GW95_03_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Überprüfen, ob eingegebener Text eine Ziffer ist : sonst grant zubehaltener Hochkomma lässt sich nicht löschen, Text-Feld bleibt aber leer
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) { e.Handled = true; }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString()); 
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "txtMA5_GW95_03_KeyPress");
            }
        }

        /// <summary>
        /// Checking and saving the license is left entirely to Globals; any exception is logged and
        /// shown.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                Globals.CheckAndSaveLicenseToDatabase();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString()); 
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "button2_Click");
            }
        }

        /// <summary>
        /// Only SecurityCheck is called; nothing else happens whatever it returns.
        /// </summary>
        private void cmdVencashCL_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "cmdVencashCL")) { }
        }

        private void cmdVencashOL_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "cmdVencashOL")) { }
        }

        private void cmdVenshop_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "cmdVenshop")) { }
        }

        private void cmbLanguage_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "cmbLanguage")) { }
        }

        private void optOff_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Renewal runs only after the security check passes. Success shows nothing, while a false
        /// result from RenewLicense shows a message box.
        /// </summary>
        private void tsmiLoadLicense_Click(object sender, EventArgs e)
        {
            if (!SecurityCheck(this, "tsmiLoadLicense")) { return; }
            if (Globals.RenewLicense(this, toolTip1))
            {
            }
            else
            {
                MessageBox.Show("Das Erneuern der Lizenz war nicht erfolgreich.");
            }
        }

        /// <summary>
        /// The designer components are disposed only on an explicit dispose with a non-null
        /// container, while base disposal runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
