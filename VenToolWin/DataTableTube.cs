/*
 * Builds two grid-bound working tables, one for tubes and one for notes, from rows of the shared
 * parameter table dt_EVA, and writes checkbox changes back into it. A Define method must run
 * first. It stores the shared tables and grids in fields, recreates its own table and adds
 * columns. It then copies rows selected by their Column1 codes, decodes the MA5 bitmap strings
 * into boolean columns and binds the grid. UpdateDataTable later re-encodes those booleans into
 * bitmap strings, writes them to dt_EVA, checks them against values kept from dt_EVA_Org and
 * rebinds the change grid to dt_EVA.GetChanges(). Every method catches its own exceptions, logs
 * them and shows an error box instead of rethrowing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace VenToolWin
{
    class DataTableTube
    {
        /// <summary>
        /// Selects which working table, grid and bitmap rows a shared method acts on; wherever only
        /// Notes is tested, Tube is the fallback branch.
        /// </summary>
        public enum Type { Tube, Notes };
        #region Variablen
        //eigendataTables
        DataTable dt_EVA;// == dt_params
        /// <summary>
        /// Tube working table: column 0 is Row ID, columns 1 to 4 are strings, and columns 5 and 6
        /// are booleans decoded from the GW1 bitmap, with one row per bitmap position.
        /// </summary>
        public DataTable dt_Tube;
        /// <summary>
        /// Notes working table with the same layout as dt_Tube plus boolean column 7, which holds
        /// the GW121 escrow bitmap.
        /// </summary>
        public DataTable dt_Notes;
        /// <summary>
        /// Receives dt_EVA.GetChanges() after each bitmap write; assigning this field does not
        /// change the variable the caller passed by ref.
        /// </summary>
        DataTable dt_CHG;
        /// <summary>
        /// Reference copy of the parameter table; its MA5 rows supply the values an edited row is
        /// compared against to decide whether it really changed.
        /// </summary>
        DataTable dt_EVA_Org;
        DataGridView dg_Tubes;
        DataGridView dg_Notes;
        DataGridView dg_CHG;

        /// <summary>
        /// Bitmap strings read from dt_EVA_Org at fill time; setBitMap and setBitMap2 pass them to
        /// HandleChanges as the original value.
        /// </summary>
        private string BitMapOrgTubes = "";
        private string BitMapOrgNotes = "";
        private string BitMapOrgEscrowNotes = "";
        #endregion

        /// <summary>
        /// Entry point for the tube grid; it must run before UpdateDataTable or
        /// SetHeader(Type.Tube), because those read the fields stored here. The ref tables are
        /// copied into fields, so later reassignments inside this class are not seen by the caller.
        /// Returns dt_Tube even after a caught exception, when the table may be only partly built.
        /// </summary>
        public DataTable DefineDataTableTubes(DataGridView p_dg_Tubes, ref DataGridView p_dg_CHG, ref DataTable p_dt_EVA, ref DataTable p_dt_CHG, ref DataTable p_dt_EVA_Org)
        {
            try
            {
                dg_Tubes = p_dg_Tubes;
                dt_EVA = p_dt_EVA;
                dt_CHG = p_dt_CHG;
                dg_CHG = p_dg_CHG;
                dt_EVA_Org = p_dt_EVA_Org;


                #region EigendataTable erstellen
                // A table that already has columns is replaced rather than reused, so a second
                // call does not append a second set of columns; an existing table with no columns
                // is kept.
                if (dt_Tube != null)
                {
                    if (dt_Tube.Columns.Count > 0)
                    {
                        dt_Tube = null;
                        dt_Tube = new DataTable();
                    }
                }
                else
                {
                    dt_Tube = new DataTable();
                }

                //Pflichtspalten von eigene Datenteable
                DataColumn col_RowID = new DataColumn("Row ID")
                {
                    DataType = System.Type.GetType("System.Int32"),
                    AutoIncrement = true,
                    AutoIncrementSeed = 1,
                    AutoIncrementStep = 1,
                    Caption = "ID",
                    Unique = true
                };

                // Row ID starts at 1 and steps by 1, so the first tube row gets ID 1;
                // AddColsToDataTable next adds columns 1 to 6, four strings and two booleans.
                dt_Tube.Columns.Add(col_RowID);

                //Spalten für Daten hinzufügen
                AddColsToDataTable(6, Type.Tube);

                // Filling needs the full column layout, because it writes column 3 and
                // AnalyzeBitMap writes columns 5 and 6.
                FillDataTableTubes();


                #endregion

                //DataGridView mit eigener Spaltenanzahl aktualisieren
                if (dg_Tubes != null)
                {
                    // SetHeader runs only after binding because it indexes grid columns 0 to 6;
                    // afterwards AcceptChanges marks all filled rows as Unchanged.
                    dg_Tubes.DataSource = dt_Tube;
                    SetHeader(Type.Tube);
                };

                //DataTable updaten
                dt_Tube.AcceptChanges();
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "DataTableTube", "DefineDataTableTubes", "");
            }

            return dt_Tube;
        }

        /// <summary>
        /// Mirrors DefineDataTableTubes for the notes grid, with seven data columns (four strings,
        /// three booleans) and the CA14, BI1 and GW121 rows. If dt_EVA has no CA14 rows, the fill
        /// returns early and the grid is bound to an empty table.
        /// </summary>
        public DataTable DefineDataTableNotes(DataGridView p_dg_Notes, ref DataGridView p_dg_CHG, ref DataTable p_dt_EVA, ref DataTable p_dt_CHG, ref DataTable p_dt_EVA_Org)
        {
            try
            {
                dg_Notes = p_dg_Notes;
                dt_EVA = p_dt_EVA;
                dt_CHG = p_dt_CHG;
                dg_CHG = p_dg_CHG;
                dt_EVA_Org = p_dt_EVA_Org;

                #region EigendataTable erstellen
                if (dt_Notes != null)
                {
                    if (dt_Notes.Columns.Count > 0)
                    {
                        dt_Notes = null;
                        dt_Notes = new DataTable();
                    }
                }
                else
                {
                    dt_Notes = new DataTable();
                }

                //Pflichtspalten von eigene Datenteable
                DataColumn col_RowID = new DataColumn("Row ID")
                {
                    DataType = System.Type.GetType("System.Int32"),
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true
                };

                // No seed or step is set here, so DataColumn's defaults apply and the first notes
                // row gets Row ID 0, unlike the tube table, which starts at 1.
                dt_Notes.Columns.Add(col_RowID);

                //Spalten für Daten hinzufügen
                AddColsToDataTable(7, Type.Notes);

                FillDataTableNotes();
                #endregion

                //DataGridView mit eigener Spaltenanzahl aktualisieren
                if (dg_Notes != null)
                {
                    dg_Notes.DataSource = dt_Notes;
                    SetHeader(Type.Notes);
                };

                //DataTable updaten
                dt_Notes.AcceptChanges();
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "DataTableTube", "DefineDataTableNotes", "");
            }

            return dt_Notes;
        }
        /// <summary>
        /// Centres the header text of fixed grid column indexes: 0 to 6 for tubes, and 0, 3, 5, 6
        /// and 7 for notes. It relies on the grid field stored by the matching Define method.
        /// </summary>
        public void SetHeader(Type type)
        {
            try
            {
                switch (type)
                {
                    case Type.Tube:
                        dg_Tubes.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dg_Tubes.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dg_Tubes.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dg_Tubes.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dg_Tubes.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dg_Tubes.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dg_Tubes.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                       
                    case Type.Notes:
                        dg_Notes.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dg_Notes.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dg_Notes.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dg_Notes.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dg_Notes.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                }
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "DataTableTube", "SetHeader", "");
            }
        }

        /// <summary>
        /// Appends num unnamed columns to the table chosen by type. Because i is incremented before
        /// the test, positions 1 to 4 become strings and the rest booleans. Example: num 6 gives
        /// four string and two boolean columns, and num 7 gives four and three. With Row ID already
        /// at index 0, the booleans land at indexes 5 and up, which AnalyzeBitMap and
        /// UpdateDataTable use.
        /// </summary>
        private void AddColsToDataTable(int num, Type type)
        {
            try
            {
                DataColumn col;
                int i = 0;
                DataTable m_dt = null;
                if (type == Type.Notes)
                {
                    m_dt = dt_Notes;
                }
                else
                {
                    m_dt = dt_Tube;
                }
                while (i < num)
                {
                    i++;
                    if (i < 5)
                    {
                        //erstellung der Spalten
                        col = new DataColumn()
                        {
                            DataType = System.Type.GetType("System.String")
                        };

                        //zuweisung zur DataTable
                        m_dt.Columns.Add(col);
                    }
                    else
                    {
                        //erstellung der Spalten
                        col = new DataColumn()
                        {
                            DataType = System.Type.GetType("System.Boolean")
                        };

                        //zuweisung zur DataTable
                        m_dt.Columns.Add(col);
                    }
                }
            }
            catch(Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "DataTableTube", "AddColsToDataTable", "");
            }
        }

        /// <summary>
        /// Fills dt_Tube in three passes: one row per CA11 row of dt_EVA in Row_ID order, then
        /// enrichment from the matching CA17 row, then padding to 16 rows. After that it decodes
        /// the GW1 bitmap into the boolean columns.
        /// </summary>
        private void FillDataTableTubes()
        {
            string BitMap = "";
            try
            {
                DataRow[] TubesFromRoot = dt_EVA.Select("Column1 = 'CA11'", "Row_ID ASC");
                foreach (DataRow tube in TubesFromRoot)
                {
                    DataRow newTubeItem = dt_Tube.NewRow();
                    // Column 2 of the CA11 row becomes the key in column 3, which the CA17 lookup
                    // below matches against COLUMN3.
                    newTubeItem[3] = tube[2];
                    dt_Tube.Rows.Add(newTubeItem);
                }

                //get Informationsfrom CA17 für jeden Tube
                foreach (DataRow tube in dt_Tube.Rows)
                {
                    // Single quotes in the key are doubled so the value stays a valid string
                    // literal inside the Select filter expression.
                    DataRow[] CurrentTube = dt_EVA.Select("COLUMN1 = 'CA17' AND COLUMN3 = '" + tube[3].ToString().Replace("'", "''") + "'");
                    if (CurrentTube.Count() > 0)
                    {
                        // Only the first matching CA17 row is used; its columns 1 to 4 overwrite
                        // the same positions, including the key in column 3.
                        DataRow currentTubeInfos = CurrentTube[0];//nur der 1. Teil (wenn true)
                        tube[1] = currentTubeInfos[1];
                        tube[2] = currentTubeInfos[2];
                        tube[3] = currentTubeInfos[3];
                        tube[4] = currentTubeInfos[4];
                    }
                }

                //wenn nicht 16 Tuben erstelle Row eine Leere Zeile für fehlende Tube
                int anz = 16 - dt_Tube.Rows.Count;
                // Pads with blank rows up to 16 so every bitmap position has a row; with 16 or
                // more rows, anz is zero or negative and nothing is added. Example: 10 CA11 rows
                // give anz 6.
                for (int i = 0; i < anz; i++)
                {
                    DataRow newTubeItem = dt_Tube.NewRow();
                    dt_Tube.Rows.Add(newTubeItem);
                }

                //BitMap in einzelne Row aufteilen
                DataRow[] bitMaps = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW1' ");
                // The current bitmap comes from column 3 of the first MA5/GW1 row of dt_EVA; if
                // there is no such row, BitMap stays empty and AnalyzeBitMap shows its length
                // warning.
                if (bitMaps.Count() > 0)
                {
                    DataRow current = bitMaps[0];
                    BitMap = current[3].ToString();
                }

                bitMaps = null;
                // The same row from dt_EVA_Org is kept as the original value that setBitMap later
                // compares edits against.
                bitMaps = dt_EVA_Org.Select("Column1 = 'MA5' AND Column2 = 'GW1' ");
                if (bitMaps.Count() > 0)
                {
                    DataRow current = bitMaps[0];
                    BitMapOrgTubes = current[3].ToString();
                }
               
                AnalyzeBitMap(Type.Tube, BitMap);
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "DataTableTube", "FillDataTableTubes", "");
            }
        }

        /// <summary>
        /// Follows the pattern of FillDataTableTubes for CA14 rows, but without CA17 enrichment or
        /// padding to 16. It reads two bitmaps: BI1 from column 3 for columns 5 and 6, and GW121
        /// from column 5 for escrow column 7. It returns at once when dt_EVA has no CA14 rows, so
        /// no bitmap is read and the original-value fields keep their previous contents.
        /// </summary>
        private void FillDataTableNotes()
        {
            string BitMap = "";
            string BitMapRow = "";
            try
            {
                DataRow[] lstNotesFromRoot = dt_EVA.Select("Column1 = 'CA14'", "Row_ID ASC");
                if(lstNotesFromRoot.Count() == 0)
                {
                    return;
                }
                foreach (DataRow note in lstNotesFromRoot)
                {
                    DataRow newNoteItem = dt_Notes.NewRow();
                    newNoteItem[3] = note[2];
                    dt_Notes.Rows.Add(newNoteItem);
                }

                //Get BitMap for Banknotes
                DataRow[] bitmaps = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'BI1' ");
                if (bitmaps.Count() > 0)
                {
                    DataRow current = bitmaps[0];
                    BitMap = current[3].ToString();
                }

                bitmaps = null;
                bitmaps = dt_EVA_Org.Select("Column1 = 'MA5' AND Column2 = 'BI1' ");
                if (bitmaps.Count() > 0)
                {
                    DataRow current = bitmaps[0];
                    BitMapOrgNotes = current[3].ToString();
                }

                //Get BitMap for Banknotes Escrow
                bitmaps = null;
                bitmaps = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW121' ");
                if (bitmaps.Count() > 0)
                {
                    DataRow current = bitmaps[0];
                    // The escrow bitmap is read from column 5, not column 3, which matches where
                    // setBitMap2 writes it back.
                    BitMapRow = current[5].ToString();
                }

                bitmaps = null;
                bitmaps = dt_EVA_Org.Select("Column1 = 'MA5' AND Column2 = 'GW121' ");
                if (bitmaps.Count() > 0)
                {
                    DataRow current = bitmaps[0];
                    BitMapOrgEscrowNotes = current[5].ToString();
                }

                AnalyzeBitMap(Type.Notes, BitMap, BitMapRow);
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "DataTableTube", "FillDataTableNotes", "");
            }
        }

        /// <summary>
        /// Decodes bitmap strings into the boolean columns of the chosen table, one character per
        /// row. The 32-character main bitmap is split into two halves, and each half is reversed,
        /// so the last character of a half belongs to row 0. Example: a first half of
        /// 0000000000000001 gives row 0 true in column 5 and rows 1 to 15 false. Each character
        /// passes through Convert.ToInt32 and then Convert.ToBoolean, so 0 is false and any other
        /// digit is true.
        /// </summary>
        private void AnalyzeBitMap(Type type, string strBitMap, string strBitMapEscRow = null)
        {
            //Für Tubes
            string secondPart = "";

            //DataTypes
            char[] primaryValArr = new char[16];
            char[] secondaryValArr = new char[16];
            char[] escrowRow = new char[16];

            int j = 0;
            try
            {
                DataTable m_dt = null;
                if (type == Type.Notes)
                {
                    m_dt = dt_Notes;
                }
                else
                {
                    m_dt = dt_Tube;
                }
                // A main bitmap of any other length only triggers a warning, and both arrays keep
                // their initial contents.
                if (strBitMap.Length == 32)
                {
                    var firstPart = strBitMap.Substring(0, 16);//erste 16 Stellen aus BitMapString
                    secondPart = strBitMap.Substring(16, 16);//nochmals 16 Stellen aus BitMapString

                    primaryValArr = firstPart.ToArray();
                    secondaryValArr = secondPart.ToArray();

                    Array.Reverse(primaryValArr);
                    Array.Reverse(secondaryValArr);
                }
                else
                {
                    MessageBox.Show("Das Bitmap für die Tuben oder Banknoten ist nicht 32 Zeichen lang.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (type == Type.Notes)
                {
                    // For notes, the 16-character GW121 string supplies column 7 and is reversed
                    // the same way as the main halves.
                    if (strBitMapEscRow.Length == 16)
                    {
                        escrowRow = strBitMapEscRow.ToArray();

                        Array.Reverse(escrowRow);
                    }
                    else
                    {
                        MessageBox.Show("Das Bitmap für die ESCROW ist nicht 16 Zeichen lang.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // j indexes both the rows and the array positions, so row n reads reversed
                // position n.
                j = 0;
                foreach (DataRow row in m_dt.Rows)
                {
                    //Checkbox <=> bool 
                    row[5] = Convert.ToBoolean(Convert.ToInt32(primaryValArr[j].ToString()));
                    row[6] = Convert.ToBoolean(Convert.ToInt32(secondaryValArr[j].ToString()));

                    if (type == Type.Notes)
                    {
                        row[7] = Convert.ToBoolean(Convert.ToInt32(escrowRow[j].ToString()));
                    }

                    j++;
                }
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "DataTableTube", "AnalyzeBitMap", "");
            }
        }

        /// <summary>
        /// Re-encodes the checkbox columns of the chosen table into bitmap strings, the inverse of
        /// AnalyzeBitMap, and writes them back into dt_EVA through setBitMap and, for notes,
        /// setBitMap2.
        /// </summary>
        public void UpdateDataTable(Type Typ, int x, int y, int value)
        {
            try
            {
                DataTable m_dt = null;
                if (Typ == Type.Notes)
                {
                    m_dt = dt_Notes;
                }
                else
                {
                    m_dt = dt_Tube;
                }
                int[] add1 = new int[16];
                int[] add2 = new int[16];
                string BitMap = "";
                int j = 0;

                //handle TubesTable Checkboxes (UI Effect)
                foreach (DataRow newTubeItem in m_dt.Rows)
                {
                    // Convert.ToInt32 turns a checked box into 1 and an unchecked one into 0.
                    add1[j] = Convert.ToInt32(newTubeItem[5]);
                    add2[j] = Convert.ToInt32(newTubeItem[6]);
                    j++;
                }

                //reverse array so order for bitMap is correct
                Array.Reverse(add1);
                Array.Reverse(add2);

                //zusammenfügen ersten bzw. zweite 16 Stellen für BitMap
                var comma1 = String.Join("", add1);
                var comma2 = String.Join("", add2);
                // The column 5 half comes first and the column 6 half second; after reversal, row
                // 0 is the last digit of each half. Example: if only row 0 is checked in column 5,
                // the first half is 0000000000000001.
                BitMap = comma1 + comma2;

                //update in EVA
                setBitMap(BitMap,Typ);

                //para Notes (Escrow Notes)
                if (Typ == Type.Notes)
                {
                    // Escrow column 7 is encoded separately into a 16-digit string and stored by
                    // setBitMap2.
                    int[] add = new int[16];
                    string BitMap2 = "";
                    j = 0;
                    foreach (DataRow newTubeItem in m_dt.Rows)
                    {
                        add[j] = Convert.ToInt32(newTubeItem[7]);
                        j++;
                    }

                    Array.Reverse(add);

                    BitMap2 = String.Join("", add);
                    setBitMap2(BitMap2);
                }
            }
            catch(Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "DataTableTube", "UpdateDataTable", "");
            }
        }

        /// <summary>
        /// Writes value into column 3 of the first MA5 row for the given type in dt_EVA, then lets
        /// HandleChanges decide whether the row still counts as changed. Nothing is written unless
        /// both dt_EVA and dt_EVA_Org contain such a row.
        /// </summary>
        private void setBitMap(string value,Type Type)
        {
            try
            {
                string Para = "";
                string initialVal = "";

                switch (Type)
                {
                    case Type.Tube:
                        Para = "Column1 = 'MA5' AND Column2 = 'GW1' ";
                        initialVal = BitMapOrgTubes;
                        break;

                    case Type.Notes:
                        Para = "Column1 = 'MA5' AND Column2 = 'BI1' ";
                        initialVal = BitMapOrgNotes;
                        break;
                }

                DataRow[] lstRow = dt_EVA.Select(Para);
                DataRow[] lstRow2 = dt_EVA_Org.Select(Para);

                if (lstRow.Count() > 0 && lstRow2.Count() > 0)
                {
                    DataRow current = lstRow[0];
                    DataRow currentOrg = lstRow2[0];
                    lstRow[0].BeginEdit();
                    lstRow[0].SetField(3, value);
                    lstRow[0].EndEdit();
                    HandleChanges(ref current, ref currentOrg, initialVal, value);
                }
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "DataTableTube", "setBitMap", "");
            }
        }

        /// <summary>
        /// Works like setBitMap for the GW121 escrow row, but writes column 5 and compares against
        /// BitMapOrgEscrowNotes.
        /// </summary>
        private void setBitMap2(string value)
        {
            try
            {
                string Para = "";
                string initialVal = "";

                Para = "Column1 = 'MA5' AND Column2 = 'GW121' ";
                initialVal = BitMapOrgEscrowNotes;

                DataRow[] lstRow = dt_EVA.Select(Para);
                DataRow[] lstRow2 = dt_EVA_Org.Select(Para);

                if (lstRow.Count() > 0 && lstRow2.Count() > 0)
                {
                    DataRow current = lstRow[0];
                    DataRow currentOrg = lstRow2[0];

                    lstRow[0].SetField(5, value);
                    
                    HandleChanges(ref current, ref currentOrg, initialVal, value);
                }
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "DataTableTube", "setBitMap2", "");
            }
        }

        /// <summary>
        /// The whole row is compared only when the new value equals the original read from
        /// dt_EVA_Org; otherwise that column already differs from the reference row. In either case
        /// the change grid is then rebound to dt_EVA.GetChanges(), which is null when no row has
        /// pending changes.
        /// </summary>
        private void HandleChanges(ref DataRow a, ref DataRow b, string initialVal, string value)
        {
            try
            {
                if (initialVal == value)
                {
                    CheckChanges(ref a, ref b);
                }

                //Handle changes..one extra table dt_para_chg
                dt_CHG = dt_EVA.GetChanges();

                // Setting DataSource to null first drops the previous binding before the new
                // change table is assigned.
                dg_CHG.DataSource = null;

                dg_CHG.DataSource = dt_CHG;
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "DataTableTube", "HandleChanges", "");
            }
        }

        /// <summary>
        /// Compares every column of the edited row a (current version) with the reference row b by
        /// string form. If none differ and a is Modified, AcceptChanges resets a to Unchanged so it
        /// drops out of GetChanges. Example: toggling a box and toggling it back restores the
        /// original bitmap, so the row is no longer listed as changed.
        /// </summary>
        private void CheckChanges(ref DataRow a, ref DataRow b)
        {
            try
            {
                //nachschauen, ob Wert current wirklich unterschiedlich ist.. vergleich original wert mit current wert
                bool changed = false;
                for (int i = 0; i < a.ItemArray.Length; i++)
                {
                    if (b[i].ToString() != a[i, DataRowVersion.Current].ToString())
                    {
                        changed = true;
                    }
                }

                if (a.RowState == DataRowState.Modified)
                {
                    if (!changed)
                    {
                        a.AcceptChanges();
                    }
                }
            }
            catch (Exception e)
            {
                Logger.WriteToErrorLog(e.Message.ToString());
                Globals.GetErrorMessageBox(e, "DataTableTube", "CheckChanges", "");
            }
        }
    }
}
