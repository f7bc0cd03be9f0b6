/*
 * Windows Forms screen for entering card data. It holds PC/SC reader objects and a shared LiteDB
 * database. The constructor attaches event handlers to the form's direct child controls and menu
 * items, checks the license and permissions, and sets the window title. The database methods do
 * three things: copy combo box entries for the format version box into a FormatVersions
 * collection, change label captions when a combo box selection matches a stored
 * ComboBoxLabelRelations record, and seed such relation records for the five PG combo boxes. The
 * db field is shared by all of them, and bIsLoading gates the selection handler.
 */
using Acs.Readers;
using Acs.Readers.Pcsc;
using LiteDB;
using Newtonsoft.Json;
using Npgsql;
using PCSC_Card_Polling;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Security.Policy;
using System.Windows.Forms;

namespace MifareTool
{
    public partial class frmInput : Form
    {
        /// <summary>
        /// Reader and card selector objects are created when the form is constructed; the
        /// constructor below does not touch them.
        /// </summary>
        Acs.Readers.Pcsc.PcscReader _pcscReader = new Acs.Readers.Pcsc.PcscReader();

        /// <summary>
        /// Not assigned in the constructor, so it is null until some other code sets it.
        /// </summary>
        private PCSC_Card_Polling.CardPolling _cardPolling;
        private Acs.Readers.Pcsc.CardSelector cardSelector_ = new Acs.Readers.Pcsc.CardSelector();

        private ReaderFunctions readerFunctions_;
        private MifareClassic mifareClassic_;
        List<string> readers = new List<string>();

        List<InitialValues> iniVal = new List<InitialValues>();

        List<ReaderName> ListReaderNames = new List<ReaderName>();
        string strReaderName = "";
        /// <summary>
        /// Both key strings are twelve hex digits, which is six bytes.
        /// </summary>
        string Key_1 = "111111111111";
        string Key_F = "FFFFFFFFFFFF";
        /// <summary>
        /// Starts at -1; nothing in the constructor or the database methods reads or changes it.
        /// </summary>
        int intStatus = -1;

        // Note: frmMain has to check this variable to load a new configuration file
        public static bool bStatusChanged = false;

        // List for the values of the controls
        List<ControlsForFile> list_MyControlValues = new List<ControlsForFile>();

        List<Block> Blocks = new List<Block>();

        /// <summary>
        /// Label captions with a line break after the first phrase, so the text spans two lines on
        /// the label.
        /// </summary>
        private string lblTime_Text = "Timespan for last save" + Environment.NewLine + " process:";
        private string lblTimeLoad_Text = "Timespan for last load" + Environment.NewLine + " process:";

