using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Data.SqlClient;

namespace MifareTool
{
    public partial class frmInput : Form
    {
        /// <summary>
        /// Each field's Tag names its "Block" group, and each label shares its input's Tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInput));
            this.btnShowMifareCard = new System.Windows.Forms.Button();
            this.cmbFormatVersion = new System.Windows.Forms.ComboBox();
            this.lblFormatVersion = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblReaderNames = new System.Windows.Forms.Label();
            this.cmbReaderNames = new System.Windows.Forms.ComboBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblKartentyp = new System.Windows.Forms.Label();
            this.cmbKartenTyp = new System.Windows.Forms.ComboBox();
            this.lblKennungsbyte = new System.Windows.Forms.Label();
            this.cmbKennungsbyte = new System.Windows.Forms.ComboBox();
            this.lblKartennummer = new System.Windows.Forms.Label();
            this.txtKartennummer = new System.Windows.Forms.MaskedTextBox();
            this.lblSideCode = new System.Windows.Forms.Label();
            this.cmbSideCode = new System.Windows.Forms.ComboBox();
            this.lblProjekt_Firma = new System.Windows.Forms.Label();
            this.cmbProjekt_Firma = new System.Windows.Forms.ComboBox();
            this.lblBenutzergruppe_Abteilung = new System.Windows.Forms.Label();
            this.cmbBenutzergruppe_Abteilung = new System.Windows.Forms.ComboBox();
            this.lblPreisliste = new System.Windows.Forms.Label();
            this.cmbPreisliste = new System.Windows.Forms.ComboBox();
            this.txtKostenstelle = new System.Windows.Forms.MaskedTextBox();
            this.lblKostenstelle = new System.Windows.Forms.Label();
            this.dtpValidFrom = new System.Windows.Forms.DateTimePicker();
            this.lblValidFrom = new System.Windows.Forms.Label();
            this.lblValidTo = new System.Windows.Forms.Label();
            this.dtpValidTo = new System.Windows.Forms.DateTimePicker();
            this.txtKartenlimit = new System.Windows.Forms.MaskedTextBox();
            this.lblKartenlimit = new System.Windows.Forms.Label();
            this.lblPG1_Subventionstyp = new System.Windows.Forms.Label();
            this.cmbPG1_Subventionstyp = new System.Windows.Forms.ComboBox();
            this.lblPG2_Subventionstyp = new System.Windows.Forms.Label();
            this.cmbPG2_Subventionstyp = new System.Windows.Forms.ComboBox();
            this.lblPG3_Subventionstyp = new System.Windows.Forms.Label();
            this.cmbPG3_Subventionstyp = new System.Windows.Forms.ComboBox();
            this.lblPG4_Subventionstyp = new System.Windows.Forms.Label();
            this.cmbPG4_Subventionstyp = new System.Windows.Forms.ComboBox();
            this.lblPG5_Subventionstyp = new System.Windows.Forms.Label();
            this.cmbPG5_Subventionstyp = new System.Windows.Forms.ComboBox();
            this.lblPG1_RefreshWert = new System.Windows.Forms.Label();
            this.txtPG1_RefreshWert = new System.Windows.Forms.MaskedTextBox();
            this.txtPG2_RefreshWert = new System.Windows.Forms.MaskedTextBox();
            this.lblPG2_RefreshWert = new System.Windows.Forms.Label();
            this.txtPG3_RefreshWert = new System.Windows.Forms.MaskedTextBox();
            this.lblPG3_RefreshWert = new System.Windows.Forms.Label();
            this.txtPG4_RefreshWert = new System.Windows.Forms.MaskedTextBox();
            this.lblPG4_RefreshWert = new System.Windows.Forms.Label();
            this.txtPG5_RefreshWert = new System.Windows.Forms.MaskedTextBox();
            this.lblPG5_RefreshWert = new System.Windows.Forms.Label();
            this.txtCredit1 = new System.Windows.Forms.MaskedTextBox();
            this.lblCredit1 = new System.Windows.Forms.Label();
            this.txtPG1_FreiwertAnzahl = new System.Windows.Forms.MaskedTextBox();
            this.lblPG1_FreiwertAnzahl = new System.Windows.Forms.Label();
            this.txtPG2_FreiwertAnzahl = new System.Windows.Forms.MaskedTextBox();
            this.lblPG2_FreiwertAnzahl = new System.Windows.Forms.Label();
            this.txtPG3_FreiwertAnzahl = new System.Windows.Forms.MaskedTextBox();
            this.lblPG3_FreiwertAnzahl = new System.Windows.Forms.Label();
            this.txtPG4_FreiwertAnzahl = new System.Windows.Forms.MaskedTextBox();
            this.lblPG4_FreiwertAnzahl = new System.Windows.Forms.Label();
            this.txtPG5_FreiwertAnzahl = new System.Windows.Forms.MaskedTextBox();
            this.lblPG5_FreiwertAnzahl = new System.Windows.Forms.Label();
            this.txtPG5_Pfandzahl = new System.Windows.Forms.MaskedTextBox();
            this.lblPG5_Pfandzahl = new System.Windows.Forms.Label();
            this.txtPG4_Pfandzahl = new System.Windows.Forms.MaskedTextBox();
            this.lblPG4_Pfandzahl = new System.Windows.Forms.Label();
            this.txtPG3_Pfandzahl = new System.Windows.Forms.MaskedTextBox();
            this.lblPG3_Pfandzahl = new System.Windows.Forms.Label();
            this.txtPG2_Pfandzahl = new System.Windows.Forms.MaskedTextBox();
            this.lblPG2_Pfandzahl = new System.Windows.Forms.Label();
            this.txtPG1_Pfandzahl = new System.Windows.Forms.MaskedTextBox();
            this.lblPG1_Pfandzahl = new System.Windows.Forms.Label();
            this.lblPG5_Refresh_Reset = new System.Windows.Forms.Label();
            this.lblPG4_Refresh_Reset = new System.Windows.Forms.Label();
            this.lblPG3_Refresh_Reset = new System.Windows.Forms.Label();
            this.lblPG2_Refresh_Reset = new System.Windows.Forms.Label();
            this.lblPG1_Refresh_Reset = new System.Windows.Forms.Label();
            this.dtpPG1_Refresh_Reset = new System.Windows.Forms.DateTimePicker();
            this.dtpPG2_Refresh_Reset = new System.Windows.Forms.DateTimePicker();
            this.dtpPG3_Refresh_Reset = new System.Windows.Forms.DateTimePicker();
            this.dtpPG4_Refresh_Reset = new System.Windows.Forms.DateTimePicker();
            this.dtpPG5_Refresh_Reset = new System.Windows.Forms.DateTimePicker();
            this.btnSaveConfigurationFile = new System.Windows.Forms.Button();
            this.btnLoadConfigurationFile = new System.Windows.Forms.Button();
            this.grpMode = new System.Windows.Forms.GroupBox();
            this.optEdit = new System.Windows.Forms.RadioButton();
            this.optCopy = new System.Windows.Forms.RadioButton();
            this.btnClearAllDataOnCard = new System.Windows.Forms.Button();
            this.lblKartennummerInitial = new System.Windows.Forms.Label();
            this.txtKartennummerInitial = new System.Windows.Forms.MaskedTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiVerwaltung = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBerechtigung = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLizenz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditComboBoxEntries = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiComboBoxLabelRelations = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTime = new System.Windows.Forms.Label();
            this.btnTest = new System.Windows.Forms.Button();
            this.lblTimeLoad = new System.Windows.Forms.Label();
            this.btnValidFrom = new System.Windows.Forms.Button();
            this.btnPG1_Refresh_Reset = new System.Windows.Forms.Button();
            this.btnValidTo = new System.Windows.Forms.Button();
            this.btnPG2_Refresh_Reset = new System.Windows.Forms.Button();
            this.btnPG3_Refresh_Reset = new System.Windows.Forms.Button();
            this.btnPG4_Refresh_Reset = new System.Windows.Forms.Button();
            this.btnPG5_Refresh_Reset = new System.Windows.Forms.Button();
            this.grpMode.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShowMifareCard
            // 
            this.btnShowMifareCard.Location = new System.Drawing.Point(702, 37);
            this.btnShowMifareCard.Name = "btnShowMifareCard";
            this.btnShowMifareCard.Size = new System.Drawing.Size(126, 21);
            this.btnShowMifareCard.TabIndex = 43;
            this.btnShowMifareCard.Text = "Mifare Card View";
            this.btnShowMifareCard.UseVisualStyleBackColor = true;
            this.btnShowMifareCard.Click += new System.EventHandler(this.btnShowMifareCard_Click);
            // 
            // cmbFormatVersion
            // 
            this.cmbFormatVersion.FormattingEnabled = true;
            this.cmbFormatVersion.Location = new System.Drawing.Point(180, 115);
            this.cmbFormatVersion.Name = "cmbFormatVersion";
            this.cmbFormatVersion.Size = new System.Drawing.Size(52, 21);
            this.cmbFormatVersion.TabIndex = 2;
            this.cmbFormatVersion.Tag = "Block 4";
            // 
            // lblFormatVersion
            // 
            this.lblFormatVersion.AutoSize = true;
            this.lblFormatVersion.Location = new System.Drawing.Point(14, 117);
            this.lblFormatVersion.Name = "lblFormatVersion";
            this.lblFormatVersion.Size = new System.Drawing.Size(77, 13);
            this.lblFormatVersion.TabIndex = 4;
            this.lblFormatVersion.Tag = "Block 4";
            this.lblFormatVersion.Text = "Format Version";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(731, 540);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(97, 30);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblReaderNames
            // 
            this.lblReaderNames.AutoSize = true;
            this.lblReaderNames.Location = new System.Drawing.Point(14, 68);
            this.lblReaderNames.Name = "lblReaderNames";
            this.lblReaderNames.Size = new System.Drawing.Size(50, 13);
            this.lblReaderNames.TabIndex = 16;
            this.lblReaderNames.Text = "Readers:";
            // 
            // cmbReaderNames
            // 
            this.cmbReaderNames.Enabled = false;
            this.cmbReaderNames.FormattingEnabled = true;
            this.cmbReaderNames.Location = new System.Drawing.Point(74, 64);
            this.cmbReaderNames.Name = "cmbReaderNames";
            this.cmbReaderNames.Size = new System.Drawing.Size(503, 21);
            this.cmbReaderNames.TabIndex = 1;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(14, 92);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(76, 13);
            this.lblSerialNumber.TabIndex = 18;
            this.lblSerialNumber.Text = "Serial Number:";
            // 
            // lblKartentyp
            // 
            this.lblKartentyp.AutoSize = true;
            this.lblKartentyp.Location = new System.Drawing.Point(14, 145);
            this.lblKartentyp.Name = "lblKartentyp";
            this.lblKartentyp.Size = new System.Drawing.Size(52, 13);
            this.lblKartentyp.TabIndex = 8;
            this.lblKartentyp.Tag = "Block 4";
            this.lblKartentyp.Text = "Kartentyp";
            // 
            // cmbKartenTyp
            // 
            this.cmbKartenTyp.FormattingEnabled = true;
            this.cmbKartenTyp.Location = new System.Drawing.Point(180, 141);
            this.cmbKartenTyp.Name = "cmbKartenTyp";
            this.cmbKartenTyp.Size = new System.Drawing.Size(173, 21);
            this.cmbKartenTyp.TabIndex = 3;
            this.cmbKartenTyp.Tag = "Block 4";
            // 
            // lblKennungsbyte
            // 
            this.lblKennungsbyte.AutoSize = true;
            this.lblKennungsbyte.Location = new System.Drawing.Point(14, 171);
            this.lblKennungsbyte.Name = "lblKennungsbyte";
            this.lblKennungsbyte.Size = new System.Drawing.Size(75, 13);
            this.lblKennungsbyte.TabIndex = 12;
            this.lblKennungsbyte.Tag = "Block 4";
            this.lblKennungsbyte.Text = "Kennungsbyte";
            // 
            // cmbKennungsbyte
            // 
            this.cmbKennungsbyte.FormattingEnabled = true;
            this.cmbKennungsbyte.Location = new System.Drawing.Point(180, 169);
            this.cmbKennungsbyte.Name = "cmbKennungsbyte";
            this.cmbKennungsbyte.Size = new System.Drawing.Size(52, 21);
            this.cmbKennungsbyte.TabIndex = 4;
            this.cmbKennungsbyte.Tag = "Block 4";
            // 
            // lblKartennummer
            // 
            this.lblKartennummer.AutoSize = true;
            this.lblKartennummer.Location = new System.Drawing.Point(14, 199);
            this.lblKartennummer.Name = "lblKartennummer";
            this.lblKartennummer.Size = new System.Drawing.Size(75, 13);
            this.lblKartennummer.TabIndex = 16;
            this.lblKartennummer.Tag = "Block 4";
            this.lblKartennummer.Text = "Kartennummer";
            // 
            // txtKartennummer
            // 
            this.txtKartennummer.BackColor = System.Drawing.Color.LightGray;
            this.txtKartennummer.Location = new System.Drawing.Point(180, 195);
            this.txtKartennummer.Name = "txtKartennummer";
            this.txtKartennummer.Size = new System.Drawing.Size(85, 20);
            this.txtKartennummer.TabIndex = 5;
            this.txtKartennummer.Tag = "Block 4";
            this.txtKartennummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKartennummer_KeyPress);
            this.txtKartennummer.Validating += new System.ComponentModel.CancelEventHandler(this.txtKartennummer_Validating);
            // 
            // lblSideCode
            // 
            this.lblSideCode.AutoSize = true;
            this.lblSideCode.Location = new System.Drawing.Point(14, 225);
            this.lblSideCode.Name = "lblSideCode";
            this.lblSideCode.Size = new System.Drawing.Size(53, 13);
            this.lblSideCode.TabIndex = 20;
            this.lblSideCode.Tag = "Block 4";
            this.lblSideCode.Text = "SideCode";
            // 
            // cmbSideCode
            // 
            this.cmbSideCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSideCode.FormattingEnabled = true;
            this.cmbSideCode.Location = new System.Drawing.Point(180, 221);
            this.cmbSideCode.Name = "cmbSideCode";
            this.cmbSideCode.Size = new System.Drawing.Size(173, 21);
            this.cmbSideCode.TabIndex = 6;
            this.cmbSideCode.Tag = "Block 4";
            // 
            // lblProjekt_Firma
            // 
            this.lblProjekt_Firma.AutoSize = true;
            this.lblProjekt_Firma.Location = new System.Drawing.Point(14, 251);
            this.lblProjekt_Firma.Name = "lblProjekt_Firma";
            this.lblProjekt_Firma.Size = new System.Drawing.Size(70, 13);
            this.lblProjekt_Firma.TabIndex = 24;
            this.lblProjekt_Firma.Tag = "Block 4";
            this.lblProjekt_Firma.Text = "Projekt/Firma";
            // 
            // cmbProjekt_Firma
            // 
            this.cmbProjekt_Firma.FormattingEnabled = true;
            this.cmbProjekt_Firma.Location = new System.Drawing.Point(180, 249);
            this.cmbProjekt_Firma.Name = "cmbProjekt_Firma";
            this.cmbProjekt_Firma.Size = new System.Drawing.Size(173, 21);
            this.cmbProjekt_Firma.TabIndex = 7;
            this.cmbProjekt_Firma.Tag = "Block 4";
            // 
            // lblBenutzergruppe_Abteilung
            // 
            this.lblBenutzergruppe_Abteilung.AutoSize = true;
            this.lblBenutzergruppe_Abteilung.Location = new System.Drawing.Point(394, 117);
            this.lblBenutzergruppe_Abteilung.Name = "lblBenutzergruppe_Abteilung";
            this.lblBenutzergruppe_Abteilung.Size = new System.Drawing.Size(131, 13);
            this.lblBenutzergruppe_Abteilung.TabIndex = 6;
            this.lblBenutzergruppe_Abteilung.Tag = "Block 4";
            this.lblBenutzergruppe_Abteilung.Text = "Benutzergruppe/Abteilung";
            // 
            // cmbBenutzergruppe_Abteilung
            // 
            this.cmbBenutzergruppe_Abteilung.FormattingEnabled = true;
            this.cmbBenutzergruppe_Abteilung.Location = new System.Drawing.Point(560, 115);
            this.cmbBenutzergruppe_Abteilung.Name = "cmbBenutzergruppe_Abteilung";
            this.cmbBenutzergruppe_Abteilung.Size = new System.Drawing.Size(173, 21);
            this.cmbBenutzergruppe_Abteilung.TabIndex = 19;
            this.cmbBenutzergruppe_Abteilung.Tag = "Block 4";
            // 
            // lblPreisliste
            // 
            this.lblPreisliste.AutoSize = true;
            this.lblPreisliste.Location = new System.Drawing.Point(394, 145);
            this.lblPreisliste.Name = "lblPreisliste";
            this.lblPreisliste.Size = new System.Drawing.Size(48, 13);
            this.lblPreisliste.TabIndex = 10;
            this.lblPreisliste.Tag = "Block 4";
            this.lblPreisliste.Text = "Preisliste";
            // 
            // cmbPreisliste
            // 
            this.cmbPreisliste.FormattingEnabled = true;
            this.cmbPreisliste.Location = new System.Drawing.Point(560, 141);
            this.cmbPreisliste.Name = "cmbPreisliste";
            this.cmbPreisliste.Size = new System.Drawing.Size(173, 21);
            this.cmbPreisliste.TabIndex = 20;
            this.cmbPreisliste.Tag = "Block 4";
            // 
            // txtKostenstelle
            // 
            this.txtKostenstelle.BackColor = System.Drawing.Color.LightGray;
            this.txtKostenstelle.Location = new System.Drawing.Point(560, 169);
            this.txtKostenstelle.Name = "txtKostenstelle";
            this.txtKostenstelle.Size = new System.Drawing.Size(85, 20);
            this.txtKostenstelle.TabIndex = 21;
            this.txtKostenstelle.Tag = "Block 4";
            this.txtKostenstelle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKostenstelle_KeyPress);
            this.txtKostenstelle.Validating += new System.ComponentModel.CancelEventHandler(this.txtKostenstelle_Validating);
            // 
            // lblKostenstelle
            // 
            this.lblKostenstelle.AutoSize = true;
            this.lblKostenstelle.Location = new System.Drawing.Point(392, 171);
            this.lblKostenstelle.Name = "lblKostenstelle";
            this.lblKostenstelle.Size = new System.Drawing.Size(107, 13);
            this.lblKostenstelle.TabIndex = 14;
            this.lblKostenstelle.Tag = "Block 4";
            this.lblKostenstelle.Text = "Kostenstellennummer";
            // 
            // dtpValidFrom
            // 
            this.dtpValidFrom.Checked = false;
            this.dtpValidFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValidFrom.Location = new System.Drawing.Point(560, 195);
            this.dtpValidFrom.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpValidFrom.Name = "dtpValidFrom";
            this.dtpValidFrom.Size = new System.Drawing.Size(98, 20);
            this.dtpValidFrom.TabIndex = 22;
            this.dtpValidFrom.Tag = "Block 5";
            this.dtpValidFrom.ValueChanged += new System.EventHandler(this.dtpValidFrom_ValueChanged);
            // 
            // lblValidFrom
            // 
            this.lblValidFrom.AutoSize = true;
            this.lblValidFrom.Location = new System.Drawing.Point(394, 199);
            this.lblValidFrom.Name = "lblValidFrom";
            this.lblValidFrom.Size = new System.Drawing.Size(55, 13);
            this.lblValidFrom.TabIndex = 18;
            this.lblValidFrom.Tag = "Block 5";
            this.lblValidFrom.Text = "Gültig von";
            // 
            // lblValidTo
            // 
            this.lblValidTo.AutoSize = true;
            this.lblValidTo.Location = new System.Drawing.Point(394, 225);
            this.lblValidTo.Name = "lblValidTo";
            this.lblValidTo.Size = new System.Drawing.Size(50, 13);
            this.lblValidTo.TabIndex = 22;
            this.lblValidTo.Tag = "Block 5";
            this.lblValidTo.Text = "Gültig bis";
            // 
            // dtpValidTo
            // 
            this.dtpValidTo.Checked = false;
            this.dtpValidTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValidTo.Location = new System.Drawing.Point(560, 221);
            this.dtpValidTo.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpValidTo.Name = "dtpValidTo";
            this.dtpValidTo.Size = new System.Drawing.Size(98, 20);
            this.dtpValidTo.TabIndex = 23;
            this.dtpValidTo.Tag = "Block 5";
            this.dtpValidTo.ValueChanged += new System.EventHandler(this.dtpValidTo_ValueChanged);
            // 
            // txtKartenlimit
            // 
            this.txtKartenlimit.BackColor = System.Drawing.Color.LightGray;
            this.txtKartenlimit.Location = new System.Drawing.Point(560, 247);
            this.txtKartenlimit.Name = "txtKartenlimit";
            this.txtKartenlimit.Size = new System.Drawing.Size(85, 20);
            this.txtKartenlimit.TabIndex = 24;
            this.txtKartenlimit.Tag = "Block 5";
            this.txtKartenlimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKartenlimit_KeyPress);
            this.txtKartenlimit.Validating += new System.ComponentModel.CancelEventHandler(this.txtKartenlimit_Validating);
            // 
            // lblKartenlimit
            // 
            this.lblKartenlimit.AutoSize = true;
            this.lblKartenlimit.Location = new System.Drawing.Point(392, 249);
            this.lblKartenlimit.Name = "lblKartenlimit";
            this.lblKartenlimit.Size = new System.Drawing.Size(75, 13);
            this.lblKartenlimit.TabIndex = 26;
            this.lblKartenlimit.Tag = "Block 5";
            this.lblKartenlimit.Text = "Kartenlimit in €";
            // 
            // lblPG1_Subventionstyp
            // 
            this.lblPG1_Subventionstyp.AutoSize = true;
            this.lblPG1_Subventionstyp.Location = new System.Drawing.Point(14, 306);
            this.lblPG1_Subventionstyp.Name = "lblPG1_Subventionstyp";
            this.lblPG1_Subventionstyp.Size = new System.Drawing.Size(162, 13);
            this.lblPG1_Subventionstyp.TabIndex = 36;
            this.lblPG1_Subventionstyp.Tag = "Block 5";
            this.lblPG1_Subventionstyp.Text = "Subventionstyp Produktgruppe 1";
            // 
            // cmbPG1_Subventionstyp
            // 
            this.cmbPG1_Subventionstyp.FormattingEnabled = true;
            this.cmbPG1_Subventionstyp.Location = new System.Drawing.Point(180, 300);
            this.cmbPG1_Subventionstyp.Name = "cmbPG1_Subventionstyp";
            this.cmbPG1_Subventionstyp.Size = new System.Drawing.Size(173, 21);
            this.cmbPG1_Subventionstyp.TabIndex = 9;
            this.cmbPG1_Subventionstyp.Tag = "Block 5";
            // 
            // lblPG2_Subventionstyp
            // 
            this.lblPG2_Subventionstyp.AutoSize = true;
            this.lblPG2_Subventionstyp.Location = new System.Drawing.Point(14, 332);
            this.lblPG2_Subventionstyp.Name = "lblPG2_Subventionstyp";
            this.lblPG2_Subventionstyp.Size = new System.Drawing.Size(162, 13);
            this.lblPG2_Subventionstyp.TabIndex = 42;
            this.lblPG2_Subventionstyp.Tag = "Block 5";
            this.lblPG2_Subventionstyp.Text = "Subventionstyp Produktgruppe 2";
            // 
            // cmbPG2_Subventionstyp
            // 
            this.cmbPG2_Subventionstyp.FormattingEnabled = true;
            this.cmbPG2_Subventionstyp.Location = new System.Drawing.Point(180, 328);
            this.cmbPG2_Subventionstyp.Name = "cmbPG2_Subventionstyp";
            this.cmbPG2_Subventionstyp.Size = new System.Drawing.Size(173, 21);
            this.cmbPG2_Subventionstyp.TabIndex = 10;
            this.cmbPG2_Subventionstyp.Tag = "Block 5";
            // 
            // lblPG3_Subventionstyp
            // 
            this.lblPG3_Subventionstyp.AutoSize = true;
            this.lblPG3_Subventionstyp.Location = new System.Drawing.Point(14, 360);
            this.lblPG3_Subventionstyp.Name = "lblPG3_Subventionstyp";
            this.lblPG3_Subventionstyp.Size = new System.Drawing.Size(162, 13);
            this.lblPG3_Subventionstyp.TabIndex = 48;
            this.lblPG3_Subventionstyp.Tag = "Block 5";
            this.lblPG3_Subventionstyp.Text = "Subventionstyp Produktgruppe 3";
            // 
            // cmbPG3_Subventionstyp
            // 
            this.cmbPG3_Subventionstyp.FormattingEnabled = true;
            this.cmbPG3_Subventionstyp.Location = new System.Drawing.Point(180, 354);
            this.cmbPG3_Subventionstyp.Name = "cmbPG3_Subventionstyp";
            this.cmbPG3_Subventionstyp.Size = new System.Drawing.Size(173, 21);
            this.cmbPG3_Subventionstyp.TabIndex = 11;
            this.cmbPG3_Subventionstyp.Tag = "Block 5";
            // 
            // lblPG4_Subventionstyp
            // 
            this.lblPG4_Subventionstyp.AutoSize = true;
            this.lblPG4_Subventionstyp.Location = new System.Drawing.Point(14, 386);
            this.lblPG4_Subventionstyp.Name = "lblPG4_Subventionstyp";
            this.lblPG4_Subventionstyp.Size = new System.Drawing.Size(162, 13);
            this.lblPG4_Subventionstyp.TabIndex = 54;
            this.lblPG4_Subventionstyp.Tag = "Block 5";
            this.lblPG4_Subventionstyp.Text = "Subventionstyp Produktgruppe 4";
            // 
            // cmbPG4_Subventionstyp
            // 
            this.cmbPG4_Subventionstyp.FormattingEnabled = true;
            this.cmbPG4_Subventionstyp.Location = new System.Drawing.Point(180, 382);
            this.cmbPG4_Subventionstyp.Name = "cmbPG4_Subventionstyp";
            this.cmbPG4_Subventionstyp.Size = new System.Drawing.Size(173, 21);
            this.cmbPG4_Subventionstyp.TabIndex = 12;
            this.cmbPG4_Subventionstyp.Tag = "Block 5";
            // 
            // lblPG5_Subventionstyp
            // 
            this.lblPG5_Subventionstyp.AutoSize = true;
            this.lblPG5_Subventionstyp.Location = new System.Drawing.Point(14, 414);
            this.lblPG5_Subventionstyp.Name = "lblPG5_Subventionstyp";
            this.lblPG5_Subventionstyp.Size = new System.Drawing.Size(162, 13);
            this.lblPG5_Subventionstyp.TabIndex = 60;
            this.lblPG5_Subventionstyp.Tag = "Block 5";
            this.lblPG5_Subventionstyp.Text = "Subventionstyp Produktgruppe 5";
            // 
            // cmbPG5_Subventionstyp
            // 
            this.cmbPG5_Subventionstyp.FormattingEnabled = true;
            this.cmbPG5_Subventionstyp.Location = new System.Drawing.Point(180, 408);
            this.cmbPG5_Subventionstyp.Name = "cmbPG5_Subventionstyp";
            this.cmbPG5_Subventionstyp.Size = new System.Drawing.Size(173, 21);
            this.cmbPG5_Subventionstyp.TabIndex = 13;
            this.cmbPG5_Subventionstyp.Tag = "Block 5";
            // 
            // lblPG1_RefreshWert
            // 
            this.lblPG1_RefreshWert.AutoSize = true;
            this.lblPG1_RefreshWert.Location = new System.Drawing.Point(370, 304);
            this.lblPG1_RefreshWert.Name = "lblPG1_RefreshWert";
            this.lblPG1_RefreshWert.Size = new System.Drawing.Size(152, 13);
            this.lblPG1_RefreshWert.TabIndex = 38;
            this.lblPG1_RefreshWert.Tag = "Block 6";
            this.lblPG1_RefreshWert.Text = "Refresh Wert Produktgruppe 1";
            // 
            // txtPG1_RefreshWert
            // 
            this.txtPG1_RefreshWert.BackColor = System.Drawing.Color.LightGray;
            this.txtPG1_RefreshWert.Location = new System.Drawing.Point(538, 300);
            this.txtPG1_RefreshWert.Name = "txtPG1_RefreshWert";
            this.txtPG1_RefreshWert.Size = new System.Drawing.Size(52, 20);
            this.txtPG1_RefreshWert.TabIndex = 25;
            this.txtPG1_RefreshWert.Tag = "Block 6";
            this.txtPG1_RefreshWert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG1_RefreshWert_KeyPress);
            this.txtPG1_RefreshWert.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG1_RefreshWert_Validating);
            // 
            // txtPG2_RefreshWert
            // 
            this.txtPG2_RefreshWert.BackColor = System.Drawing.Color.LightGray;
            this.txtPG2_RefreshWert.Location = new System.Drawing.Point(538, 328);
            this.txtPG2_RefreshWert.Name = "txtPG2_RefreshWert";
            this.txtPG2_RefreshWert.Size = new System.Drawing.Size(52, 20);
            this.txtPG2_RefreshWert.TabIndex = 26;
            this.txtPG2_RefreshWert.Tag = "Block 6";
            this.txtPG2_RefreshWert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG2_RefreshWert_KeyPress);
            this.txtPG2_RefreshWert.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG2_RefreshWert_Validating);
            // 
            // lblPG2_RefreshWert
            // 
            this.lblPG2_RefreshWert.AutoSize = true;
            this.lblPG2_RefreshWert.Location = new System.Drawing.Point(370, 332);
            this.lblPG2_RefreshWert.Name = "lblPG2_RefreshWert";
            this.lblPG2_RefreshWert.Size = new System.Drawing.Size(152, 13);
            this.lblPG2_RefreshWert.TabIndex = 44;
            this.lblPG2_RefreshWert.Tag = "Block 6";
            this.lblPG2_RefreshWert.Text = "Refresh Wert Produktgruppe 2";
            // 
            // txtPG3_RefreshWert
            // 
            this.txtPG3_RefreshWert.BackColor = System.Drawing.Color.LightGray;
            this.txtPG3_RefreshWert.Location = new System.Drawing.Point(538, 356);
            this.txtPG3_RefreshWert.Name = "txtPG3_RefreshWert";
            this.txtPG3_RefreshWert.Size = new System.Drawing.Size(52, 20);
            this.txtPG3_RefreshWert.TabIndex = 27;
            this.txtPG3_RefreshWert.Tag = "Block 6";
            this.txtPG3_RefreshWert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG3_RefreshWert_KeyPress);
            this.txtPG3_RefreshWert.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG3_RefreshWert_Validating);
            // 
            // lblPG3_RefreshWert
            // 
            this.lblPG3_RefreshWert.AutoSize = true;
            this.lblPG3_RefreshWert.Location = new System.Drawing.Point(370, 358);
            this.lblPG3_RefreshWert.Name = "lblPG3_RefreshWert";
            this.lblPG3_RefreshWert.Size = new System.Drawing.Size(152, 13);
            this.lblPG3_RefreshWert.TabIndex = 50;
            this.lblPG3_RefreshWert.Tag = "Block 6";
            this.lblPG3_RefreshWert.Text = "Refresh Wert Produktgruppe 3";
            // 
            // txtPG4_RefreshWert
            // 
            this.txtPG4_RefreshWert.BackColor = System.Drawing.Color.LightGray;
            this.txtPG4_RefreshWert.Location = new System.Drawing.Point(538, 382);
            this.txtPG4_RefreshWert.Name = "txtPG4_RefreshWert";
            this.txtPG4_RefreshWert.Size = new System.Drawing.Size(52, 20);
            this.txtPG4_RefreshWert.TabIndex = 28;
            this.txtPG4_RefreshWert.Tag = "Block 6";
            this.txtPG4_RefreshWert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG4_RefreshWert_KeyPress);
            this.txtPG4_RefreshWert.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG4_RefreshWert_Validating);
            // 
            // lblPG4_RefreshWert
            // 
            this.lblPG4_RefreshWert.AutoSize = true;
            this.lblPG4_RefreshWert.Location = new System.Drawing.Point(370, 386);
            this.lblPG4_RefreshWert.Name = "lblPG4_RefreshWert";
            this.lblPG4_RefreshWert.Size = new System.Drawing.Size(152, 13);
            this.lblPG4_RefreshWert.TabIndex = 56;
            this.lblPG4_RefreshWert.Tag = "Block 6";
            this.lblPG4_RefreshWert.Text = "Refresh Wert Produktgruppe 4";
            // 
            // txtPG5_RefreshWert
            // 
            this.txtPG5_RefreshWert.BackColor = System.Drawing.Color.LightGray;
            this.txtPG5_RefreshWert.Location = new System.Drawing.Point(538, 410);
            this.txtPG5_RefreshWert.Name = "txtPG5_RefreshWert";
            this.txtPG5_RefreshWert.Size = new System.Drawing.Size(52, 20);
            this.txtPG5_RefreshWert.TabIndex = 29;
            this.txtPG5_RefreshWert.Tag = "Block 6";
            this.txtPG5_RefreshWert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG5_RefreshWert_KeyPress);
            this.txtPG5_RefreshWert.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG5_RefreshWert_Validating);
            // 
            // lblPG5_RefreshWert
            // 
            this.lblPG5_RefreshWert.AutoSize = true;
            this.lblPG5_RefreshWert.Location = new System.Drawing.Point(370, 412);
            this.lblPG5_RefreshWert.Name = "lblPG5_RefreshWert";
            this.lblPG5_RefreshWert.Size = new System.Drawing.Size(152, 13);
            this.lblPG5_RefreshWert.TabIndex = 62;
            this.lblPG5_RefreshWert.Tag = "Block 6";
            this.lblPG5_RefreshWert.Text = "Refresh Wert Produktgruppe 5";
            // 
            // txtCredit1
            // 
            this.txtCredit1.BackColor = System.Drawing.Color.LightGray;
            this.txtCredit1.Location = new System.Drawing.Point(180, 274);
            this.txtCredit1.Name = "txtCredit1";
            this.txtCredit1.Size = new System.Drawing.Size(52, 20);
            this.txtCredit1.TabIndex = 8;
            this.txtCredit1.Tag = "Block 8";
            this.txtCredit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCredit1_KeyPress);
            this.txtCredit1.Validating += new System.ComponentModel.CancelEventHandler(this.txtCredit1_Validating);
            // 
            // lblCredit1
            // 
            this.lblCredit1.AutoSize = true;
            this.lblCredit1.Location = new System.Drawing.Point(14, 277);
            this.lblCredit1.Name = "lblCredit1";
            this.lblCredit1.Size = new System.Drawing.Size(54, 13);
            this.lblCredit1.TabIndex = 28;
            this.lblCredit1.Tag = "Block 8";
            this.lblCredit1.Text = "Kredit in €";
            // 
            // txtPG1_FreiwertAnzahl
            // 
            this.txtPG1_FreiwertAnzahl.BackColor = System.Drawing.Color.LightGray;
            this.txtPG1_FreiwertAnzahl.Location = new System.Drawing.Point(776, 300);
            this.txtPG1_FreiwertAnzahl.Name = "txtPG1_FreiwertAnzahl";
            this.txtPG1_FreiwertAnzahl.Size = new System.Drawing.Size(52, 20);
            this.txtPG1_FreiwertAnzahl.TabIndex = 30;
            this.txtPG1_FreiwertAnzahl.Tag = "Block 9";
            this.txtPG1_FreiwertAnzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG1_FreiwertAnzahl_KeyPress);
            this.txtPG1_FreiwertAnzahl.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG1_FreiwertAnzahl_Validating);
            // 
            // lblPG1_FreiwertAnzahl
            // 
            this.lblPG1_FreiwertAnzahl.AutoSize = true;
            this.lblPG1_FreiwertAnzahl.Location = new System.Drawing.Point(608, 304);
            this.lblPG1_FreiwertAnzahl.Name = "lblPG1_FreiwertAnzahl";
            this.lblPG1_FreiwertAnzahl.Size = new System.Drawing.Size(166, 13);
            this.lblPG1_FreiwertAnzahl.TabIndex = 40;
            this.lblPG1_FreiwertAnzahl.Tag = "Block 9";
            this.lblPG1_FreiwertAnzahl.Text = "Freiwert/-Anzahl Produktgruppe 1";
            // 
            // txtPG2_FreiwertAnzahl
            // 
            this.txtPG2_FreiwertAnzahl.BackColor = System.Drawing.Color.LightGray;
            this.txtPG2_FreiwertAnzahl.Location = new System.Drawing.Point(776, 328);
            this.txtPG2_FreiwertAnzahl.Name = "txtPG2_FreiwertAnzahl";
            this.txtPG2_FreiwertAnzahl.Size = new System.Drawing.Size(52, 20);
            this.txtPG2_FreiwertAnzahl.TabIndex = 31;
            this.txtPG2_FreiwertAnzahl.Tag = "Block 9";
            this.txtPG2_FreiwertAnzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG2_FreiwertAnzahl_KeyPress);
            this.txtPG2_FreiwertAnzahl.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG2_FreiwertAnzahl_Validating);
            // 
            // lblPG2_FreiwertAnzahl
            // 
            this.lblPG2_FreiwertAnzahl.AutoSize = true;
            this.lblPG2_FreiwertAnzahl.Location = new System.Drawing.Point(608, 332);
            this.lblPG2_FreiwertAnzahl.Name = "lblPG2_FreiwertAnzahl";
            this.lblPG2_FreiwertAnzahl.Size = new System.Drawing.Size(166, 13);
            this.lblPG2_FreiwertAnzahl.TabIndex = 46;
            this.lblPG2_FreiwertAnzahl.Tag = "Block 9";
            this.lblPG2_FreiwertAnzahl.Text = "Freiwert/-Anzahl Produktgruppe 2";
            // 
            // txtPG3_FreiwertAnzahl
            // 
            this.txtPG3_FreiwertAnzahl.BackColor = System.Drawing.Color.LightGray;
            this.txtPG3_FreiwertAnzahl.Location = new System.Drawing.Point(776, 356);
            this.txtPG3_FreiwertAnzahl.Name = "txtPG3_FreiwertAnzahl";
            this.txtPG3_FreiwertAnzahl.Size = new System.Drawing.Size(52, 20);
            this.txtPG3_FreiwertAnzahl.TabIndex = 32;
            this.txtPG3_FreiwertAnzahl.Tag = "Block 9";
            this.txtPG3_FreiwertAnzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG3_FreiwertAnzahl_KeyPress);
            this.txtPG3_FreiwertAnzahl.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG3_FreiwertAnzahl_Validating);
            // 
            // lblPG3_FreiwertAnzahl
            // 
            this.lblPG3_FreiwertAnzahl.AutoSize = true;
            this.lblPG3_FreiwertAnzahl.Location = new System.Drawing.Point(608, 358);
            this.lblPG3_FreiwertAnzahl.Name = "lblPG3_FreiwertAnzahl";
            this.lblPG3_FreiwertAnzahl.Size = new System.Drawing.Size(166, 13);
            this.lblPG3_FreiwertAnzahl.TabIndex = 52;
            this.lblPG3_FreiwertAnzahl.Tag = "Block 9";
            this.lblPG3_FreiwertAnzahl.Text = "Freiwert/-Anzahl Produktgruppe 3";
            // 
            // txtPG4_FreiwertAnzahl
            // 
            this.txtPG4_FreiwertAnzahl.BackColor = System.Drawing.Color.LightGray;
            this.txtPG4_FreiwertAnzahl.Location = new System.Drawing.Point(776, 382);
            this.txtPG4_FreiwertAnzahl.Name = "txtPG4_FreiwertAnzahl";
            this.txtPG4_FreiwertAnzahl.Size = new System.Drawing.Size(52, 20);
            this.txtPG4_FreiwertAnzahl.TabIndex = 33;
            this.txtPG4_FreiwertAnzahl.Tag = "Block 9";
            this.txtPG4_FreiwertAnzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG4_FreiwertAnzahl_KeyPress);
            this.txtPG4_FreiwertAnzahl.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG4_FreiwertAnzahl_Validating);
            // 
            // lblPG4_FreiwertAnzahl
            // 
            this.lblPG4_FreiwertAnzahl.AutoSize = true;
            this.lblPG4_FreiwertAnzahl.Location = new System.Drawing.Point(608, 386);
            this.lblPG4_FreiwertAnzahl.Name = "lblPG4_FreiwertAnzahl";
            this.lblPG4_FreiwertAnzahl.Size = new System.Drawing.Size(166, 13);
            this.lblPG4_FreiwertAnzahl.TabIndex = 58;
            this.lblPG4_FreiwertAnzahl.Tag = "Block 9";
            this.lblPG4_FreiwertAnzahl.Text = "Freiwert/-Anzahl Produktgruppe 4";
            // 
            // txtPG5_FreiwertAnzahl
            // 
            this.txtPG5_FreiwertAnzahl.BackColor = System.Drawing.Color.LightGray;
            this.txtPG5_FreiwertAnzahl.Location = new System.Drawing.Point(776, 410);
            this.txtPG5_FreiwertAnzahl.Name = "txtPG5_FreiwertAnzahl";
            this.txtPG5_FreiwertAnzahl.Size = new System.Drawing.Size(52, 20);
            this.txtPG5_FreiwertAnzahl.TabIndex = 34;
            this.txtPG5_FreiwertAnzahl.Tag = "Block 9";
            this.txtPG5_FreiwertAnzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG5_FreiwertAnzahl_KeyPress);
            this.txtPG5_FreiwertAnzahl.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG5_FreiwertAnzahl_Validating);
            // 
            // lblPG5_FreiwertAnzahl
            // 
            this.lblPG5_FreiwertAnzahl.AutoSize = true;
            this.lblPG5_FreiwertAnzahl.Location = new System.Drawing.Point(608, 412);
            this.lblPG5_FreiwertAnzahl.Name = "lblPG5_FreiwertAnzahl";
            this.lblPG5_FreiwertAnzahl.Size = new System.Drawing.Size(166, 13);
            this.lblPG5_FreiwertAnzahl.TabIndex = 64;
            this.lblPG5_FreiwertAnzahl.Tag = "Block 9";
            this.lblPG5_FreiwertAnzahl.Text = "Freiwert/-Anzahl Produktgruppe 5";
            // 
            // txtPG5_Pfandzahl
            // 
            this.txtPG5_Pfandzahl.BackColor = System.Drawing.Color.LightGray;
            this.txtPG5_Pfandzahl.Location = new System.Drawing.Point(182, 546);
            this.txtPG5_Pfandzahl.Name = "txtPG5_Pfandzahl";
            this.txtPG5_Pfandzahl.Size = new System.Drawing.Size(52, 20);
            this.txtPG5_Pfandzahl.TabIndex = 18;
            this.txtPG5_Pfandzahl.Tag = "Block 9";
            this.txtPG5_Pfandzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG5_Pfandzahl_KeyPress);
            this.txtPG5_Pfandzahl.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG5_Pfandzahl_Validating);
            // 
            // lblPG5_Pfandzahl
            // 
            this.lblPG5_Pfandzahl.AutoSize = true;
            this.lblPG5_Pfandzahl.Location = new System.Drawing.Point(14, 548);
            this.lblPG5_Pfandzahl.Name = "lblPG5_Pfandzahl";
            this.lblPG5_Pfandzahl.Size = new System.Drawing.Size(136, 13);
            this.lblPG5_Pfandzahl.TabIndex = 82;
            this.lblPG5_Pfandzahl.Tag = "Block 9";
            this.lblPG5_Pfandzahl.Text = "Pfandzahl Produktgruppe 5";
            // 
            // txtPG4_Pfandzahl
            // 
            this.txtPG4_Pfandzahl.BackColor = System.Drawing.Color.LightGray;
            this.txtPG4_Pfandzahl.Location = new System.Drawing.Point(182, 518);
            this.txtPG4_Pfandzahl.Name = "txtPG4_Pfandzahl";
            this.txtPG4_Pfandzahl.Size = new System.Drawing.Size(52, 20);
            this.txtPG4_Pfandzahl.TabIndex = 17;
            this.txtPG4_Pfandzahl.Tag = "Block 9";
            this.txtPG4_Pfandzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG4_Pfandzahl_KeyPress);
            this.txtPG4_Pfandzahl.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG4_Pfandzahl_Validating);
            // 
            // lblPG4_Pfandzahl
            // 
            this.lblPG4_Pfandzahl.AutoSize = true;
            this.lblPG4_Pfandzahl.Location = new System.Drawing.Point(14, 522);
            this.lblPG4_Pfandzahl.Name = "lblPG4_Pfandzahl";
            this.lblPG4_Pfandzahl.Size = new System.Drawing.Size(136, 13);
            this.lblPG4_Pfandzahl.TabIndex = 78;
            this.lblPG4_Pfandzahl.Tag = "Block 9";
            this.lblPG4_Pfandzahl.Text = "Pfandzahl Produktgruppe 4";
            // 
            // txtPG3_Pfandzahl
            // 
            this.txtPG3_Pfandzahl.BackColor = System.Drawing.Color.LightGray;
            this.txtPG3_Pfandzahl.Location = new System.Drawing.Point(182, 492);
            this.txtPG3_Pfandzahl.Name = "txtPG3_Pfandzahl";
            this.txtPG3_Pfandzahl.Size = new System.Drawing.Size(52, 20);
            this.txtPG3_Pfandzahl.TabIndex = 16;
            this.txtPG3_Pfandzahl.Tag = "Block 9";
            this.txtPG3_Pfandzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG3_Pfandzahl_KeyPress);
            this.txtPG3_Pfandzahl.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG3_Pfandzahl_Validating);
            // 
            // lblPG3_Pfandzahl
            // 
            this.lblPG3_Pfandzahl.AutoSize = true;
            this.lblPG3_Pfandzahl.Location = new System.Drawing.Point(14, 494);
            this.lblPG3_Pfandzahl.Name = "lblPG3_Pfandzahl";
            this.lblPG3_Pfandzahl.Size = new System.Drawing.Size(136, 13);
            this.lblPG3_Pfandzahl.TabIndex = 74;
            this.lblPG3_Pfandzahl.Tag = "Block 9";
            this.lblPG3_Pfandzahl.Text = "Pfandzahl Produktgruppe 3";
            // 
            // txtPG2_Pfandzahl
            // 
            this.txtPG2_Pfandzahl.BackColor = System.Drawing.Color.LightGray;
            this.txtPG2_Pfandzahl.Location = new System.Drawing.Point(182, 464);
            this.txtPG2_Pfandzahl.Name = "txtPG2_Pfandzahl";
            this.txtPG2_Pfandzahl.Size = new System.Drawing.Size(52, 20);
            this.txtPG2_Pfandzahl.TabIndex = 15;
            this.txtPG2_Pfandzahl.Tag = "Block 9";
            this.txtPG2_Pfandzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG2_Pfandzahl_KeyPress);
            this.txtPG2_Pfandzahl.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG2_Pfandzahl_Validating);
            // 
            // lblPG2_Pfandzahl
            // 
            this.lblPG2_Pfandzahl.AutoSize = true;
            this.lblPG2_Pfandzahl.Location = new System.Drawing.Point(14, 468);
            this.lblPG2_Pfandzahl.Name = "lblPG2_Pfandzahl";
            this.lblPG2_Pfandzahl.Size = new System.Drawing.Size(136, 13);
            this.lblPG2_Pfandzahl.TabIndex = 70;
            this.lblPG2_Pfandzahl.Tag = "Block 9";
            this.lblPG2_Pfandzahl.Text = "Pfandzahl Produktgruppe 2";
            // 
            // txtPG1_Pfandzahl
            // 
            this.txtPG1_Pfandzahl.BackColor = System.Drawing.Color.LightGray;
            this.txtPG1_Pfandzahl.Location = new System.Drawing.Point(182, 436);
            this.txtPG1_Pfandzahl.Name = "txtPG1_Pfandzahl";
            this.txtPG1_Pfandzahl.Size = new System.Drawing.Size(52, 20);
            this.txtPG1_Pfandzahl.TabIndex = 14;
            this.txtPG1_Pfandzahl.Tag = "Block 9";
            this.txtPG1_Pfandzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPG1_Pfandzahl_KeyPress);
            this.txtPG1_Pfandzahl.Validating += new System.ComponentModel.CancelEventHandler(this.txtPG1_Pfandzahl_Validating);
            // 
            // lblPG1_Pfandzahl
            // 
            this.lblPG1_Pfandzahl.AutoSize = true;
            this.lblPG1_Pfandzahl.Location = new System.Drawing.Point(14, 440);
            this.lblPG1_Pfandzahl.Name = "lblPG1_Pfandzahl";
            this.lblPG1_Pfandzahl.Size = new System.Drawing.Size(136, 13);
            this.lblPG1_Pfandzahl.TabIndex = 66;
            this.lblPG1_Pfandzahl.Tag = "Block 9";
            this.lblPG1_Pfandzahl.Text = "Pfandzahl Produktgruppe 1";
            // 
            // lblPG5_Refresh_Reset
            // 
            this.lblPG5_Refresh_Reset.AutoSize = true;
            this.lblPG5_Refresh_Reset.Location = new System.Drawing.Point(370, 548);
            this.lblPG5_Refresh_Reset.Name = "lblPG5_Refresh_Reset";
            this.lblPG5_Refresh_Reset.Size = new System.Drawing.Size(224, 13);
            this.lblPG5_Refresh_Reset.TabIndex = 84;
            this.lblPG5_Refresh_Reset.Tag = "Block 10";
            this.lblPG5_Refresh_Reset.Text = "Datum letzter Refresh/Reset Produktgruppe 5";
            // 
            // lblPG4_Refresh_Reset
            // 
            this.lblPG4_Refresh_Reset.AutoSize = true;
            this.lblPG4_Refresh_Reset.Location = new System.Drawing.Point(370, 522);
            this.lblPG4_Refresh_Reset.Name = "lblPG4_Refresh_Reset";
            this.lblPG4_Refresh_Reset.Size = new System.Drawing.Size(224, 13);
            this.lblPG4_Refresh_Reset.TabIndex = 80;
            this.lblPG4_Refresh_Reset.Tag = "Block 10";
            this.lblPG4_Refresh_Reset.Text = "Datum letzter Refresh/Reset Produktgruppe 4";
            // 
            // lblPG3_Refresh_Reset
            // 
            this.lblPG3_Refresh_Reset.AutoSize = true;
            this.lblPG3_Refresh_Reset.Location = new System.Drawing.Point(370, 494);
            this.lblPG3_Refresh_Reset.Name = "lblPG3_Refresh_Reset";
            this.lblPG3_Refresh_Reset.Size = new System.Drawing.Size(224, 13);
            this.lblPG3_Refresh_Reset.TabIndex = 76;
            this.lblPG3_Refresh_Reset.Tag = "Block 10";
            this.lblPG3_Refresh_Reset.Text = "Datum letzter Refresh/Reset Produktgruppe 3";
            // 
            // lblPG2_Refresh_Reset
            // 
            this.lblPG2_Refresh_Reset.AutoSize = true;
            this.lblPG2_Refresh_Reset.Location = new System.Drawing.Point(370, 467);
            this.lblPG2_Refresh_Reset.Name = "lblPG2_Refresh_Reset";
            this.lblPG2_Refresh_Reset.Size = new System.Drawing.Size(224, 13);
            this.lblPG2_Refresh_Reset.TabIndex = 72;
            this.lblPG2_Refresh_Reset.Tag = "Block 10";
            this.lblPG2_Refresh_Reset.Text = "Datum letzter Refresh/Reset Produktgruppe 2";
            // 
            // lblPG1_Refresh_Reset
            // 
            this.lblPG1_Refresh_Reset.AutoSize = true;
            this.lblPG1_Refresh_Reset.Location = new System.Drawing.Point(370, 440);
            this.lblPG1_Refresh_Reset.Name = "lblPG1_Refresh_Reset";
            this.lblPG1_Refresh_Reset.Size = new System.Drawing.Size(224, 13);
            this.lblPG1_Refresh_Reset.TabIndex = 68;
            this.lblPG1_Refresh_Reset.Tag = "Block 10";
            this.lblPG1_Refresh_Reset.Text = "Datum letzter Refresh/Reset Produktgruppe 1";
            // 
            // dtpPG1_Refresh_Reset
            // 
            this.dtpPG1_Refresh_Reset.Checked = false;
            this.dtpPG1_Refresh_Reset.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPG1_Refresh_Reset.Location = new System.Drawing.Point(602, 436);
            this.dtpPG1_Refresh_Reset.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpPG1_Refresh_Reset.Name = "dtpPG1_Refresh_Reset";
            this.dtpPG1_Refresh_Reset.Size = new System.Drawing.Size(98, 20);
            this.dtpPG1_Refresh_Reset.TabIndex = 35;
            this.dtpPG1_Refresh_Reset.Tag = "Block 10";
            this.dtpPG1_Refresh_Reset.ValueChanged += new System.EventHandler(this.dtpPG1_Refresh_Reset_ValueChanged);
            // 
            // dtpPG2_Refresh_Reset
            // 
            this.dtpPG2_Refresh_Reset.Checked = false;
            this.dtpPG2_Refresh_Reset.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPG2_Refresh_Reset.Location = new System.Drawing.Point(602, 464);
            this.dtpPG2_Refresh_Reset.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpPG2_Refresh_Reset.Name = "dtpPG2_Refresh_Reset";
            this.dtpPG2_Refresh_Reset.Size = new System.Drawing.Size(98, 20);
            this.dtpPG2_Refresh_Reset.TabIndex = 36;
            this.dtpPG2_Refresh_Reset.Tag = "Block 10";
            this.dtpPG2_Refresh_Reset.ValueChanged += new System.EventHandler(this.dtpPG2_Refresh_Reset_ValueChanged);
            // 
            // dtpPG3_Refresh_Reset
            // 
            this.dtpPG3_Refresh_Reset.Checked = false;
            this.dtpPG3_Refresh_Reset.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPG3_Refresh_Reset.Location = new System.Drawing.Point(602, 492);
            this.dtpPG3_Refresh_Reset.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpPG3_Refresh_Reset.Name = "dtpPG3_Refresh_Reset";
            this.dtpPG3_Refresh_Reset.Size = new System.Drawing.Size(98, 20);
            this.dtpPG3_Refresh_Reset.TabIndex = 37;
            this.dtpPG3_Refresh_Reset.Tag = "Block 10";
            this.dtpPG3_Refresh_Reset.ValueChanged += new System.EventHandler(this.dtpPG3_Refresh_Reset_ValueChanged);
            // 
            // dtpPG4_Refresh_Reset
            // 
            this.dtpPG4_Refresh_Reset.Checked = false;
            this.dtpPG4_Refresh_Reset.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPG4_Refresh_Reset.Location = new System.Drawing.Point(602, 518);
            this.dtpPG4_Refresh_Reset.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpPG4_Refresh_Reset.Name = "dtpPG4_Refresh_Reset";
            this.dtpPG4_Refresh_Reset.Size = new System.Drawing.Size(98, 20);
            this.dtpPG4_Refresh_Reset.TabIndex = 38;
            this.dtpPG4_Refresh_Reset.Tag = "Block 10";
            this.dtpPG4_Refresh_Reset.ValueChanged += new System.EventHandler(this.dtpPG4_Refresh_Reset_ValueChanged);
            // 
            // dtpPG5_Refresh_Reset
            // 
            this.dtpPG5_Refresh_Reset.Checked = false;
            this.dtpPG5_Refresh_Reset.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPG5_Refresh_Reset.Location = new System.Drawing.Point(602, 546);
            this.dtpPG5_Refresh_Reset.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpPG5_Refresh_Reset.Name = "dtpPG5_Refresh_Reset";
            this.dtpPG5_Refresh_Reset.Size = new System.Drawing.Size(98, 20);
            this.dtpPG5_Refresh_Reset.TabIndex = 39;
            this.dtpPG5_Refresh_Reset.Tag = "Block 10";
            this.dtpPG5_Refresh_Reset.ValueChanged += new System.EventHandler(this.dtpPG5_Refresh_Reset_ValueChanged);
            // 
            // btnSaveConfigurationFile
            // 
            this.btnSaveConfigurationFile.Location = new System.Drawing.Point(702, 63);
            this.btnSaveConfigurationFile.Name = "btnSaveConfigurationFile";
            this.btnSaveConfigurationFile.Size = new System.Drawing.Size(126, 21);
            this.btnSaveConfigurationFile.TabIndex = 42;
            this.btnSaveConfigurationFile.Text = "Save Configuration File";
            this.btnSaveConfigurationFile.UseVisualStyleBackColor = true;
            this.btnSaveConfigurationFile.Click += new System.EventHandler(this.btnSaveConfigurationFile_Click);
            // 
            // btnLoadConfigurationFile
            // 
            this.btnLoadConfigurationFile.Location = new System.Drawing.Point(702, 88);
            this.btnLoadConfigurationFile.Name = "btnLoadConfigurationFile";
            this.btnLoadConfigurationFile.Size = new System.Drawing.Size(126, 21);
            this.btnLoadConfigurationFile.TabIndex = 41;
            this.btnLoadConfigurationFile.Text = "Load Configuration File";
            this.btnLoadConfigurationFile.UseVisualStyleBackColor = true;
            this.btnLoadConfigurationFile.Click += new System.EventHandler(this.btnLoadConfigurationFile_Click);
            // 
            // grpMode
            // 
            this.grpMode.Controls.Add(this.optEdit);
            this.grpMode.Controls.Add(this.optCopy);
            this.grpMode.Location = new System.Drawing.Point(17, 32);
            this.grpMode.Name = "grpMode";
            this.grpMode.Size = new System.Drawing.Size(231, 26);
            this.grpMode.TabIndex = 17;
            this.grpMode.TabStop = false;
            this.grpMode.Text = "Mode";
            // 
            // optEdit
            // 
            this.optEdit.AutoSize = true;
            this.optEdit.Checked = true;
            this.optEdit.Location = new System.Drawing.Point(47, 7);
            this.optEdit.Name = "optEdit";
            this.optEdit.Size = new System.Drawing.Size(73, 17);
            this.optEdit.TabIndex = 1;
            this.optEdit.TabStop = true;
            this.optEdit.Text = "Edit Mode";
            this.optEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optEdit.UseVisualStyleBackColor = true;
            this.optEdit.CheckedChanged += new System.EventHandler(this.optEdit_CheckedChanged);
            // 
            // optCopy
            // 
            this.optCopy.AutoSize = true;
            this.optCopy.Location = new System.Drawing.Point(146, 7);
            this.optCopy.Name = "optCopy";
            this.optCopy.Size = new System.Drawing.Size(79, 17);
            this.optCopy.TabIndex = 0;
            this.optCopy.Text = "Copy Mode";
            this.optCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optCopy.UseVisualStyleBackColor = true;
            this.optCopy.CheckedChanged += new System.EventHandler(this.optCopy_CheckedChanged);
            // 
            // btnClearAllDataOnCard
            // 
            this.btnClearAllDataOnCard.Location = new System.Drawing.Point(497, 37);
            this.btnClearAllDataOnCard.Name = "btnClearAllDataOnCard";
            this.btnClearAllDataOnCard.Size = new System.Drawing.Size(189, 21);
            this.btnClearAllDataOnCard.TabIndex = 44;
            this.btnClearAllDataOnCard.Text = "Clear All Data On Mifare Card";
            this.btnClearAllDataOnCard.UseVisualStyleBackColor = true;
            this.btnClearAllDataOnCard.Click += new System.EventHandler(this.btnClearAllDataOnCard_Click);
            // 
            // lblKartennummerInitial
            // 
            this.lblKartennummerInitial.AutoSize = true;
            this.lblKartennummerInitial.Location = new System.Drawing.Point(254, 41);
            this.lblKartennummerInitial.Name = "lblKartennummerInitial";
            this.lblKartennummerInitial.Size = new System.Drawing.Size(120, 13);
            this.lblKartennummerInitial.TabIndex = 92;
            this.lblKartennummerInitial.Text = "Kartennummer Startwert";
            // 
            // txtKartennummerInitial
            // 
            this.txtKartennummerInitial.BackColor = System.Drawing.Color.LightGray;
            this.txtKartennummerInitial.Location = new System.Drawing.Point(395, 38);
            this.txtKartennummerInitial.Name = "txtKartennummerInitial";
            this.txtKartennummerInitial.Size = new System.Drawing.Size(85, 20);
            this.txtKartennummerInitial.TabIndex = 45;
            this.txtKartennummerInitial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKartennummerInitial_KeyPress);
            this.txtKartennummerInitial.Validating += new System.ComponentModel.CancelEventHandler(this.txtKartennummerInitial_Validating);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVerwaltung});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(837, 24);
            this.menuStrip1.TabIndex = 20;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // tsmiVerwaltung
            // 
            this.tsmiVerwaltung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBerechtigung,
            this.tsmiLizenz,
            this.tsmiEditComboBoxEntries,
            this.tsmiComboBoxLabelRelations});
            this.tsmiVerwaltung.Name = "tsmiVerwaltung";
            this.tsmiVerwaltung.Size = new System.Drawing.Size(78, 20);
            this.tsmiVerwaltung.Text = "Verwaltung";
            // 
            // tsmiBerechtigung
            // 
            this.tsmiBerechtigung.Name = "tsmiBerechtigung";
            this.tsmiBerechtigung.Size = new System.Drawing.Size(222, 22);
            this.tsmiBerechtigung.Text = "Berechtigungen";
            this.tsmiBerechtigung.Click += new System.EventHandler(this.tsmiBerechtigung_Click);
            // 
            // tsmiLizenz
            // 
            this.tsmiLizenz.Name = "tsmiLizenz";
            this.tsmiLizenz.Size = new System.Drawing.Size(222, 22);
            this.tsmiLizenz.Text = "Lizenz";
            this.tsmiLizenz.Click += new System.EventHandler(this.tsmiLizenz_Click);
            // 
            // tsmiEditComboBoxEntries
            // 
            this.tsmiEditComboBoxEntries.Name = "tsmiEditComboBoxEntries";
            this.tsmiEditComboBoxEntries.Size = new System.Drawing.Size(222, 22);
            this.tsmiEditComboBoxEntries.Text = "CombBox Einträge editieren";
            this.tsmiEditComboBoxEntries.Click += new System.EventHandler(this.tsmiEditComboBoxEntries_Click);
            // 
            // tsmiComboBoxLabelRelations
            // 
            this.tsmiComboBoxLabelRelations.Name = "tsmiComboBoxLabelRelations";
            this.tsmiComboBoxLabelRelations.Size = new System.Drawing.Size(222, 22);
            this.tsmiComboBoxLabelRelations.Text = "Relationale Beschriftungen";
            this.tsmiComboBoxLabelRelations.Click += new System.EventHandler(this.tsmiComboBoxLabelRelations_Click);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(723, 494);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(33, 13);
            this.lblTime.TabIndex = 95;
            this.lblTime.Text = "Time:";
            // 
            // btnTest
            // 
            this.btnTest.BackColor = System.Drawing.Color.Magenta;
            this.btnTest.Location = new System.Drawing.Point(702, 221);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(126, 21);
            this.btnTest.TabIndex = 96;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = false;
            this.btnTest.Visible = false;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // lblTimeLoad
            // 
            this.lblTimeLoad.AutoSize = true;
            this.lblTimeLoad.Location = new System.Drawing.Point(723, 455);
            this.lblTimeLoad.Name = "lblTimeLoad";
            this.lblTimeLoad.Size = new System.Drawing.Size(33, 13);
            this.lblTimeLoad.TabIndex = 97;
            this.lblTimeLoad.Text = "Time:";
            // 
            // btnValidFrom
            // 
            this.btnValidFrom.BackColor = System.Drawing.Color.DarkGray;
            this.btnValidFrom.Location = new System.Drawing.Point(656, 195);
            this.btnValidFrom.Name = "btnValidFrom";
            this.btnValidFrom.Size = new System.Drawing.Size(20, 20);
            this.btnValidFrom.TabIndex = 98;
            this.btnValidFrom.UseVisualStyleBackColor = false;
            this.btnValidFrom.Click += new System.EventHandler(this.btnValidFrom_Click);
            // 
            // btnPG1_Refresh_Reset
            // 
            this.btnPG1_Refresh_Reset.BackColor = System.Drawing.Color.DarkGray;
            this.btnPG1_Refresh_Reset.Location = new System.Drawing.Point(702, 436);
            this.btnPG1_Refresh_Reset.Name = "btnPG1_Refresh_Reset";
            this.btnPG1_Refresh_Reset.Size = new System.Drawing.Size(20, 20);
            this.btnPG1_Refresh_Reset.TabIndex = 99;
            this.btnPG1_Refresh_Reset.UseVisualStyleBackColor = false;
            this.btnPG1_Refresh_Reset.Click += new System.EventHandler(this.btnPG1_Refresh_Reset_Click);
            // 
            // btnValidTo
            // 
            this.btnValidTo.BackColor = System.Drawing.Color.DarkGray;
            this.btnValidTo.Location = new System.Drawing.Point(656, 220);
            this.btnValidTo.Name = "btnValidTo";
            this.btnValidTo.Size = new System.Drawing.Size(20, 20);
            this.btnValidTo.TabIndex = 100;
            this.btnValidTo.UseVisualStyleBackColor = false;
            this.btnValidTo.Click += new System.EventHandler(this.btnValidTo_Click);
            // 
            // btnPG2_Refresh_Reset
            // 
            this.btnPG2_Refresh_Reset.BackColor = System.Drawing.Color.DarkGray;
            this.btnPG2_Refresh_Reset.Location = new System.Drawing.Point(702, 464);
            this.btnPG2_Refresh_Reset.Name = "btnPG2_Refresh_Reset";
            this.btnPG2_Refresh_Reset.Size = new System.Drawing.Size(20, 20);
            this.btnPG2_Refresh_Reset.TabIndex = 101;
            this.btnPG2_Refresh_Reset.UseVisualStyleBackColor = false;
            this.btnPG2_Refresh_Reset.Click += new System.EventHandler(this.btnPG2_Refresh_Reset_Click);
            // 
            // btnPG3_Refresh_Reset
            // 
            this.btnPG3_Refresh_Reset.BackColor = System.Drawing.Color.DarkGray;
            this.btnPG3_Refresh_Reset.Location = new System.Drawing.Point(702, 490);
            this.btnPG3_Refresh_Reset.Name = "btnPG3_Refresh_Reset";
            this.btnPG3_Refresh_Reset.Size = new System.Drawing.Size(20, 20);
            this.btnPG3_Refresh_Reset.TabIndex = 102;
            this.btnPG3_Refresh_Reset.UseVisualStyleBackColor = false;
            this.btnPG3_Refresh_Reset.Click += new System.EventHandler(this.btnPG3_Refresh_Reset_Click);
            // 
            // btnPG4_Refresh_Reset
            // 
            this.btnPG4_Refresh_Reset.BackColor = System.Drawing.Color.DarkGray;
            this.btnPG4_Refresh_Reset.Location = new System.Drawing.Point(702, 517);
            this.btnPG4_Refresh_Reset.Name = "btnPG4_Refresh_Reset";
            this.btnPG4_Refresh_Reset.Size = new System.Drawing.Size(20, 20);
            this.btnPG4_Refresh_Reset.TabIndex = 103;
            this.btnPG4_Refresh_Reset.UseVisualStyleBackColor = false;
            this.btnPG4_Refresh_Reset.Click += new System.EventHandler(this.btnPG4_Refresh_Reset_Click);
            // 
            // btnPG5_Refresh_Reset
            // 
            this.btnPG5_Refresh_Reset.BackColor = System.Drawing.Color.DarkGray;
            this.btnPG5_Refresh_Reset.Location = new System.Drawing.Point(702, 544);
            this.btnPG5_Refresh_Reset.Name = "btnPG5_Refresh_Reset";
            this.btnPG5_Refresh_Reset.Size = new System.Drawing.Size(20, 20);
            this.btnPG5_Refresh_Reset.TabIndex = 104;
            this.btnPG5_Refresh_Reset.UseVisualStyleBackColor = false;
            this.btnPG5_Refresh_Reset.Click += new System.EventHandler(this.btnPG5_Refresh_Reset_Click);
            // 
            // frmInput
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 573);
            this.Controls.Add(this.btnPG5_Refresh_Reset);
            this.Controls.Add(this.btnPG4_Refresh_Reset);
            this.Controls.Add(this.btnPG3_Refresh_Reset);
            this.Controls.Add(this.btnPG2_Refresh_Reset);
            this.Controls.Add(this.btnValidTo);
            this.Controls.Add(this.btnPG1_Refresh_Reset);
            this.Controls.Add(this.btnValidFrom);
            this.Controls.Add(this.lblTimeLoad);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.txtKartennummerInitial);
            this.Controls.Add(this.lblKartennummerInitial);
            this.Controls.Add(this.btnClearAllDataOnCard);
            this.Controls.Add(this.grpMode);
            this.Controls.Add(this.btnLoadConfigurationFile);
            this.Controls.Add(this.btnSaveConfigurationFile);
            this.Controls.Add(this.dtpPG5_Refresh_Reset);
            this.Controls.Add(this.dtpPG4_Refresh_Reset);
            this.Controls.Add(this.dtpPG3_Refresh_Reset);
            this.Controls.Add(this.dtpPG2_Refresh_Reset);
            this.Controls.Add(this.dtpPG1_Refresh_Reset);
            this.Controls.Add(this.lblPG5_Refresh_Reset);
            this.Controls.Add(this.lblPG4_Refresh_Reset);
            this.Controls.Add(this.lblPG3_Refresh_Reset);
            this.Controls.Add(this.lblPG2_Refresh_Reset);
            this.Controls.Add(this.lblPG1_Refresh_Reset);
            this.Controls.Add(this.txtPG5_Pfandzahl);
            this.Controls.Add(this.lblPG5_Pfandzahl);
            this.Controls.Add(this.txtPG4_Pfandzahl);
            this.Controls.Add(this.lblPG4_Pfandzahl);
            this.Controls.Add(this.txtPG3_Pfandzahl);
            this.Controls.Add(this.lblPG3_Pfandzahl);
            this.Controls.Add(this.txtPG2_Pfandzahl);
            this.Controls.Add(this.lblPG2_Pfandzahl);
            this.Controls.Add(this.txtPG1_Pfandzahl);
            this.Controls.Add(this.lblPG1_Pfandzahl);
            this.Controls.Add(this.txtPG5_FreiwertAnzahl);
            this.Controls.Add(this.lblPG5_FreiwertAnzahl);
            this.Controls.Add(this.txtPG4_FreiwertAnzahl);
            this.Controls.Add(this.lblPG4_FreiwertAnzahl);
            this.Controls.Add(this.txtPG3_FreiwertAnzahl);
            this.Controls.Add(this.lblPG3_FreiwertAnzahl);
            this.Controls.Add(this.txtPG2_FreiwertAnzahl);
            this.Controls.Add(this.lblPG2_FreiwertAnzahl);
            this.Controls.Add(this.txtPG1_FreiwertAnzahl);
            this.Controls.Add(this.lblPG1_FreiwertAnzahl);
            this.Controls.Add(this.txtCredit1);
            this.Controls.Add(this.lblCredit1);
            this.Controls.Add(this.txtPG5_RefreshWert);
            this.Controls.Add(this.lblPG5_RefreshWert);
            this.Controls.Add(this.txtPG4_RefreshWert);
            this.Controls.Add(this.lblPG4_RefreshWert);
            this.Controls.Add(this.txtPG3_RefreshWert);
            this.Controls.Add(this.lblPG3_RefreshWert);
            this.Controls.Add(this.txtPG2_RefreshWert);
            this.Controls.Add(this.lblPG2_RefreshWert);
            this.Controls.Add(this.txtPG1_RefreshWert);
            this.Controls.Add(this.lblPG1_RefreshWert);
            this.Controls.Add(this.lblPG5_Subventionstyp);
            this.Controls.Add(this.cmbPG5_Subventionstyp);
            this.Controls.Add(this.lblPG4_Subventionstyp);
            this.Controls.Add(this.cmbPG4_Subventionstyp);
            this.Controls.Add(this.lblPG3_Subventionstyp);
            this.Controls.Add(this.cmbPG3_Subventionstyp);
            this.Controls.Add(this.lblPG2_Subventionstyp);
            this.Controls.Add(this.cmbPG2_Subventionstyp);
            this.Controls.Add(this.lblPG1_Subventionstyp);
            this.Controls.Add(this.cmbPG1_Subventionstyp);
            this.Controls.Add(this.txtKartenlimit);
            this.Controls.Add(this.lblKartenlimit);
            this.Controls.Add(this.lblValidTo);
            this.Controls.Add(this.dtpValidTo);
            this.Controls.Add(this.lblValidFrom);
            this.Controls.Add(this.dtpValidFrom);
            this.Controls.Add(this.txtKostenstelle);
            this.Controls.Add(this.lblKostenstelle);
            this.Controls.Add(this.lblPreisliste);
            this.Controls.Add(this.cmbPreisliste);
            this.Controls.Add(this.lblBenutzergruppe_Abteilung);
            this.Controls.Add(this.cmbBenutzergruppe_Abteilung);
            this.Controls.Add(this.lblProjekt_Firma);
            this.Controls.Add(this.cmbProjekt_Firma);
            this.Controls.Add(this.lblSideCode);
            this.Controls.Add(this.cmbSideCode);
            this.Controls.Add(this.txtKartennummer);
            this.Controls.Add(this.lblKartennummer);
            this.Controls.Add(this.lblKennungsbyte);
            this.Controls.Add(this.cmbKennungsbyte);
            this.Controls.Add(this.lblKartentyp);
            this.Controls.Add(this.cmbKartenTyp);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.lblReaderNames);
            this.Controls.Add(this.cmbReaderNames);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblFormatVersion);
            this.Controls.Add(this.cmbFormatVersion);
            this.Controls.Add(this.btnShowMifareCard);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmInput";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInput_FormClosing);
            this.Load += new System.EventHandler(this.frmInput_Load);
            this.grpMode.ResumeLayout(false);
            this.grpMode.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
