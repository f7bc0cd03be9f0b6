/*
 * Fills the form's twelve drop-down lists for card settings and keeps them in step with a LiteDB
 * collection named "ComboBoxItems". Each list starts from a fixed set of defaults built in code.
 * In the first mode the boxes are bound straight to those defaults, and any default not yet stored
 * is then written to the database. In the second mode the defaults are seeded the same way, and
 * each box is then bound to whatever the database holds for it, so stored rows replace the in-code
 * defaults. Both modes use the form's shared `db` handle, and any exception ends the whole fill
 * and is logged and shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Renci.SshNet.Messages;
using System.Windows.Forms.VisualStyles;
using System.Windows;
using System.Security.Cryptography;
using System.Diagnostics.Eventing.Reader;
using LiteDB;
using Renci.SshNet;
using System.Net.Sockets;
using Npgsql;

namespace MifareTool
{
    public partial class frmInput : Form
    {
        #region --> main methods
        /// <summary>
        /// Chooses the source for every combo box from p_LoadDataFromDB. If it is false, the
        /// in-code defaults are bound and then persisted. If it is true, missing defaults are
        /// persisted first and each box is bound to the rows read back from the database. Stored
        /// rows are keyed by the control's Name plus the item's Value, so calling this repeatedly
        /// in either mode adds no duplicate rows. Calling it again in database mode also rebinds
        /// each box from the current data.
        /// </summary>
        private void FillComboBoxes(bool p_LoadDataFromDB)
        {
            // One try covers all twelve boxes. A failure part way through, such as a database
            // error on box five, leaves that box and every later box unfilled for this call.
            try
            {
                // In-code defaults follow. They are the seed data in both branches and the only
                // data in the first branch. Name is the display text. Code and Value are the two
                // numbers stored with each item. Description is never set in these initializers,
                // so it carries whatever default the item classes give it.
                List<FormatVersion> formatVersion = new List<FormatVersion>()
                {
                    new FormatVersion() {Name = "1",Code = 1,Value = 1 },
                    new FormatVersion() {Name = "2",Code = 2,Value = 2 },
                };

                // Four entries with Code equal to Value, from 1 to 4. The display strings are kept
                // exactly as written, including their trailing spaces, because in the first branch
                // these strings are what the control shows.
                List<Kartentyp> kartentyp = new List<Kartentyp>()
                {
                    new Kartentyp() {Name = "Test-/Techniker Karte ",Code = 1,Value = 1 },
                    new Kartentyp() {Name = "Mitarbeiter-/Debitkarte ",Code = 2,Value = 2 },
                    new Kartentyp() {Name = "Kostenstellenkarte ",Code = 3,Value = 3 },
                    new Kartentyp() {Name = "Wert-/Geschenkkarte",Code = 4,Value = 4 },
                };
                // A single entry. In database mode, any extra stored rows under this box's name
                // will appear beside it after the reload.
                List<Kennungsbyte> kennungsbyte = new List<Kennungsbyte>()
                {
                    new Kennungsbyte() {Name = "0x42",Code = 1,Value = 1 },
                };
                // Here Code (4096) and Value (1) differ. The existence check below matches on
                // Value only, so a stored row with Value 1 under this box's name blocks the insert
                // whatever Code it holds. The stored Code is the one shown after a database load.
                List<SideCode> sideCode = new List<SideCode>()
                {
                    new SideCode() {Name = "Beverage",Code = 4096,Value = 1 },
                };
                // Another entry whose Code (35) and Value (1) differ. As with the side code, only
                // Value 1 decides whether it is treated as already stored.
                List<Projekt_Firma> projekt_Firma = new List<Projekt_Firma>()
                {
                    new Projekt_Firma() {Name = "Beverage Project",Code = 35,Value = 1 },
                };
                // One default entry. The odd spelling of the list and type name is used as it
                // stands; the combo box it feeds is cmbBenutzergruppe_Abteilung.
                List<Beutzergruppe_Abteilung> beutzergruppe_Abteilung = new List<Beutzergruppe_Abteilung>()
                {
                    new Beutzergruppe_Abteilung() {Name = "Abteilung 1",Code = 1,Value = 1 },
                };
                // Includes a "Keine" entry with Code and Value 0. The duplicate check compares
                // Value with an equality query, so 0 is handled like any other number: a stored
                // row with Value 0 under this box's name counts as present.
                List<Preisliste> preisliste = new List<Preisliste>()
                {
                    new Preisliste() {Name = "Keine",Code = 0,Value = 0 },
                    new Preisliste() {Name = "Preisliste 1",Code = 1,Value = 1 },
                    new Preisliste() {Name = "Preisliste 2",Code = 2,Value = 2 },
                    new Preisliste() {Name = "Preisliste 3",Code = 3,Value = 3 },
                    new Preisliste() {Name = "Preisliste 4",Code = 4,Value = 4 },
                };
                // The five price-group boxes get five identical lists, but as separate list
                // objects. WinForms controls bound to the same list object share one current
                // position through the form's BindingContext. With separate lists, choosing an
                // entry in one box does not move the others. The database branch keeps this by
                // building a fresh list per box.
                List<Subventionstyp> subventionstyp1 = new List<Subventionstyp>()
                {
                    new Subventionstyp() {Name = "Keine",Code = 0,Value = 0 },
                    new Subventionstyp() {Name = "Freiverkauf Stück täglich",Code = 1,Value = 1 },
                    new Subventionstyp() {Name = "Subvention pro Verkauf",Code = 2,Value = 2 },
                    new Subventionstyp() {Name = "Automatische Produktausgabe",Code = 3,Value = 3 },
                    new Subventionstyp() {Name = "Frei Euro Betrag täglich",Code = 4,Value = 4 },
                    new Subventionstyp() {Name = "Freiverkauf Anzahl wöchentlich",Code = 5,Value = 5 },
                    new Subventionstyp() {Name = "Freiverkauf Anzahl monatlich",Code = 6,Value = 6 },
                    new Subventionstyp() {Name = "Frei Euro Betrag wöchentlich",Code = 7,Value = 7 },
                    new Subventionstyp() {Name = "Frei Euro Betrag monatlich",Code = 8,Value = 8 },
                };
                // Same nine entries as subventionstyp1, kept as a separate instance for the second
                // price-group box.
                List<Subventionstyp> subventionstyp2 = new List<Subventionstyp>()
                {
                    new Subventionstyp() {Name = "Keine",Code = 0,Value = 0 },
                    new Subventionstyp() {Name = "Freiverkauf Stück täglich",Code = 1,Value = 1 },
                    new Subventionstyp() {Name = "Subvention pro Verkauf",Code = 2,Value = 2 },
                    new Subventionstyp() {Name = "Automatische Produktausgabe",Code = 3,Value = 3 },
                    new Subventionstyp() {Name = "Frei Euro Betrag täglich",Code = 4,Value = 4 },
                    new Subventionstyp() {Name = "Freiverkauf Anzahl wöchentlich",Code = 5,Value = 5 },
                    new Subventionstyp() {Name = "Freiverkauf Anzahl monatlich",Code = 6,Value = 6 },
                    new Subventionstyp() {Name = "Frei Euro Betrag wöchentlich",Code = 7,Value = 7 },
                    new Subventionstyp() {Name = "Frei Euro Betrag monatlich",Code = 8,Value = 8 },
                };
                // Same nine entries again, as its own instance for the third price-group box.
                List<Subventionstyp> subventionstyp3 = new List<Subventionstyp>()
                {
                    new Subventionstyp() {Name = "Keine",Code = 0,Value = 0 },
                    new Subventionstyp() {Name = "Freiverkauf Stück täglich",Code = 1,Value = 1 },
                    new Subventionstyp() {Name = "Subvention pro Verkauf",Code = 2,Value = 2 },
                    new Subventionstyp() {Name = "Automatische Produktausgabe",Code = 3,Value = 3 },
                    new Subventionstyp() {Name = "Frei Euro Betrag täglich",Code = 4,Value = 4 },
                    new Subventionstyp() {Name = "Freiverkauf Anzahl wöchentlich",Code = 5,Value = 5 },
                    new Subventionstyp() {Name = "Freiverkauf Anzahl monatlich",Code = 6,Value = 6 },
                    new Subventionstyp() {Name = "Frei Euro Betrag wöchentlich",Code = 7,Value = 7 },
                    new Subventionstyp() {Name = "Frei Euro Betrag monatlich",Code = 8,Value = 8 },
                };
                // Same nine entries, as its own instance for the fourth price-group box.
                List<Subventionstyp> subventionstyp4 = new List<Subventionstyp>()
                {
                    new Subventionstyp() {Name = "Keine",Code = 0,Value = 0 },
                    new Subventionstyp() {Name = "Freiverkauf Stück täglich",Code = 1,Value = 1 },
                    new Subventionstyp() {Name = "Subvention pro Verkauf",Code = 2,Value = 2 },
                    new Subventionstyp() {Name = "Automatische Produktausgabe",Code = 3,Value = 3 },
                    new Subventionstyp() {Name = "Frei Euro Betrag täglich",Code = 4,Value = 4 },
                    new Subventionstyp() {Name = "Freiverkauf Anzahl wöchentlich",Code = 5,Value = 5 },
                    new Subventionstyp() {Name = "Freiverkauf Anzahl monatlich",Code = 6,Value = 6 },
                    new Subventionstyp() {Name = "Frei Euro Betrag wöchentlich",Code = 7,Value = 7 },
                    new Subventionstyp() {Name = "Frei Euro Betrag monatlich",Code = 8,Value = 8 },
                };
                // Same nine entries, as its own instance for the fifth price-group box.
                List<Subventionstyp> subventionstyp5 = new List<Subventionstyp>()
                {
                    new Subventionstyp() {Name = "Keine",Code = 0,Value = 0 },
                    new Subventionstyp() {Name = "Freiverkauf Stück täglich",Code = 1,Value = 1 },
                    new Subventionstyp() {Name = "Subvention pro Verkauf",Code = 2,Value = 2 },
                    new Subventionstyp() {Name = "Automatische Produktausgabe",Code = 3,Value = 3 },
                    new Subventionstyp() {Name = "Frei Euro Betrag täglich",Code = 4,Value = 4 },
                    new Subventionstyp() {Name = "Freiverkauf Anzahl wöchentlich",Code = 5,Value = 5 },
                    new Subventionstyp() {Name = "Freiverkauf Anzahl monatlich",Code = 6,Value = 6 },
                    new Subventionstyp() {Name = "Frei Euro Betrag wöchentlich",Code = 7,Value = 7 },
                    new Subventionstyp() {Name = "Frei Euro Betrag monatlich",Code = 8,Value = 8 },
                };

                // Default mode. Each box shows exactly the in-code list, and the database is only
                // written to, never read for display. A database failure therefore can occur after
                // some boxes already show their defaults.
                if (!p_LoadDataFromDB)
                {
                    // Binding comes before the database work for each box. If a later database
                    // call throws, this box still shows its defaults, and only the boxes not yet
                    // reached stay empty.
                    SetCMB_Datasource(cmbFormatVersion, formatVersion);

                    // Opens the collection that holds rows for every combo box, told apart by the
                    // ComboBox_Name field. With BsonAutoId.ObjectId, LiteDB generates an ObjectId
                    // as the document id when a row is inserted without one.
                    var col = db.GetCollection<ComboBoxItem>("ComboBoxItems", BsonAutoId.ObjectId);
                    // Declares a unique index on the Unique property. Once it exists, LiteDB
                    // rejects with an exception any insert whose Unique value matches a stored
                    // row. Here that exception lands in the catch below and stops the rest of the
                    // fill.
                    col.EnsureIndex(x => x.Unique, true);

                    // Seeds the database with every format version not yet stored under this box's
                    // name. Entries that are already present are left as stored.
                    foreach (var item in formatVersion)
                    {
                        // Builds the row to insert from the control's Name and the item's fields.
                        // It is built before the check, so it is simply dropped when the row
                        // already exists.
                        ComboBoxItem rec = CreateComboboxItem(cmbFormatVersion.Name, item.Name, item.Code, item.Value, item.Description);
                        // The existence test is the pair of ComboBox_Name and Value. Text, Code
                        // and Description are ignored. If a stored row's text differs from the
                        // default, it is neither updated nor duplicated.
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbFormatVersion.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            // Reached only when no row matched. The return value is assigned but
                            // not read afterwards.
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Card type box. The pattern is the same: bind the defaults, then insert
                    // whichever of the four Values 1 to 4 are missing for this control name.
                    SetCMB_Datasource(cmbKartenTyp, kartentyp);

                    foreach (var item in kartentyp)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbKartenTyp.Name, item.Name, item.Code, item.Value, item.Description);
                        // If, for example, Values 1 and 3 are already stored, only the rows for 2
                        // and 4 are inserted on this pass.
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbKartenTyp.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Binds and seeds the one-entry list. A second call with the same data finds
                    // Value 1 and inserts nothing.
                    SetCMB_Datasource(cmbKennungsbyte, kennungsbyte);

                    foreach (var item in kennungsbyte)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbKennungsbyte.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbKennungsbyte.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Binds the side code default. Its stored row carries Code 4096 but is looked
                    // up by Value 1.
                    SetCMB_Datasource(cmbSideCode, sideCode);

                    foreach (var item in sideCode)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbSideCode.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbSideCode.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Binds and seeds the project entry. It is looked up by Value 1, not by its
                    // Code 35.
                    SetCMB_Datasource(cmbProjekt_Firma, projekt_Firma);

                    foreach (var item in projekt_Firma)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbProjekt_Firma.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbProjekt_Firma.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Binds and seeds the single department entry under
                    // cmbBenutzergruppe_Abteilung's name.
                    SetCMB_Datasource(cmbBenutzergruppe_Abteilung, beutzergruppe_Abteilung);

                    foreach (var item in beutzergruppe_Abteilung)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbBenutzergruppe_Abteilung.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbBenutzergruppe_Abteilung.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Price list box. Up to five rows (Values 0 to 4) can be inserted on the first
                    // run, and none on later runs.
                    SetCMB_Datasource(cmbPreisliste, preisliste);

                    foreach (var item in preisliste)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbPreisliste.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPreisliste.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // First of the five price-group boxes. Each is seeded under its own control
                    // name. The same Value, such as 3, can therefore exist once per box without
                    // one blocking another.
                    SetCMB_Datasource(cmbPG1_Subventionstyp, subventionstyp1);

                    foreach (var item in subventionstyp1)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbPG1_Subventionstyp.Name, item.Name, item.Code, item.Value, item.Description);
                        // The lookup includes this box's name. Value 3 stored for
                        // cmbPG2_Subventionstyp does not count as present for
                        // cmbPG1_Subventionstyp.
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG1_Subventionstyp.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Second price-group box, with its own list and its own name key.
                    SetCMB_Datasource(cmbPG2_Subventionstyp, subventionstyp2);

                    foreach (var item in subventionstyp2)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbPG2_Subventionstyp.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG2_Subventionstyp.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Third price-group box, seeded the same way.
                    SetCMB_Datasource(cmbPG3_Subventionstyp, subventionstyp3);

                    foreach (var item in subventionstyp3)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbPG3_Subventionstyp.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG3_Subventionstyp.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Fourth price-group box, seeded the same way.
                    SetCMB_Datasource(cmbPG4_Subventionstyp, subventionstyp4);

                    foreach (var item in subventionstyp4)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbPG4_Subventionstyp.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG4_Subventionstyp.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Fifth and last price-group box. In this branch, reaching the end means all
                    // twelve boxes are bound and all defaults exist in the collection.
                    SetCMB_Datasource(cmbPG5_Subventionstyp, subventionstyp5);

                    foreach (var item in subventionstyp5)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbPG5_Subventionstyp.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG5_Subventionstyp.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }
                }
                else
                {
                    // Database mode. It uses the same collection name as the default branch, so
                    // rows written there are read here. For each box, defaults are seeded first
                    // and the box is then bound to all stored rows for its name.
                    var col = db.GetCollection<ComboBoxItem>("ComboBoxItems", BsonAutoId.ObjectId);

                    var items = col.Find(Query.EQ("ComboBox_Name", cmbFormatVersion.Name)).ToList();

                    // Seeding before reading means a fresh database still yields a full list. Each
                    // missing default is inserted, and the read that follows returns it.
                    foreach (var item in formatVersion)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbFormatVersion.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbFormatVersion.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }

                    }

                    // Re-reads after seeding, so the list includes the defaults just inserted plus
                    // any other rows stored under this name. For example, with the two defaults
                    // and one extra stored row of Value 3, three items come back. Their order is
                    // whatever the query returns; nothing here sorts them.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbFormatVersion.Name)).ToList();
                    // Converts stored rows back into the item type the box binds to. The stored
                    // Text becomes Name, so edited texts in the database are what the user sees.
                    List<FormatVersion> formatVersion1 = new List<FormatVersion>();
                    foreach (var item in items)
                    {
                        // Description is not copied back, so bound items never carry the stored
                        // description.
                        formatVersion1.Add(new FormatVersion() { Name = item.Text, Code = item.Code, Value = item.Value });
                    }
                    // Clears any earlier binding, such as one from a previous call, before the new
                    // list is attached.
                    cmbFormatVersion.DataSource = null;
                    SetCMB_Datasource(cmbFormatVersion, formatVersion1);

                    // Card type box: seed the four defaults, re-read, convert, rebind.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbKartenTyp.Name)).ToList();

                    foreach (var item in kartentyp)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbKartenTyp.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbKartenTyp.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Returns the four seeded Values plus any extra rows stored under
                    // cmbKartenTyp's name.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbKartenTyp.Name)).ToList();
                    List<Kartentyp> kartentyp1 = new List<Kartentyp>();
                    foreach (var item in items)
                    {
                        // Each stored row becomes a new item. If stored rows share a Value, which
                        // the check above does not stop for rows inserted elsewhere, both appear.
                        kartentyp1.Add(new Kartentyp() { Name = item.Text, Code = item.Code, Value = item.Value });
                    }
                    // Unbinds the card type box before its list is replaced.
                    cmbKartenTyp.DataSource = null;
                    SetCMB_Datasource(cmbKartenTyp, kartentyp1);

                    // Identification byte box, handled with the same seed-then-reload pattern.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbKennungsbyte.Name)).ToList();

                    foreach (var item in kennungsbyte)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbKennungsbyte.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbKennungsbyte.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // After seeding, at least the default row with Value 1 is present, so this
                    // list is never empty unless the insert failed. A failed insert throws into
                    // the catch instead.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbKennungsbyte.Name)).ToList();
                    List<Kennungsbyte> kennungsbyte1 = new List<Kennungsbyte>();
                    foreach (var item in items)
                    {
                        kennungsbyte1.Add(new Kennungsbyte() { Name = item.Text, Code = item.Code, Value = item.Value });
                    }
                    // Unbinds before rebinding to the database list.
                    cmbKennungsbyte.DataSource = null;
                    SetCMB_Datasource(cmbKennungsbyte, kennungsbyte1);

                    // Side code box. The seed is keyed on Value 1.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbSideCode.Name)).ToList();
                    foreach (var item in sideCode)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbSideCode.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbSideCode.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // The reload shows the stored Code, which is 4096 only if that is what was
                    // stored for Value 1.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbSideCode.Name)).ToList();
                    List<SideCode> sideCode1 = new List<SideCode>();
                    foreach (var item in items)
                    {
                        sideCode1.Add(new SideCode() { Name = item.Text, Code = item.Code, Value = item.Value });
                    }
                    // Unbinds before the side code list is replaced.
                    cmbSideCode.DataSource = null;
                    SetCMB_Datasource(cmbSideCode, sideCode1);

                    // Project box, same seed-then-reload pattern.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbProjekt_Firma.Name)).ToList();
                    foreach (var item in projekt_Firma)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbProjekt_Firma.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbProjekt_Firma.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Reads back every project row stored under this control's name, including the
                    // seeded one.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbProjekt_Firma.Name)).ToList();
                    List<Projekt_Firma> projekt_Firma1 = new List<Projekt_Firma>();
                    foreach (var item in items)
                    {
                        projekt_Firma1.Add(new Projekt_Firma() { Name = item.Text, Code = item.Code, Value = item.Value });
                    }
                    // Unbinds before rebinding.
                    cmbProjekt_Firma.DataSource = null;
                    SetCMB_Datasource(cmbProjekt_Firma, projekt_Firma1);

                    // Department box, same seed-then-reload pattern.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbBenutzergruppe_Abteilung.Name)).ToList();
                    foreach (var item in beutzergruppe_Abteilung)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbBenutzergruppe_Abteilung.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbBenutzergruppe_Abteilung.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Reads back all department rows for cmbBenutzergruppe_Abteilung's name.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbBenutzergruppe_Abteilung.Name)).ToList();
                    List<Beutzergruppe_Abteilung> beutzergruppe_Abteilung1 = new List<Beutzergruppe_Abteilung>();
                    foreach (var item in items)
                    {
                        beutzergruppe_Abteilung1.Add(new Beutzergruppe_Abteilung() { Name = item.Text, Code = item.Code, Value = item.Value });
                    }
                    // Unbinds before rebinding.
                    cmbBenutzergruppe_Abteilung.DataSource = null;
                    SetCMB_Datasource(cmbBenutzergruppe_Abteilung, beutzergruppe_Abteilung1);

                    // Price list box. Any of Values 0 to 4 that are missing are inserted.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbPreisliste.Name)).ToList();
                    foreach (var item in preisliste)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbPreisliste.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPreisliste.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Reads back at least the five price list rows once seeding has succeeded.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbPreisliste.Name)).ToList();
                    List<Preisliste> preisliste1 = new List<Preisliste>();
                    foreach (var item in items)
                    {
                        preisliste1.Add(new Preisliste() { Name = item.Text, Code = item.Code, Value = item.Value });
                    }
                    // Unbinds before rebinding.
                    cmbPreisliste.DataSource = null;
                    SetCMB_Datasource(cmbPreisliste, preisliste1);

                    // First price-group box. Each of the five loads uses its own fresh list, so
                    // the boxes keep independent selections after binding.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbPG1_Subventionstyp.Name)).ToList();
                    foreach (var item in subventionstyp1)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbPG1_Subventionstyp.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG1_Subventionstyp.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Reads back the rows stored under cmbPG1_Subventionstyp's name only.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbPG1_Subventionstyp.Name)).ToList();
                    List<Subventionstyp> subventionstyp11 = new List<Subventionstyp>();
                    foreach (var item in items)
                    {
                        subventionstyp11.Add(new Subventionstyp() { Name = item.Text, Code = item.Code, Value = item.Value });
                    }
                    // Unbinds before rebinding.
                    cmbPG1_Subventionstyp.DataSource = null;
                    SetCMB_Datasource(cmbPG1_Subventionstyp, subventionstyp11);

                    // Second price-group box, with the same seed-then-reload pattern.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbPG2_Subventionstyp.Name)).ToList();
                    foreach (var item in subventionstyp2)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbPG2_Subventionstyp.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG2_Subventionstyp.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Rows stored under other price-group names are excluded by the name filter.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbPG2_Subventionstyp.Name)).ToList();
                    List<Subventionstyp> subventionstyp21 = new List<Subventionstyp>();
                    foreach (var item in items)
                    {
                        subventionstyp21.Add(new Subventionstyp() { Name = item.Text, Code = item.Code, Value = item.Value });
                    }
                    // Unbinds before rebinding.
                    cmbPG2_Subventionstyp.DataSource = null;
                    SetCMB_Datasource(cmbPG2_Subventionstyp, subventionstyp21);

                    // Third price-group box.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbPG3_Subventionstyp.Name)).ToList();
                    foreach (var item in subventionstyp3)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbPG3_Subventionstyp.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG3_Subventionstyp.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Reads back the rows stored under cmbPG3_Subventionstyp's name.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbPG3_Subventionstyp.Name)).ToList();
                    List<Subventionstyp> subventionstyp31 = new List<Subventionstyp>();
                    foreach (var item in items)
                    {
                        subventionstyp31.Add(new Subventionstyp() { Name = item.Text, Code = item.Code, Value = item.Value });
                    }
                    // Unbinds before rebinding.
                    cmbPG3_Subventionstyp.DataSource = null;
                    SetCMB_Datasource(cmbPG3_Subventionstyp, subventionstyp31);

                    // Fourth price-group box.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbPG4_Subventionstyp.Name)).ToList();
                    foreach (var item in subventionstyp4)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbPG4_Subventionstyp.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG4_Subventionstyp.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Reads back the rows stored under cmbPG4_Subventionstyp's name.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbPG4_Subventionstyp.Name)).ToList();
                    List<Subventionstyp> subventionstyp41 = new List<Subventionstyp>();
                    foreach (var item in items)
                    {
                        subventionstyp41.Add(new Subventionstyp() { Name = item.Text, Code = item.Code, Value = item.Value });
                    }
                    // Unbinds before rebinding.
                    cmbPG4_Subventionstyp.DataSource = null;
                    SetCMB_Datasource(cmbPG4_Subventionstyp, subventionstyp41);

                    // Fifth price-group box, the last step of database mode.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbPG5_Subventionstyp.Name)).ToList();
                    foreach (var item in subventionstyp5)
                    {
                        ComboBoxItem rec = CreateComboboxItem(cmbPG5_Subventionstyp.Name, item.Name, item.Code, item.Value, item.Description);
                        var check = col.FindOne(Query.And(Query.EQ("ComboBox_Name", cmbPG5_Subventionstyp.Name), Query.EQ("Value", item.Value)));
                        if (check == null)
                        {
                            int resultInput = col.Insert(rec);
                        }
                    }

                    // Reads back the rows stored under cmbPG5_Subventionstyp's name.
                    items = col.Find(Query.EQ("ComboBox_Name", cmbPG5_Subventionstyp.Name)).ToList();
                    List<Subventionstyp> subventionstyp51 = new List<Subventionstyp>();
                    foreach (var item in items)
                    {
                        subventionstyp51.Add(new Subventionstyp() { Name = item.Text, Code = item.Code, Value = item.Value });
                    }
                    // Unbinds before the final rebind. After this, every box reflects the database
                    // rather than the in-code lists.
                    cmbPG5_Subventionstyp.DataSource = null;
                    SetCMB_Datasource(cmbPG5_Subventionstyp, subventionstyp51);
                }
            }
            catch (Exception ex)
            {
                // Writes the message and, when present, the inner exception to the error log. With
                // no inner exception, the null-conditional call yields null, and the text ends
                // after the newline.
                Logger.WriteToErrorLog(ex.Message.ToString() + System.Environment.NewLine + ex.InnerException?.ToString());
                // Shows the error to the user with this form's and this method's names. The method
                // then returns normally, so callers get no sign that the fill stopped early.
                Globals.GetErrorMessageBox(ex, nameof(frmInput), nameof(FillComboBoxes), "");
            }
        }
        #endregion
    }
}