        /// <summary>
        /// Shared connection mode lets more than one process or form open the same database file.
        /// The file sits next to the executable; Globals.MifareDatabasePath, which the methods
        /// below check, names the same file.
        /// </summary>
        LiteDatabase db = new LiteDatabase($@"Filename={Application.StartupPath}\Mifare.db;Connection=Shared;");
        /// <summary>
        /// Starts true. While it is true, ComboBox_SelectedIndexChanged returns without touching
        /// the database, so selection changes made while the form is being filled do not rewrite
        /// label captions.
        /// </summary>
        bool bIsLoading = true;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The database lookups below match on control Name strings: cmbFormatVersion.Name, each
        /// combo box's Name, and the literal names "lblPG1_FreiwertAnzahl" to
        /// "lblPG5_FreiwertAnzahl". Renaming these controls makes stored records stop matching.
        /// </summary>
        private System.Windows.Forms.Button btnShowMifareCard;
        private System.Windows.Forms.ComboBox cmbFormatVersion;
        private System.Windows.Forms.Label lblFormatVersion;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblReaderNames;
        private System.Windows.Forms.ComboBox cmbReaderNames;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblKartentyp;
        private System.Windows.Forms.ComboBox cmbKartenTyp;
        private System.Windows.Forms.Label lblKennungsbyte;
        private System.Windows.Forms.ComboBox cmbKennungsbyte;
        private System.Windows.Forms.Label lblKartennummer;
        private System.Windows.Forms.MaskedTextBox txtKartennummer;
        private System.Windows.Forms.Label lblSideCode;
        private System.Windows.Forms.ComboBox cmbSideCode;
        private System.Windows.Forms.Label lblProjekt_Firma;
        private System.Windows.Forms.ComboBox cmbProjekt_Firma;
        private System.Windows.Forms.Label lblBenutzergruppe_Abteilung;
        private System.Windows.Forms.ComboBox cmbBenutzergruppe_Abteilung;
        private System.Windows.Forms.Label lblPreisliste;
        private System.Windows.Forms.ComboBox cmbPreisliste;
        private System.Windows.Forms.MaskedTextBox txtKostenstelle;
        private System.Windows.Forms.Label lblKostenstelle;
        private System.Windows.Forms.DateTimePicker dtpValidFrom;
        private System.Windows.Forms.Label lblValidFrom;
        private System.Windows.Forms.Label lblValidTo;
        private System.Windows.Forms.DateTimePicker dtpValidTo;
        private System.Windows.Forms.MaskedTextBox txtKartenlimit;
        private System.Windows.Forms.Label lblKartenlimit;
        private System.Windows.Forms.Label lblPG1_Subventionstyp;
        private System.Windows.Forms.ComboBox cmbPG1_Subventionstyp;
        private System.Windows.Forms.Label lblPG2_Subventionstyp;
        private System.Windows.Forms.ComboBox cmbPG2_Subventionstyp;
        private System.Windows.Forms.Label lblPG3_Subventionstyp;
        private System.Windows.Forms.ComboBox cmbPG3_Subventionstyp;
        private System.Windows.Forms.Label lblPG4_Subventionstyp;
        private System.Windows.Forms.ComboBox cmbPG4_Subventionstyp;
        private System.Windows.Forms.Label lblPG5_Subventionstyp;
        private System.Windows.Forms.ComboBox cmbPG5_Subventionstyp;
        private System.Windows.Forms.Label lblPG1_RefreshWert;
        private System.Windows.Forms.MaskedTextBox txtPG1_RefreshWert;
        private System.Windows.Forms.MaskedTextBox txtPG2_RefreshWert;
        private System.Windows.Forms.Label lblPG2_RefreshWert;
        private System.Windows.Forms.MaskedTextBox txtPG3_RefreshWert;
        private System.Windows.Forms.Label lblPG3_RefreshWert;
        private System.Windows.Forms.MaskedTextBox txtPG4_RefreshWert;
        private System.Windows.Forms.Label lblPG4_RefreshWert;
        private System.Windows.Forms.MaskedTextBox txtPG5_RefreshWert;
        private System.Windows.Forms.Label lblPG5_RefreshWert;
        private System.Windows.Forms.MaskedTextBox txtCredit1;
        private System.Windows.Forms.Label lblCredit1;
        private System.Windows.Forms.MaskedTextBox txtPG1_FreiwertAnzahl;
        private System.Windows.Forms.Label lblPG1_FreiwertAnzahl;
        private System.Windows.Forms.MaskedTextBox txtPG2_FreiwertAnzahl;
        private System.Windows.Forms.Label lblPG2_FreiwertAnzahl;
        private System.Windows.Forms.MaskedTextBox txtPG3_FreiwertAnzahl;
        private System.Windows.Forms.Label lblPG3_FreiwertAnzahl;
        private System.Windows.Forms.MaskedTextBox txtPG4_FreiwertAnzahl;
        private System.Windows.Forms.Label lblPG4_FreiwertAnzahl;
        private System.Windows.Forms.MaskedTextBox txtPG5_FreiwertAnzahl;
        private System.Windows.Forms.Label lblPG5_FreiwertAnzahl;
        private System.Windows.Forms.MaskedTextBox txtPG5_Pfandzahl;
        private System.Windows.Forms.Label lblPG5_Pfandzahl;
        private System.Windows.Forms.MaskedTextBox txtPG4_Pfandzahl;
        private System.Windows.Forms.Label lblPG4_Pfandzahl;
        private System.Windows.Forms.MaskedTextBox txtPG3_Pfandzahl;
        private System.Windows.Forms.Label lblPG3_Pfandzahl;
        private System.Windows.Forms.MaskedTextBox txtPG2_Pfandzahl;
        private System.Windows.Forms.Label lblPG2_Pfandzahl;
        private System.Windows.Forms.MaskedTextBox txtPG1_Pfandzahl;
        private System.Windows.Forms.Label lblPG1_Pfandzahl;
        private System.Windows.Forms.Label lblPG5_Refresh_Reset;
        private System.Windows.Forms.Label lblPG4_Refresh_Reset;
        private System.Windows.Forms.Label lblPG3_Refresh_Reset;
        private System.Windows.Forms.Label lblPG2_Refresh_Reset;
        private System.Windows.Forms.Label lblPG1_Refresh_Reset;
        private System.Windows.Forms.DateTimePicker dtpPG1_Refresh_Reset;
        private System.Windows.Forms.DateTimePicker dtpPG2_Refresh_Reset;
        private System.Windows.Forms.DateTimePicker dtpPG3_Refresh_Reset;
        private System.Windows.Forms.DateTimePicker dtpPG4_Refresh_Reset;
        private System.Windows.Forms.DateTimePicker dtpPG5_Refresh_Reset;
        private System.Windows.Forms.Button btnSaveConfigurationFile;
        private System.Windows.Forms.Button btnLoadConfigurationFile;
        private System.Windows.Forms.GroupBox grpMode;
        private System.Windows.Forms.Button btnClearAllDataOnCard;
        private System.Windows.Forms.Label lblKartennummerInitial;
        private System.Windows.Forms.MaskedTextBox txtKartennummerInitial;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiVerwaltung;
        private System.Windows.Forms.ToolStripMenuItem tsmiBerechtigung;
        private System.Windows.Forms.ToolStripMenuItem tsmiLizenz;
        private System.Windows.Forms.RadioButton optEdit;
        private System.Windows.Forms.RadioButton optCopy;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditComboBoxEntries;
        private System.Windows.Forms.ToolStripMenuItem tsmiComboBoxLabelRelations;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Label lblTimeLoad;
        private System.Windows.Forms.Button btnValidFrom;
        private System.Windows.Forms.Button btnPG1_Refresh_Reset;
        private System.Windows.Forms.Button btnValidTo;
        private System.Windows.Forms.Button btnPG2_Refresh_Reset;
        private System.Windows.Forms.Button btnPG3_Refresh_Reset;
        private System.Windows.Forms.Button btnPG4_Refresh_Reset;
        private System.Windows.Forms.Button btnPG5_Refresh_Reset;

