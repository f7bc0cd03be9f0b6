/*
 * Builds the form caption from license and VenCube job data, keeps a change-count label in step
 * with the rows of dg_c, and fills the port and settings combo boxes. SetOnlineFormCaption asks WR
 * for the latest EVA50 job of objVenCube.id and for pending jobs, then writes both into the title
 * and shows or hides lblMassUpdate. GetPorts and FillComboBoxes each build lists of Name/Value
 * items and pass them to SetCMB_Datasource, which binds them with nothing selected. FillComboBoxes
 * clears ListComboBoxes_JSON_Actual_in_Form first and passes it to the two Globals translation
 * calls last. Errors inside each try block are logged and shown in a message box, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Reflection.Emit;

namespace VenToolWin
{
    public partial class frmVenToolThin : Form
    {
        // ***************************************************************************
        // Sets the caption of the frmVenTool: Online Mode, Licensce:, Level:
        private bool SetOnlineFormCaption()
        {
            // Becomes true only when a latest EVA50 job is found and the full caption is built; an
            // exception part-way returns false.
            bool status = false;

            try
            {
                // The WR.objLatestEVA50 and WR.List_PendingEvaXXJobs reads below depend on this
                // call and the pending-jobs call having run first for the same VenCube id.
                if (WR.Get_LatestEVA50_JobID(objVenCube.id))
                {
                    // The timestamp is turned into a string here and parsed back below; a string
                    // that Convert.ToDateTime cannot parse throws into the catch, leaving the
                    // caption unchanged and status false.
                    string tstamp = WR.objLatestEVA50.LatestEVA50_startTstamp.ToString();
                    
                    // Refreshes WR.List_PendingEvaXXJobs, whose Count decides the suffix appended
                    // to the caption below.
                    WR.GetPendingEvaXXJobs(objVenCube.id,"50","55");
                    // "dd.MM.yyyy HH:mm" pads day, month, hour and minute to two digits and uses a
                    // 24-hour clock, so a start at 9:05 in the evening shows its time as "21:05".
                    tstamp = Convert.ToDateTime(tstamp).ToString("dd.MM.yyyy HH:mm");

                    
                        // The full online caption adds the VenCube serial number, its id and the
                        // formatted EVA start time to the license part shared with the else
                        // branch.
                        this.Text = Application.ProductName + " Version: "
                            + Application.ProductVersion + " Lizenz: " + Globals.License_Name + " Level: "
                            + Globals.License_Value + " Online Modus" + "    VenCube S/N: " + objVenCube.serial_number.ToString()
                            + "       VenCube ID: " + objVenCube.id + " EVA: " + tstamp
                            ;

                        // With zero pending jobs the caption ends at the EVA timestamp; with, for
                        // example, 2 it ends " Pending EVA 50 requests: 2".
                        if (WR.List_PendingEvaXXJobs.Count > 0)
                        {
                            this.Text = this.Text + " Pending EVA 50 requests: " + WR.List_PendingEvaXXJobs.Count.ToString();
                        }

                        // The label text is set before the label is made visible.
                        SetLabelMasssUpdate();
                        lblMassUpdate.Visible = true;

                        status = true;
                    
                }
                else
                {
                    // Without a latest job the caption keeps only the license part, drops serial,
                    // id and EVA time, hides lblMassUpdate, and status stays false.
                    this.Text = Application.ProductName + " Version: "
                                + Application.ProductVersion + " Lizenz: " + Globals.License_Name + " Level: "
                                + Globals.License_Value + " Online Modus";

                    lblMassUpdate.Visible = false;  
                }

            }
            catch (Exception Ex)
            {
                // The message goes to the error log before the message box is shown, so the log
                // entry exists even while the box is open.
                Logger.WriteToErrorLog(Ex.Message.ToString());
                Globals.GetErrorMessageBox(Ex, "frmVenToolThin", "SetOnlineFormCaption", "");
            }

            return status;
        }

        #region "events"

        /// <summary>
        /// Both row handlers rewrite the label from the grid's current RowCount instead of adding
        /// or subtracting the event's count, so the text is the total at that moment; three rows
        /// with one then removed shows "Zu übertragende Änderungen: 2".
        /// </summary>
        private void On_dg_c_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                string i18_zu_uebertragende_aenderungen = "Zu übertragende Änderungen: ";
                lblChanges.Text = i18_zu_uebertragende_aenderungen + dg_c.RowCount.ToString();
            }
            catch (Exception Ex)
            {
                Logger.WriteToErrorLog(Ex.Message.ToString());
                Globals.GetErrorMessageBox(Ex, "frmVenToolThin", "On_dg_c_RowsAdded", "");
            }
        }

        /// <summary>
        /// Mirrors On_dg_c_RowsAdded so the label follows removals too; both must use the same text
        /// for the label to read consistently.
        /// </summary>
        private void On_dg_c_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                string i18_zu_uebertragende_aenderungen = "Zu übertragende Änderungen: ";
                lblChanges.Text = i18_zu_uebertragende_aenderungen + dg_c.RowCount.ToString();
            }
            catch (Exception Ex)
            {
                Logger.WriteToErrorLog(Ex.Message.ToString());
                Globals.GetErrorMessageBox(Ex, "frmVenToolThin", "On_dg_c_RowsRemoved", "");
            }
            
        }

        #endregion

        #region "ComboBox methods"

        // ***************************************************************************
        // Prefills the combobox with the available comports
        private void GetPorts()
        {
            try
            {
                // When true, only a port named COM1 (whitespace and case ignored) is listed and
                // index 0 is selected after binding; as set here, false, every port name passes
                // the filter.
                bool COM1_HOLD_UNTIL_SEARCHCOM_IS_DONE = false;

                // Port names come back in the order the system reports them, and that order fixes
                // the Value of each item below.
                string[] ports = SerialPort.GetPortNames();
                // The DataSource has to be detached before Items.Clear, because WinForms throws
                // when the Items collection of a data-bound ComboBox is changed.
                cmbPorts.DataSource = null;
                
                cmbPorts.Items.Clear();

                List<VenCubeNumber> datasource_num = new List<VenCubeNumber>();

                // i counts every port, including ones the filter skips, so Value is the position
                // in the GetPortNames array, not in the bound list; with ports COM3 and COM1 and
                // the filter on, the single entry COM1 gets Value "1".
                int i = 0;

                foreach (string port in ports)
                {
                    if (!COM1_HOLD_UNTIL_SEARCHCOM_IS_DONE || port.Trim().ToUpper() == "COM1")
                        datasource_num.Add(
                            new VenCubeNumber() { Name = port, Value = i.ToString() });

                    i++;
                }

                // Binding through SetCMB_Datasource leaves no port selected until the user picks
                // one.
                SetCMB_Datasource(cmbPorts, datasource_num);

                // IsLoading is set false only after the port list is bound; an exception before
                // this point leaves it unchanged.
                IsLoading = false;

                if (COM1_HOLD_UNTIL_SEARCHCOM_IS_DONE)
                    cmbPorts.SelectedIndex = 0;
            }
            catch (Exception Ex)
            {
                Logger.WriteToErrorLog(Ex.Message.ToString());
                Globals.GetErrorMessageBox(Ex, "frmVenToolThin", "GetPorts", "");
            }

        } // GetPorts

        // *********************************************************************************************
        // Datasource for all comboboxes
        
        private void FillComboBoxes()
        {
            // Runs outside the try, so an exception here reaches the caller, unlike failures in
            // the bindings below.
            ListComboBoxes_JSON_Actual_in_Form.Clear();

            try
            {
                // Each list pairs German display text (Name) with a string code (Value); since
                // ValueMember is "Value", picking the second entry here gives SelectedValue "24",
                // a string rather than an int.
                List<MA5_FTLB_04> datasource_ma5_ftlb_04 = new List<MA5_FTLB_04>()
                {
                    new MA5_FTLB_04 {Name = "aus!", Value = "0" },
                    new MA5_FTLB_04 {Name = "1 mal am Tag (0:00 Uhr)", Value = "24" },
                    new MA5_FTLB_04 {Name = "2 mal am Tag (0:00 + 12:00 Uhr)", Value = "12" },
                    new MA5_FTLB_04 {Name = "4 mal am Tag (0:00, 07:00, 14:00, 21:00)", Value = "7" },
                };

                SetCMB_Datasource(cmbMA5_FTLB_04, datasource_ma5_ftlb_04);

                // Here the display text and the code are identical, so the shown number is the
                // value read back.
                List<ID4_01> datasource_id4_01 = new List<ID4_01>()
                {
                    new ID4_01 { Name = "0", Value = "0" },
                    new ID4_01 { Name = "1", Value = "1" },
                    new ID4_01 { Name = "2", Value = "2" },
                    new ID4_01 { Name = "3", Value = "3" },
                    new ID4_01 { Name = "4", Value = "4" }
                };

                SetCMB_Datasource(cmbID4_01, datasource_id4_01);

                List<MA5_GW98_01> datasource_ma5_gw98_01 = new List<MA5_GW98_01>()
                {
                    new MA5_GW98_01 { Name = "Aus", Value = "0" },
                    new MA5_GW98_01 { Name = "Produkt Nummer minus 1", Value = "1" },
                    new MA5_GW98_01 { Name = "Wert kleinste Münze = 1", Value = "2" },
                    new MA5_GW98_01 { Name = "Beide Modi aktiv", Value = "3" }
                };

                SetCMB_Datasource(cmbMA5_GW98_01, datasource_ma5_gw98_01);

                // The fourth entry shows "?" as its text but still maps to code "3".
                List<MA5_GW120_07> datasource_ma5_gw120_07 = new List<MA5_GW120_07>()
                {
                    new MA5_GW120_07 {Name = "Standard", Value = "0" },
                    new MA5_GW120_07 {Name = "Preis vom VTC", Value = "1" },
                    new MA5_GW120_07 {Name = "Frei Verkauf", Value = "2" },
                    new MA5_GW120_07 {Name = "?", Value = "3"},
                };

                SetCMB_Datasource(cmbMA5_GW120_07, datasource_ma5_gw120_07);

                List<MA5_GW95_01> datasource_ma5_gw95_01 = new List<MA5_GW95_01>()
                {
                    new MA5_GW95_01 { Name = "Geld Rückgabe", Value = "0" },
                    new MA5_GW95_01 { Name = "Geld Kassieren", Value = "1" }
                };

                SetCMB_Datasource(cmbMA5_GW95_01, datasource_ma5_gw95_01);

                List<MA5_GW73_01> datasource_ma5_gw73_01 = new List<MA5_GW73_01>()
                {
                    new MA5_GW73_01 { Name = "mit ESCROW (hold)", Value = "0" },
                    new MA5_GW73_01 { Name = "ohne ESCROW (stack)", Value = "1" }
                };

                SetCMB_Datasource(cmbMA5_GW73_01, datasource_ma5_gw73_01);

                List<MA5_CLID_01> datasource_ma5_clid_01 = new List<MA5_CLID_01>()
                {
                    new MA5_CLID_01 { Name = "wie angeschlossener Leser", Value = "0" },
                    new MA5_CLID_01 { Name = "Vencube", Value = "1" }
                };

                SetCMB_Datasource(cmbMA5_CLID_01, datasource_ma5_clid_01);

                List<MA5_CCEF_01> datasource_ma5_ccef_01 = new List<MA5_CCEF_01>()
                {
                    new MA5_CCEF_01 { Name = "wie angeschlossener Wechsler", Value = "0" },
                    new MA5_CCEF_01 { Name = "wie angegeben", Value = "1" }
                };

                SetCMB_Datasource(cmbMA5_CCEF_01, datasource_ma5_ccef_01);

                List<MA5_GW110_01> datasource_ma5_gw110_01 = new List<MA5_GW110_01>()
                {
                    new MA5_GW110_01 { Name = "Kredit", Value = "0" },
                    new MA5_GW110_01 { Name = "Frei Verkauf", Value = "1" }
                };

                SetCMB_Datasource(cmbMA5_GW110_01, datasource_ma5_gw110_01);

                List<MA5_GW112_0_01> datasource_ma5_gw112_0_01 = new List<MA5_GW112_0_01>()
                {
                    new MA5_GW112_0_01 { Name = "aus", Value = "0" },
                    new MA5_GW112_0_01 { Name = "Betrag wird abgezogen", Value = "1" },
                    new MA5_GW112_0_01 { Name = "Prozent wird abgezogen", Value = "2" }
                };

                SetCMB_Datasource(cmbMA5_GW112_0_01, datasource_ma5_gw112_0_01);

                // The codes match the positions, so SelectedIndex 0, "Automatisch", gives Value
                // "0".
                List<MDB_Level> datasource_mdblevel = new List<MDB_Level>()
                {
                    new MDB_Level { Name = "Automatisch", Value = "0" },
                    new MDB_Level { Name = "Level 1", Value = "1" },
                    new MDB_Level { Name = "Level 2", Value = "2" },
                    new MDB_Level { Name = "Level 3", Value = "3" }
                };

                SetCMB_Datasource(cmbMDB_Level, datasource_mdblevel);

                // The codes skip 5, so position and code differ from the sixth entry on:
                // SelectedIndex 5, "BDV Kartenleser", gives Value "6" and index 6 gives "7".
                List<Automatenprofil> datasource_automatenprofil = new List<Automatenprofil>()
                {
                    new Automatenprofil { Name = "Kein Master", Value = "0" },
                    new Automatenprofil { Name = "MDB", Value = "1" },
                    new Automatenprofil { Name = "BDV", Value = "2" },
                    new Automatenprofil { Name = "EXE", Value = "3" },    
                    new Automatenprofil { Name = "MDB + MP", Value = "4" },
                    new Automatenprofil { Name = "BDV Kartenleser", Value = "6"},
                    new Automatenprofil {Name = "MDB MP + BNL", Value = "7"}
                };

                SetCMB_Datasource(cmbAutomatenProfil, datasource_automatenprofil);

                List<Automatenprofil1> datasource_automatenprofil1 = new List<Automatenprofil1>()
                {
                    new Automatenprofil1 { Name = "Kartenleser", Value = "0" },
                    new Automatenprofil1 { Name = "CGW", Value = "1" },
                    new Automatenprofil1 { Name = "Kartenleser + MP", Value = "2" },
                    new Automatenprofil1 { Name = "Kartenleser + MP + BL", Value = "3" },
                };

                SetCMB_Datasource(cmbAutomatenProfil1, datasource_automatenprofil1);

                // The code order differs from the Automatenprofil list: "BDV" is "0" and "MDB" is
                // "1" here.
                List<Kreditsystem> datasource_kreditsystem = new List<Kreditsystem>()
                {
                    new Kreditsystem { Name = "BDV", Value = "0" },
                    new Kreditsystem { Name = "MDB", Value = "1" },
                    new Kreditsystem { Name = "ohne Kreditsystem", Value = "2" },
                    new Kreditsystem { Name = "EXE", Value = "3" },
                };

                SetCMB_Datasource(cmbKreditsystem, datasource_kreditsystem);

                List<Verkaufsmodus> datasource_verkaufsmodus = new List<Verkaufsmodus>()
                {
                    new Verkaufsmodus { Name = "Singlevend", Value = "0" },
                    new Verkaufsmodus { Name = "Multivend", Value = "1" },
                    new Verkaufsmodus { Name = "Singlevend + Kaufzwang", Value = "2" },
                    new Verkaufsmodus { Name = "Multivend + Kaufzwang", Value = "3" },
                };

                SetCMB_Datasource(cmbVerkaufsmodus, datasource_verkaufsmodus);

                List<MaxKreditAnz> datasource_maxkreditanz = new List<MaxKreditAnz>()
                {
                    new MaxKreditAnz { Name = "kein Limit", Value = "0" },
                    new MaxKreditAnz { Name = "abhängig vom max. Schein", Value = "1" },
                    new MaxKreditAnz { Name = "Limit ist eingetragener Wert", Value = "2" },
                };

                SetCMB_Datasource(cmbMaxKreditAnz, datasource_maxkreditanz);

                List<Rueckgabe> datasource_rueckgabe = new List<Rueckgabe>()
                {
                    new Rueckgabe { Name = "automatisch", Value = "0" },
                    new Rueckgabe { Name = "manuell", Value = "1" },
                };

                SetCMB_Datasource(cmbRueckgabe, datasource_rueckgabe);

                List<Sperrmaske> datasource_sperrmaske = new List<Sperrmaske>()
                {
                    new Sperrmaske { Name = "Automat", Value = "0" },
                    new Sperrmaske { Name = "VenCube", Value = "1" },
                };

                SetCMB_Datasource(cmbSperrmaske, datasource_sperrmaske);

                List<SSL_Profil> datasource_sslprofil = new List<SSL_Profil>()
                {
                    new SSL_Profil { Name = "SSL immer aktiv", Value = "0" },
                    new SSL_Profil { Name = "SSL bevorzugt", Value = "1" },
                    new SSL_Profil { Name = "Nicht aktiv", Value = "2" },
                };

                SetCMB_Datasource(cmbSSL_Profil, datasource_sslprofil);

                // Ten entries whose codes equal their positions, "0" to "9".
                List<Netzauswahl> datasource_Netzauswahl = new List<Netzauswahl>()
                {
                    new Netzauswahl { Name = "Mode 0 (automatisch)", Value = "0" },
                    new Netzauswahl { Name = "Mode 1 (durch Reset gesteuert)", Value = "1" },
                    new Netzauswahl { Name = "Mode 2", Value = "2" },
                    new Netzauswahl { Name = "Mode 3", Value = "3" },
                    new Netzauswahl { Name = "Mode 4", Value = "4" },
                    new Netzauswahl { Name = "Mode 5", Value = "5" },
                    new Netzauswahl { Name = "Mode 6", Value = "6" },
                    new Netzauswahl { Name = "Mode 7", Value = "7" },
                    new Netzauswahl { Name = "Mode 8", Value = "8" },
                    new Netzauswahl { Name = "Mode 9", Value = "9" },
                };

                SetCMB_Datasource(cmbNetzauswahl, datasource_Netzauswahl);

                // Five entries with codes "0" to "4" in position order.
                List<Aufbuchung> datasource_Aufbuchung = new List<Aufbuchung>()
                {
                    new Aufbuchung { Name = "ohne Aufbuchung", Value = "0" },
                    new Aufbuchung { Name = "mit Aufbuchung", Value = "1" },
                    new Aufbuchung { Name = "MW+BNL nur mit Karte frei", Value = "2" },
                    new Aufbuchung { Name = "BNL nur mit Karte frei", Value = "3"},
                    new Aufbuchung {Name = "MW nur mit Karte frei", Value = "4"}
                };

                SetCMB_Datasource(cmbAufbuchung, datasource_Aufbuchung);

                /////////////////////////////////////////////////////////////////

                Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);

                // Runs after the translation call above with the same form and list, both reusing
                // the list cleared at the start of this method.
                Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);
            }
            catch (Exception Ex)
            {
                // SetCMB_Datasource catches its own errors, so this catch sees failures while
                // building the lists or in the two Globals calls.
                Logger.WriteToErrorLog(Ex.Message.ToString());
                Globals.GetErrorMessageBox(Ex, "frmVenToolThin", "FillComboBoxes", "");
            }
        }

        // *********************************************************************************************
        // Generalized datasource set for combo boxes: DisplayMember = "Name", ValueMember = "Value")
        // DropDownSyle = DropDownList and SelectedIndex = -1 (no preselect).

        private void SetCMB_Datasource(ComboBox cmb, object dataSource)
        {
            // A failed binding is logged and reported here without stopping the caller, so the
            // remaining combo boxes in FillComboBoxes are still filled.
            try
            {
                // The bound list must expose Name and Value properties, since DisplayMember and
                // ValueMember name them as strings.
                cmb.DataSource = dataSource;
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "Value";
                // DropDownList stops free text entry, so SelectedValue is either one of the bound
                // Value strings or null when nothing is selected.
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                // Binding a non-empty list selects the first item, so this is set after binding to
                // clear it and force an explicit choice.
                cmb.SelectedIndex = -1;
            }
            catch (Exception Ex)
            {
                Logger.WriteToErrorLog(Ex.Message.ToString());
                Globals.GetErrorMessageBox(Ex, "frmVenToolThin", "SetCMB_Datasource", "");
            }
            
        }

        #endregion


    }
}