        /// <summary>
        /// Any exception thrown while building the form is caught at the end, logged with code 111
        /// and shown in a message box, so the constructor does not throw to its caller.
        /// </summary>
        public frmInput()
        {
            try
            {
                InitializeComponent();

                // Painting into an off-screen buffer reduces flicker when many controls redraw at
                // once.
                this.DoubleBuffered = true;

                // this.Controls holds only direct children of the form, so controls inside
                // containers such as grpMode get no MouseDown handler here.
                foreach (Control c in this.Controls)
                {
                    c.MouseDown += new MouseEventHandler(Form_MouseDown);
                }

                // Only the top-level menu items and one level of their drop-down items are wired;
                // items nested deeper get no handler.
                foreach (ToolStripMenuItem item in menuStrip1.Items)
                {
                    item.MouseDown += new MouseEventHandler(tsmiMenu_MouseDown);

                    foreach (ToolStripMenuItem subItem in item.DropDownItems)
                    {
                        subItem.MouseDown += new MouseEventHandler(tsmiMenu_MouseDown);
                    }
                }

                // Loop through the collection to get a list of all ComboBox controls on the form.
                foreach (Control c in this.Controls)
                {
                    // Check the type of the control. 
                    if (c.GetType() == typeof(ComboBox))
                    {
                        // If this control is not equal to null, it is a ComboBox.  
                        // Cast it and set the EventHandler.
                        ComboBox current = (ComboBox)c;
                        // The exact type check (GetType() == typeof) skips classes derived from
                        // ComboBox. Only top-level combo boxes get the handler, for the same
                        // reason as the MouseDown loop above.
                        current.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
                    }
                }

                // Loop through Controls on Form
                foreach (Control c in this.Controls)
                {
                    // The three exact types are checked against direct children only. Combo boxes
                    // get both this handler and the selection handler above.
                    if (c.GetType() == typeof(ComboBox) || c.GetType() == typeof(MaskedTextBox) || c.GetType() == typeof(DateTimePicker))
                    {
                        c.TextChanged += new EventHandler(Control_TextChanged);
                    }
                }

                //Handle License
                if (Globals.GetLicense_MifareTool() == "")
                    this.Close();

                // Handle menu items and force labels for permission and operator
                Globals.HandlePermissions(this, toolTip1, true);

                // ProductName and ProductVersion come from the assembly's attributes. The wide run
                // of spaces only spaces out the title text.
                this.Text = ProductName + "          Version: " + ProductVersion;
            }
            catch (Exception ex)
            {
                // Code 111 marks failures in the constructor in the error log. The message box
                // then names the form and the constructor.
                Logger.WriteToErrorLog(ex.Message.ToString(), 111);
                Globals.GetErrorMessageBox(ex, nameof(frmInput), nameof(frmInput));
            }
        }

		#region DATABASE_CODE

		/// <summary>
		/// This is to make sure that there are records which are used for information to
		/// write as text
		/// </summary>
		private void LoadTableFormatVersion()
        {
            // When no file exists at Globals.MifareDatabasePath the method does nothing at all, so
            // no FormatVersions records are added.
            if (File.Exists(Globals.MifareDatabasePath))
            {
                var col1 = db.GetCollection<FormatVersions>("FormatVersions");
                var col = db.GetCollection<ComboBoxItem>("ComboBoxItems");
                // Creates a unique index on the Unique field of ComboBoxItems if it does not exist
                // yet. After that, LiteDB rejects inserting a second item with the same Unique
                // value.
                col.EnsureIndex(x => x.Unique, true);

                // Only entries whose ComboBox_Name equals the Name of the format version combo box
                // are copied. An empty result leaves FormatVersions unchanged.
                List<ComboBoxItem> cbItems = col.Find(Query.EQ("ComboBox_Name", cmbFormatVersion.Name)).ToList();

                foreach (ComboBoxItem cbItem in cbItems)
                {
                    // A match needs both Name and Value; Code is not compared. For example, with
                    // items of Value 1 and 2 and an existing record for Value 1, only a record for
                    // Value 2 is inserted. An existing record keeps its old Code even when the
                    // item's Code has changed.
                    FormatVersions fv = col1.FindOne(Query.And(Query.EQ("Name", cbItem.ComboBox_Name), Query.EQ("Value", cbItem.Value)));

                    if (fv == null)
                    {
                        // The new record copies Name, Code and Value from the combo box item, so a
                        // later run finds it by Name and Value and does not insert it again.
                        FormatVersions fv1 = new FormatVersions() { Name = cbItem.ComboBox_Name, Code = cbItem.Code, Value = cbItem.Value };
                        int result = col1.Insert(fv1);
                    }
                }
            }
        }

        /// <summary>
        /// Attached to every top-level ComboBox by the constructor. It looks up stored relations
        /// for the sender's Name and writes the relation's text into the named label when the
        /// selected value matches. Errors are logged with code 191 and shown, not thrown.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (bIsLoading == false)
                {
                    // Three guards must pass before any lookup: loading has finished, the database
                    // file exists, and the relation collection holds at least one record.
                    if (File.Exists(Globals.MifareDatabasePath))
                    {
                        var col = db.GetCollection<ComboBoxLabelRelations>("ComboBoxLabelRelations");
                        if (col.Count() > 0)
                        {
                            ComboBox comboBox = (ComboBox)sender;
                            // A combo box without a selected value has no relation to apply.
                            if (comboBox.SelectedValue == null)
                                return;
                            // SelectedValue must be a boxed int. A non-int value throws
                            // here, and the catch reports it with code 191.
                            int selectedValue = (int)comboBox.SelectedValue;

                            // Relations are found by the sender's Name, so one handler serves
                            // every combo box. A combo box with no stored relations leaves all
                            // labels unchanged.
                            List<ComboBoxLabelRelations> cbLabelRelations = col.Find(Query.EQ("ComboBox_Name", comboBox.Name)).ToList();
                            if (cbLabelRelations.Count > 0)
                            {
                                // Every relation whose Value equals the selection is applied in
                                // list order. If two match and name the same label, the later
                                // one's text wins. Example: selecting value 2 in
                                // cmbPG1_Subventionstyp applies only records stored with Value 2
                                // for that box.
                                foreach (ComboBoxLabelRelations x in cbLabelRelations)
                                {
                                    if (selectedValue == x.Value)
                                    {
                                        // A relation without a label name is skipped, since there
                                        // is nothing to search for.
                                        if (x.Label_Name != null)
                                        {
                                            // The search is not recursive (false), so only labels
                                            // placed directly on the form can be found. A name
                                            // that matches nothing is skipped silently.
                                            Control[] c = this.Controls.Find(x.Label_Name, false);
                                            if (c.Count() > 0)
                                            {
                                                c[0].Text = x.Label_Text;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Code 191 marks failures in this handler in the error log, including the cast of
                // a non-int SelectedValue.
                Logger.WriteToErrorLog(ex.Message.ToString(), 191);
                Globals.GetErrorMessageBox(ex, nameof(frmInput), nameof(ComboBox_SelectedIndexChanged));
            }

        }

        /// <summary>
        /// Seeds relation records for the five PG Subventionstyp combo boxes with item indexes 0 to
        /// 3, which is 20 candidates. Each one links to that PG's FreiwertAnzahl label with a
        /// placeholder text. There is no file check and no try block here, so LiteDB exceptions go
        /// to the caller.
        /// </summary>
        private void SaveComboBoxLabelTestRelationsToDatabase()
        {
            var col = db.GetCollection<ComboBoxLabelRelations>("ComboBoxLabelRelations");

            #region ComboBoxPG1_Subventionstyp
            // Each block has the same shape. First a record is built from the combo box name, an
            // item index, an identifier, the label name and a text. Then FindOne checks for an
            // existing record by ComboBox_Name, Unique and Label_Name, and the record is inserted
            // only when none is found.
            ComboBoxLabelRelations cbPG1_Item0 = CreateComboBoxLabelRelation(cmbPG1_Subventionstyp.Name, 0, "cmbPG1_Subventionstyp_Item_0", lblPG1_FreiwertAnzahl.Name, "PG1 Text Item 0");
            // The Unique value in this query is written with spaces ("cmbPG1_Subventionstyp Item
            // 0"), while the identifier passed above uses underscores. Keep that in mind when
            // changing either string, since only an exact match counts as found.
            ComboBoxLabelRelations cbPG1_Item0_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG1_Subventionstyp.Name), Query.EQ("Unique", "cmbPG1_Subventionstyp Item 0"), Query.EQ("Label_Name", "lblPG1_FreiwertAnzahl")));
            if (cbPG1_Item0_Finding == null)
            {
                col.Insert(cbPG1_Item0);
            }

            // Same pattern for item index 1 of the PG1 box, with its own placeholder text.
            ComboBoxLabelRelations cbPG1_Item1 = CreateComboBoxLabelRelation(cmbPG1_Subventionstyp.Name, 1, "cmbPG1_Subventionstyp_Item_1", lblPG1_FreiwertAnzahl.Name, "PG1 Text Item 1");
            ComboBoxLabelRelations cbPG1_Item1_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG1_Subventionstyp.Name), Query.EQ("Unique", "cmbPG1_Subventionstyp Item 1"), Query.EQ("Label_Name", "lblPG1_FreiwertAnzahl")));
            if (cbPG1_Item1_Finding == null)
            {
                col.Insert(cbPG1_Item1);
            }

            // Same pattern for item index 2 of the PG1 box.
            ComboBoxLabelRelations cbPG1_Item2 = CreateComboBoxLabelRelation(cmbPG1_Subventionstyp.Name, 2, "cmbPG1_Subventionstyp_Item_2", lblPG1_FreiwertAnzahl.Name, "PG1 Text Item 2");
            ComboBoxLabelRelations cbPG1_Item2_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG1_Subventionstyp.Name), Query.EQ("Unique", "cmbPG1_Subventionstyp Item 2"), Query.EQ("Label_Name", "lblPG1_FreiwertAnzahl")));
            if (cbPG1_Item2_Finding == null)
            {
                col.Insert(cbPG1_Item2);
            }

            // Same pattern for item index 3, the last of the four indexes seeded for PG1.
            ComboBoxLabelRelations cbPG1_Item3 = CreateComboBoxLabelRelation(cmbPG1_Subventionstyp.Name, 3, "cmbPG1_Subventionstyp_Item_3", lblPG1_FreiwertAnzahl.Name, "PG1 Text Item 3");
            ComboBoxLabelRelations cbPG1_Item3_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG1_Subventionstyp.Name), Query.EQ("Unique", "cmbPG1_Subventionstyp Item 3"), Query.EQ("Label_Name", "lblPG1_FreiwertAnzahl")));
            if (cbPG1_Item3_Finding == null)
            {
                col.Insert(cbPG1_Item3);
            }

            #endregion

            #region ComboBoxPG2_Subventionstyp
            // The PG2 block repeats the PG1 pattern, with cmbPG2_Subventionstyp and
            // lblPG2_FreiwertAnzahl in both the record and the lookup.
            ComboBoxLabelRelations cbPG2_Item0 = CreateComboBoxLabelRelation(cmbPG2_Subventionstyp.Name, 0, "cmbPG2_Subventionstyp_Item_0", lblPG2_FreiwertAnzahl.Name, "PG2 Text Item 0");
            ComboBoxLabelRelations cbPG2_Item0_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG2_Subventionstyp.Name), Query.EQ("Unique", "cmbPG2_Subventionstyp Item 0"), Query.EQ("Label_Name", "lblPG2_FreiwertAnzahl")));
            if (cbPG2_Item0_Finding == null)
            {
                col.Insert(cbPG2_Item0);
            }

            ComboBoxLabelRelations cbPG2_Item1 = CreateComboBoxLabelRelation(cmbPG2_Subventionstyp.Name, 1, "cmbPG2_Subventionstyp_Item_1", lblPG2_FreiwertAnzahl.Name, "PG2 Text Item 1");
            ComboBoxLabelRelations cbPG2_Item1_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG2_Subventionstyp.Name), Query.EQ("Unique", "cmbPG2_Subventionstyp Item 1"), Query.EQ("Label_Name", "lblPG2_FreiwertAnzahl")));
            if (cbPG2_Item1_Finding == null)
            {
                col.Insert(cbPG2_Item1);
            }

            ComboBoxLabelRelations cbPG2_Item2 = CreateComboBoxLabelRelation(cmbPG2_Subventionstyp.Name, 2, "cmbPG2_Subventionstyp_Item_2", lblPG2_FreiwertAnzahl.Name, "PG2 Text Item 2");
            ComboBoxLabelRelations cbPG2_Item2_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG2_Subventionstyp.Name), Query.EQ("Unique", "cmbPG2_Subventionstyp Item 2"), Query.EQ("Label_Name", "lblPG2_FreiwertAnzahl")));
            if (cbPG2_Item2_Finding == null)
            {
                col.Insert(cbPG2_Item2);
            }

            ComboBoxLabelRelations cbPG2_Item3 = CreateComboBoxLabelRelation(cmbPG2_Subventionstyp.Name, 3, "cmbPG2_Subventionstyp_Item_3", lblPG2_FreiwertAnzahl.Name, "PG2 Text Item 3");
            ComboBoxLabelRelations cbPG2_Item3_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG2_Subventionstyp.Name), Query.EQ("Unique", "cmbPG2_Subventionstyp Item 3"), Query.EQ("Label_Name", "lblPG2_FreiwertAnzahl")));
            if (cbPG2_Item3_Finding == null)
            {
                col.Insert(cbPG2_Item3);
            }
            #endregion

            #region ComboBoxPG3_Subventionstyp
            // The PG3 block repeats the pattern with the PG3 combo box and label names.
            ComboBoxLabelRelations cbPG3_Item0 = CreateComboBoxLabelRelation(cmbPG3_Subventionstyp.Name, 0, "cmbPG3_Subventionstyp_Item_0", lblPG3_FreiwertAnzahl.Name, "PG3 Text Item 0");
            ComboBoxLabelRelations cbPG3_Item0_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG3_Subventionstyp.Name), Query.EQ("Unique", "cmbPG3_Subventionstyp Item 0"), Query.EQ("Label_Name", "lblPG3_FreiwertAnzahl")));
            if (cbPG3_Item0_Finding == null)
            {
                col.Insert(cbPG3_Item0);
            }

            ComboBoxLabelRelations cbPG3_Item1 = CreateComboBoxLabelRelation(cmbPG3_Subventionstyp.Name, 1, "cmbPG3_Subventionstyp_Item_1", lblPG3_FreiwertAnzahl.Name, "PG3 Text Item 1");
            ComboBoxLabelRelations cbPG3_Item1_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG3_Subventionstyp.Name), Query.EQ("Unique", "cmbPG3_Subventionstyp Item 1"), Query.EQ("Label_Name", "lblPG3_FreiwertAnzahl")));
            if (cbPG3_Item1_Finding == null)
            {
                col.Insert(cbPG3_Item1);
            }

            ComboBoxLabelRelations cbPG3_Item2 = CreateComboBoxLabelRelation(cmbPG3_Subventionstyp.Name, 2, "cmbPG3_Subventionstyp_Item_2", lblPG3_FreiwertAnzahl.Name, "PG3 Text Item 2");
            ComboBoxLabelRelations cbPG3_Item2_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG3_Subventionstyp.Name), Query.EQ("Unique", "cmbPG3_Subventionstyp Item 2"), Query.EQ("Label_Name", "lblPG3_FreiwertAnzahl")));
            if (cbPG3_Item2_Finding == null)
            {
                col.Insert(cbPG3_Item2);
            }

            ComboBoxLabelRelations cbPG3_Item3 = CreateComboBoxLabelRelation(cmbPG3_Subventionstyp.Name, 3, "cmbPG3_Subventionstyp_Item_3", lblPG3_FreiwertAnzahl.Name, "PG3 Text Item 3");
            ComboBoxLabelRelations cbPG3_Item3_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG3_Subventionstyp.Name), Query.EQ("Unique", "cmbPG3_Subventionstyp Item 3"), Query.EQ("Label_Name", "lblPG3_FreiwertAnzahl")));
            if (cbPG3_Item3_Finding == null)
            {
                col.Insert(cbPG3_Item3);
            }

            #endregion

            #region ComboBoxPG4_Subventionstyp
            // The PG4 block repeats the pattern with the PG4 combo box and label names.
            ComboBoxLabelRelations cbPG4_Item0 = CreateComboBoxLabelRelation(cmbPG4_Subventionstyp.Name, 0, "cmbPG4_Subventionstyp_Item_0", lblPG4_FreiwertAnzahl.Name, "PG4 Text Item 0");
            ComboBoxLabelRelations cbPG4_Item0_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG4_Subventionstyp.Name), Query.EQ("Unique", "cmbPG4_Subventionstyp Item 0"), Query.EQ("Label_Name", "lblPG4_FreiwertAnzahl")));
            if (cbPG4_Item0_Finding == null)
            {
                col.Insert(cbPG4_Item0);
            }

            ComboBoxLabelRelations cbPG4_Item1 = CreateComboBoxLabelRelation(cmbPG4_Subventionstyp.Name, 1, "cmbPG4_Subventionstyp_Item_1", lblPG4_FreiwertAnzahl.Name, "PG4 Text Item 1");
            ComboBoxLabelRelations cbPG4_Item1_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG4_Subventionstyp.Name), Query.EQ("Unique", "cmbPG4_Subventionstyp Item 1"), Query.EQ("Label_Name", "lblPG4_FreiwertAnzahl")));
            if (cbPG4_Item1_Finding == null)
            {
                col.Insert(cbPG4_Item1);
            }

            ComboBoxLabelRelations cbPG4_Item2 = CreateComboBoxLabelRelation(cmbPG4_Subventionstyp.Name, 2, "cmbPG4_Subventionstyp_Item_2", lblPG4_FreiwertAnzahl.Name, "PG4 Text Item 2");
            ComboBoxLabelRelations cbPG4_Item2_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG4_Subventionstyp.Name), Query.EQ("Unique", "cmbPG4_Subventionstyp Item 2"), Query.EQ("Label_Name", "lblPG4_FreiwertAnzahl")));
            if (cbPG4_Item2_Finding == null)
            {
                col.Insert(cbPG4_Item2);
            }

            ComboBoxLabelRelations cbPG4_Item3 = CreateComboBoxLabelRelation(cmbPG4_Subventionstyp.Name, 3, "cmbPG4_Subventionstyp_Item_3", lblPG4_FreiwertAnzahl.Name, "PG4 Text Item 3");
            ComboBoxLabelRelations cbPG4_Item3_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG4_Subventionstyp.Name), Query.EQ("Unique", "cmbPG4_Subventionstyp Item 3"), Query.EQ("Label_Name", "lblPG4_FreiwertAnzahl")));
            if (cbPG4_Item3_Finding == null)
            {
                col.Insert(cbPG4_Item3);
            }
            #endregion

            #region ComboBoxPG5_Subventionstyp
            // The PG5 block is the last of the five and uses the same four indexes, 0 to 3.
            ComboBoxLabelRelations cbPG5_Item0 = CreateComboBoxLabelRelation(cmbPG5_Subventionstyp.Name, 0, "cmbPG5_Subventionstyp_Item_0", lblPG5_FreiwertAnzahl.Name, "PG5 Text Item 0");
            ComboBoxLabelRelations cbPG5_Item0_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG5_Subventionstyp.Name), Query.EQ("Unique", "cmbPG5_Subventionstyp Item 0"), Query.EQ("Label_Name", "lblPG5_FreiwertAnzahl")));
            if (cbPG5_Item0_Finding == null)
            {
                col.Insert(cbPG5_Item0);
            }

            ComboBoxLabelRelations cbPG5_Item1 = CreateComboBoxLabelRelation(cmbPG5_Subventionstyp.Name, 1, "cmbPG5_Subventionstyp_Item_1", lblPG5_FreiwertAnzahl.Name, "PG5 Text Item 1");
            ComboBoxLabelRelations cbPG5_Item1_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG5_Subventionstyp.Name), Query.EQ("Unique", "cmbPG5_Subventionstyp Item 1"), Query.EQ("Label_Name", "lblPG5_FreiwertAnzahl")));
            if (cbPG5_Item1_Finding == null)
            {
                col.Insert(cbPG5_Item1);
            }

            ComboBoxLabelRelations cbPG5_Item2 = CreateComboBoxLabelRelation(cmbPG5_Subventionstyp.Name, 2, "cmbPG5_Subventionstyp_Item_2", lblPG5_FreiwertAnzahl.Name, "PG5 Text Item 2");
            ComboBoxLabelRelations cbPG5_Item2_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG5_Subventionstyp.Name), Query.EQ("Unique", "cmbPG5_Subventionstyp Item 2"), Query.EQ("Label_Name", "lblPG5_FreiwertAnzahl")));
            if (cbPG5_Item2_Finding == null)
            {
                col.Insert(cbPG5_Item2);
            }

            // After this final insert, the collection holds at least one relation. From then on,
            // the Count() guard in ComboBox_SelectedIndexChanged lets lookups run once loading has
            // finished.
            ComboBoxLabelRelations cbPG5_Item3 = CreateComboBoxLabelRelation(cmbPG5_Subventionstyp.Name, 3, "cmbPG5_Subventionstyp_Item_3", lblPG5_FreiwertAnzahl.Name, "PG5 Text Item 3");
            ComboBoxLabelRelations cbPG5_Item3_Finding = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG5_Subventionstyp.Name), Query.EQ("Unique", "cmbPG5_Subventionstyp Item 3"), Query.EQ("Label_Name", "lblPG5_FreiwertAnzahl")));
            if (cbPG5_Item3_Finding == null)
            {
                col.Insert(cbPG5_Item3);
            }
            #endregion
        }

        #endregion 
    }
}
