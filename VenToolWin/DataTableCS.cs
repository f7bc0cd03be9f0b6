/*
 * Builds System.Data tables for grids from two kinds of input: lists held by a WebReq object
 * (VenCubes, job groups, assignments, software versions) and arrays of '*'-separated text lines.
 * Each Define method follows the same sequence: it starts a table with an auto-increment Row_ID
 * column at index 0, appends string columns Column1..ColumnN through AddColsToDataTable, fills
 * rows through a matching Fill helper, and sorts or filters the rows through a DataView. The
 * resulting copy goes back through a ref parameter and a field. The fields keep the last table of
 * each kind and are replaced on every call, and m_dt_Ass_VenCubeList is shared by three builders.
 * Some methods bind the result to the DataGridView held in m_dg and copy captions into its
 * headers. Exceptions are logged and shown through Globals.GetErrorMessageBox but not rethrown,
 * and the ref outputs are assigned near the end, so a failure before that point leaves them as the
 * caller passed them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VenToolWin
{
    class DataTableCS
    {
        public DataTable m_dt_VENCUBE { get; set; }
        public DataTable m_dt_VENCUBE_2 { get; set; }
        /// <summary>
        /// Shared target of DefineDataTableJobGroupList, DefineDataTableAss_VenCubes and
        /// DefineDataTableSoftwareList. Each call replaces it with a new table, even when the
        /// source list is empty and nothing is handed back to the caller.
        /// </summary>
        public DataTable m_dt_Ass_VenCubeList { get; set; }
        public DataTable m_dt_EVA { get; set; }
        /// <summary>
        /// Filled by DefineDataTableEVA50_Initial and DefineDataTableEVA50_Selected, whose column
        /// builder makes Column4 Boolean instead of string.
        /// </summary>
        public DataTable m_dt_EVA_Selected { get; set; }
        /// <summary>
        /// After either EVA15 builder runs, columns 4 to 8 of this table hold Boolean flags
        /// converted from text.
        /// </summary>
        public DataTable m_dt_EVA15 { get; set; }

        /// <summary>
        /// Built by DefineDataTableEVA55_Initial and both DefineDataTableEVA55 overloads. The
        /// _Initial method and the three-argument overload read its Columns without a null check,
        /// so it must already hold a table before they are called.
        /// </summary>
        public DataTable m_dt_EVA55 { get; set; }
        public DataTable m_dt_EVA99 { get; set; }
        /// <summary>
        /// Read by SetHeader. DefineDataTable and the four-argument DefineDataTableEVA55 overwrite
        /// it; DefineDataTable sets it to null when no grid is passed.
        /// </summary>
        public DataGridView m_dg { get; set; }

        /// <summary>
        /// Builds a table of Row_ID plus three text columns (Column1 id, Column2 comment, Column3
        /// timestamp) from WR.List_JobGroups and sorts it by comment. When the list is empty, the
        /// field is still replaced by an empty table, but p_dt_JobGroups is left as passed.
        /// </summary>
        public void DefineDataTableJobGroupList(ref WebReq WR, ref DataTable p_dt_JobGroups)
        {
            try
            {

                // A new instance is created rather than the old one cleared, so a table handed out
                // earlier through a ref parameter is not affected by this call.
                m_dt_Ass_VenCubeList = new DataTable();
                // Row_ID always sits at index 0, which is why every Fill helper starts writing at
                // index 1.
                DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true,
                };
                m_dt_Ass_VenCubeList.Columns.Add(dc_ID);

                int num = 3;
                // Appends Column1..Column3 as string columns, so the numeric id and the formatted
                // timestamp are stored as text.
                AddColsToDataTable(num, m_dt_Ass_VenCubeList);

                if (WR.List_JobGroups.Count != 0)
                {
                    FillDataTable_JobGroupList(WR, m_dt_Ass_VenCubeList);

                    // Column2 is a string column, so the comments sort as text.
                    DataView dv = new DataView(m_dt_Ass_VenCubeList)
                    {
                        Sort = "Column2 ASC"
                    };
                    // ToTable returns a new table holding the rows in view order. The field is
                    // replaced by that sorted copy and the unsorted table is dropped.
                    m_dt_Ass_VenCubeList = dv.ToTable();

                    p_dt_JobGroups = null;
                    // The caller's variable and the field now reference one instance, so edits
                    // made through either are visible through both.
                    p_dt_JobGroups = m_dt_Ass_VenCubeList;

                    // AcceptChanges marks the newly added rows as Unchanged, so RowState and
                    // GetChanges only report edits made after this point.
                    m_dt_Ass_VenCubeList.AcceptChanges();
                    p_dt_JobGroups.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableJobGroupList", "");
            }
        }





        /// <summary>
        /// Builds a seven-column table of job-group/VenCube assignments, sorts it by VenCube id and
        /// gives its columns readable names. It shares m_dt_Ass_VenCubeList with the other list
        /// builders.
        /// </summary>
        public void DefineDataTableAss_VenCubes(ref WebReq WR, ref DataTable p_dt_Ass_VenCubes)
        {

            try
            {

                m_dt_Ass_VenCubeList = new DataTable();
                DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true,
                };
                m_dt_Ass_VenCubeList.Columns.Add(dc_ID);

                int num = 7;
                AddColsToDataTable(num, m_dt_Ass_VenCubeList);

                // The fill runs only when WR.List_JobGroups has entries, while the rows themselves
                // come from WR.List_JobGroup_VenCube_Assignment. With no job groups, no assignment
                // row is read and p_dt_Ass_VenCubes keeps its old value.
                if (WR.List_JobGroups.Count != 0)
                {
                    FillDataTable_Ass_Vencubes(WR, m_dt_Ass_VenCubeList);


                    // Column1 holds vencube_id as text, so the order is lexical: "10" sorts before
                    // "9".
                    DataView dv = new DataView(m_dt_Ass_VenCubeList)
                    {
                        Sort = "Column1 ASC"
                    };
                    m_dt_Ass_VenCubeList = dv.ToTable();


                    p_dt_Ass_VenCubes = null;
                    p_dt_Ass_VenCubes = m_dt_Ass_VenCubeList;

                    // The renaming comes after the DataView step, whose Sort string refers to
                    // Column1. Row_ID at index 0 keeps its name, and callers can then find columns
                    // by names such as "VenCube ID" or "Startzeit".
                    p_dt_Ass_VenCubes.Columns[1].ColumnName = "VenCube ID";
                    p_dt_Ass_VenCubes.Columns[2].ColumnName = "vencube_serialnumber";
                    p_dt_Ass_VenCubes.Columns[3].ColumnName = "statusId";
                    p_dt_Ass_VenCubes.Columns[4].ColumnName = "Status";
                    p_dt_Ass_VenCubes.Columns[5].ColumnName = "Startzeit";
                    p_dt_Ass_VenCubes.Columns[6].ColumnName = "job_id";
                    p_dt_Ass_VenCubes.Columns[7].ColumnName = "Software";

                    m_dt_Ass_VenCubeList.AcceptChanges();
                    p_dt_Ass_VenCubes.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableJobGroupList", "");
            }
        }







        /// <summary>
        /// Builds the VenCube table from WR.List_VenCube_2, optionally with a leading checkbox
        /// column, and sorts it by serial number. Unlike the other builders, it may reuse the
        /// caller's own table, and it always hands a table back.
        /// </summary>
        public void DefineDataTableVENCUBE_2(ref DataTable dt,ref WebReq WR, bool bWithCheckbox = false)
        {
            try
            {

                // A caller's table that already has columns is replaced by a new one. A table with
                // zero columns is reused and receives the columns itself. A null dt makes the
                // Columns access throw, which ends in the catch.
                m_dt_VENCUBE_2 = dt;

                if (m_dt_VENCUBE_2.Columns.Count > 0)
                {
                    m_dt_VENCUBE_2 = null;
                    m_dt_VENCUBE_2 = new DataTable();
                }


                // Chk2 is added before Row_ID, so with the checkbox the layout is Chk2 at 0,
                // Row_ID at 1 and Column1 at 2. FillDataTable_2 detects this layout by checking
                // whether column 0 is Boolean.
                if (bWithCheckbox == true)
                {
                    DataColumn dc_Col1 = m_dt_VENCUBE_2.Columns.Add("Chk2", typeof(bool));
                    // Chk2 cannot hold DBNull, so every row added to this table needs a Boolean
                    // there; FillDataTable_2 writes false.
                    dc_Col1.AllowDBNull = false;
                }


                    DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true,
                };
                m_dt_VENCUBE_2.Columns.Add(dc_ID);






                // The extra column keeps the text columns aligned with the shifted layout:
                // FillDataTable_2 writes its eleven values to indexes 1..11 without the checkbox
                // and 2..12 with it.
                int num = 11;
                if (bWithCheckbox == true)
                {
                    num = 12;
                }

                AddColsToDataTable(num, m_dt_VENCUBE_2);
                if (WR.List_VenCube_2.Count != 0)
                {
                    if (bWithCheckbox == true)
                    {
                        FillDataTable_2(WR, m_dt_VENCUBE_2, true);
                    }
                    else
                    {
                        FillDataTable_2(WR, m_dt_VENCUBE_2, false);
                    }
                }

                // In both layouts Column1 receives vencube_serial_number, so the sort key is the
                // serial number as text either way.
                DataView dv = new DataView(m_dt_VENCUBE_2)
                {
                    Sort = "Column1 ASC"
                };
                m_dt_VENCUBE_2 = dv.ToTable();
                // Unlike the job-group and software builders, the output is replaced even when
                // WR.List_VenCube_2 is empty, which gives the caller an empty table with the full
                // column layout.
                dt = null;
                dt = m_dt_VENCUBE_2;
                m_dt_VENCUBE_2.AcceptChanges();
                dt.AcceptChanges();
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableVENCUBE_2", "");
            }
        }





        /// <summary>
        /// Builds a five-column table from WR.List_SoftwareVersions, sorted by Column2, which holds
        /// the identifier. The output is assigned only when that list has entries.
        /// </summary>
        public void DefineDataTableSoftwareList(ref WebReq WR, ref DataTable p_dt_SoftwareVesions)
        {
            try
            {

                m_dt_Ass_VenCubeList = new DataTable();
                DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true,
                };
                m_dt_Ass_VenCubeList.Columns.Add(dc_ID);

                int num = 5;
                AddColsToDataTable(num, m_dt_Ass_VenCubeList);

                if (WR.List_SoftwareVersions.Count != 0)
                {
                    // Fills Column1..Column5 with id, identifier, file_date, comment and
                    // vencube_type, in that order.
                    FillDataTable_SoftwareList(WR, m_dt_Ass_VenCubeList, false);

                    DataView dv = new DataView(m_dt_Ass_VenCubeList)
                    {
                        Sort = "Column2 ASC"
                    };
                    m_dt_Ass_VenCubeList = dv.ToTable();

                    p_dt_SoftwareVesions = null;
                    p_dt_SoftwareVesions = m_dt_Ass_VenCubeList;

                    m_dt_Ass_VenCubeList.AcceptChanges();
                    p_dt_SoftwareVesions.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableSoftwareList", "");
            }
        }













        /// <summary>
        /// m_dt_EVA99 must already be set before this call; a null value throws and lands in the
        /// catch. When rowContent is null or empty, an empty 17-column table is returned.
        /// </summary>
        public void DefineDataTableEVA99(string[] rowContent, ref DataTable dt)
        {
            try
            {




                // A zero-column table already in m_dt_EVA99 is reused; one that has columns is
                // replaced.
                if (m_dt_EVA99.Columns.Count > 0)
                {
                    m_dt_EVA99 = null;
                    m_dt_EVA99 = new DataTable();
                }

                DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "Row_ID",
                    Unique = true,
                };

                m_dt_EVA99.Columns.Add(dc_ID);

                int num = 0;

                
                // The column count comes from the widest line. For example, lines "A*B" and
                // "A*B*C*D" give 4, so the table gets Column1..Column4.
                if (rowContent != null && rowContent.Length > 0)
                {
                    num = GetNumberOfCols(rowContent);
                }
                else
                {
                    num = 17;
                }
                



                AddColsToDataTable(num, m_dt_EVA99);

                // false drops every line whose first two fields are "MA5" and "PLCD" and keeps all
                // the others.
                if (rowContent != null)FillDataTable(rowContent, num, m_dt_EVA99, false);

                // Each of the three sort columns is ascending by default. If num is below 3,
                // Column3 does not exist, the Sort assignment throws, and dt is left unchanged.
                DataView dv = new DataView(m_dt_EVA99)
                {
                    Sort = "Column1,Column2,Column3 ASC"
                };
                m_dt_EVA99 = dv.ToTable();
                dt = null;
                dt = m_dt_EVA99;
                m_dt_EVA99.AcceptChanges();
                dt.AcceptChanges();

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableEVA99", "");
            }
        }




        /// <summary>
        /// Follows the same steps as DefineDataTableEVA99, but on m_dt_EVA. A null m_dt_EVA throws
        /// at the Columns check. The table keeps every line except the MA5/PLCD ones, sorted by
        /// Column1 to Column3 as text.
        /// </summary>
        public void DefineDataTableEVA(string[] rowContent, ref DataTable dt)
        {
            try
            {


                if (m_dt_EVA.Columns.Count > 0)
                {
                    m_dt_EVA = null;
                    m_dt_EVA = new DataTable();
                }

                DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true,
                };

                dc_ID.Caption = "ID";

                m_dt_EVA.Columns.Add(dc_ID);

                int num = 0;


                if (rowContent != null && rowContent.Length > 0)
                {
                    num = GetNumberOfCols(rowContent);
                }
                else
                {
                    num = 17;
                }



                AddColsToDataTable(num, m_dt_EVA);

                if (rowContent != null) FillDataTable(rowContent, num, m_dt_EVA, false);

                DataView dv = new DataView(m_dt_EVA)
                {
                    Sort = "Column1,Column2,Column3 ASC"
                };
                m_dt_EVA = dv.ToTable();
                dt = null;
                dt = m_dt_EVA;
                m_dt_EVA.AcceptChanges();
                dt.AcceptChanges();

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableEVA", "");
            }
        }



        /// <summary>
        /// Builds the EVA15 table from text lines. It keeps only rows whose first two fields are
        /// "MA5" and "PG", cuts the table to Row_ID plus Column1..Column8, and turns
        /// Column4..Column8 into Boolean flags. It returns both the table and an independent copy
        /// of it.
        /// </summary>
        public void DefineDataTableEVA15(string[] rowContent_PA15_Format, ref DataTable p_dt_EVA15, ref DataTable p_dt_EVA15_Org)
        {
            try
            {
                


                    // Unlike the EVA and EVA55 builders, a null field is handled here by creating
                    // a new table.
                    if (m_dt_EVA15 == null || m_dt_EVA15.Columns.Count > 0)
                    {
                        m_dt_EVA15 = null;
                        m_dt_EVA15 = new DataTable();
                    }

                    DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                    {
                        AutoIncrement = true,
                        Caption = "ID",
                        Unique = true,
                    };

                    m_dt_EVA15.Columns.Add(dc_ID);

                    int num = 0;


                    if (rowContent_PA15_Format != null && rowContent_PA15_Format.Length > 0)
                    {
                        num = GetNumberOfCols(rowContent_PA15_Format);
                    }
                    else
                    {
                        num = 17;
                    }



                    AddColsToDataTable(num, m_dt_EVA15);

                    // FillDataTable with false already drops MA5/PLCD lines. The RowFilter below
                    // narrows the rows further to MA5/PG.
                    if (rowContent_PA15_Format != null) FillDataTable(rowContent_PA15_Format, num, m_dt_EVA15, false);


                    // Removing from the end keeps Row_ID and Column1..Column8, so input fields
                    // past the eighth are discarded. With fewer than eight fields in the widest
                    // line, fewer than nine columns remain and the index-8 access on the clone
                    // throws into the catch.
                    while (m_dt_EVA15.Columns.Count > 9)
                    {
                        m_dt_EVA15.Columns.Remove(m_dt_EVA15.Columns[m_dt_EVA15.Columns.Count - 1]);
                    }

                    // Sorting by Row_ID keeps the order in which the lines were read.
                    DataView dv = new DataView(m_dt_EVA15)
                    {
                        RowFilter = "Column1 = 'MA5' and Column2 = 'PG'",
                        Sort = "Row_ID ASC"
                    };

                    m_dt_EVA15 = dv.ToTable();

                    // Clone copies only the schema. A column's DataType can be changed only while
                    // the table holds no data, so the types are changed on the empty clone and the
                    // rows are then copied over by hand.
                    DataTable temp = m_dt_EVA15.Clone();

                    temp.Columns[8].DataType = typeof(bool);
                    temp.Columns[7].DataType = typeof(bool);
                    temp.Columns[6].DataType = typeof(bool);
                    temp.Columns[5].DataType = typeof(bool);
                    temp.Columns[4].DataType = typeof(bool);

                    // Values are copied by position. Indexes 0..3 (Row_ID and the first three
                    // fields) are copied as they are. Indexes 4..8 become true only for the exact
                    // text "1"; "0", an empty or DBNull cell, or any other text such as "true"
                    // gives false.
                    foreach (DataRow drSrc in m_dt_EVA15.Rows)
                    {

                        DataRow drDest = temp.NewRow();

                        drDest[0] = drSrc.ItemArray[0];
                        drDest[1] = drSrc.ItemArray[1];
                        drDest[2] = drSrc.ItemArray[2];
                        drDest[3] = drSrc.ItemArray[3];

                        drDest[4] =(drSrc.ItemArray[4].ToString() == "1")? true : false ;
                        drDest[5] = (drSrc.ItemArray[5].ToString() == "1") ? true : false;
                        drDest[6] = (drSrc.ItemArray[6].ToString() == "1") ? true : false;
                        drDest[7] = (drSrc.ItemArray[7].ToString() == "1") ? true : false;
                        drDest[8] = (drSrc.ItemArray[8].ToString() == "1") ? true : false;

                        temp.Rows.Add(drDest);
                    }

                    // The field, and after the next step the caller's table, now point to the
                    // Boolean copy; the text-typed table is dropped.
                    m_dt_EVA15 = temp;

                    p_dt_EVA15 = null;
                    p_dt_EVA15 = m_dt_EVA15;

                
                    m_dt_EVA15.AcceptChanges();
                    p_dt_EVA15.AcceptChanges();


                    // Copy duplicates schema and rows, so later edits to p_dt_EVA15 or the field,
                    // which are the same instance, do not reach p_dt_EVA15_Org. Its rows start
                    // Unchanged because AcceptChanges ran first.
                    p_dt_EVA15_Org = p_dt_EVA15.Copy();

               

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableEVA55", "");
            }

        }


        /// <summary>
        /// Creates a default EVA15 table without input lines: 100 MA5/PG rows numbered from
        /// p_StartValue, with all five flags false. m_dt_EVA15 must be non-null, since here its
        /// Columns are read without a null check.
        /// </summary>
        public void DefineDataTableEVA15_Initial(ref DataTable p_dt_EVA15, int p_StartValue)
        {
            try
            {


                if (m_dt_EVA15.Columns.Count > 0)
                {
                    m_dt_EVA15 = null;
                    m_dt_EVA15 = new DataTable();
                }

                DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true,
                };
                m_dt_EVA15.Columns.Add(dc_ID);

                int num = 17;


                AddColsToDataTable(num, m_dt_EVA15);

                FillDataTable_EVA15_Initial(num, m_dt_EVA15, p_StartValue);


                // Every generated row has "PG" in Column2, so the filter keeps all 100. Unlike
                // DefineDataTableEVA15, the table keeps all 17 text columns, and Column9..Column17
                // stay empty.
                DataView dv = new DataView(m_dt_EVA15)
                {
                    RowFilter = "Column2 = 'PG'",
                    Sort = "Row_ID ASC"
                };

                m_dt_EVA15 = dv.ToTable();

                DataTable temp = m_dt_EVA15.Clone();

                // The conversion matches DefineDataTableEVA15. All generated flags are "0", so
                // every flag column starts false.
                temp.Columns[8].DataType = typeof(bool);
                temp.Columns[7].DataType = typeof(bool);
                temp.Columns[6].DataType = typeof(bool);
                temp.Columns[5].DataType = typeof(bool);
                temp.Columns[4].DataType = typeof(bool);

                foreach (DataRow drSrc in m_dt_EVA15.Rows)
                {

                    DataRow drDest = temp.NewRow();

                    drDest[0] = drSrc.ItemArray[0];
                    drDest[1] = drSrc.ItemArray[1];
                    drDest[2] = drSrc.ItemArray[2];
                    drDest[3] = drSrc.ItemArray[3];

                    drDest[4] = (drSrc.ItemArray[4].ToString() == "1") ? true : false;
                    drDest[5] = (drSrc.ItemArray[5].ToString() == "1") ? true : false;
                    drDest[6] = (drSrc.ItemArray[6].ToString() == "1") ? true : false;
                    drDest[7] = (drSrc.ItemArray[7].ToString() == "1") ? true : false;
                    drDest[8] = (drSrc.ItemArray[8].ToString() == "1") ? true : false;

                    temp.Rows.Add(drDest);
                }

                m_dt_EVA15 = temp;

                p_dt_EVA15 = null;
                p_dt_EVA15 = m_dt_EVA15;


                m_dt_EVA15.AcceptChanges();
                p_dt_EVA15.AcceptChanges();

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableEVA15_Initial", "");
            }

        }





        /// <summary>
        /// Creates 100 default PA55 rows numbered from p_StartValue. Column3 is "0" and Column4 to
        /// Column6 are "9999", all stored as text.
        /// </summary>
        public void DefineDataTableEVA55_Initial(ref DataTable p_dt_EVA55, int p_StartValue)
        {
            try
            {


                if (m_dt_EVA55.Columns.Count > 0)
                {
                    m_dt_EVA55 = null;
                    m_dt_EVA55 = new DataTable();
                }

                DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true,
                };
                
                
                
                m_dt_EVA55.Columns.Add(dc_ID);

                int num = 17;


                AddColsToDataTable(num, m_dt_EVA55);

                FillDataTable_EVA55_Initial(num, m_dt_EVA55, p_StartValue);


                // Every generated row has "PA55" in Column1, so the filter keeps them all. Unlike
                // DefineDataTableEVA55, no Org copy is produced here.
                DataView dv = new DataView(m_dt_EVA55)
                {
                    RowFilter = "Column1 = 'PA55'",
                    Sort = "Row_ID ASC"
                };
                m_dt_EVA55 = dv.ToTable();

                p_dt_EVA55 = null;
                p_dt_EVA55 = m_dt_EVA55;
                m_dt_EVA55.AcceptChanges();
                p_dt_EVA55.AcceptChanges();

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableEVA55_Initial", "");
            }

        }

        /// <summary>
        /// Creates a default table in m_dt_EVA_Selected of PA1 rows over a number range, each with
        /// an unchecked Boolean in Column4. The result goes out through the parameter named
        /// p_dt_EVA55.
        /// </summary>
        public void DefineDataTableEVA50_Initial(ref DataTable p_dt_EVA55, int p_StartValue,int p_EndValue)
        {
            try
            {


                if (m_dt_EVA_Selected == null || m_dt_EVA_Selected.Columns.Count > 0)
                {
                    m_dt_EVA_Selected = null;
                    m_dt_EVA_Selected = new DataTable();
                }

                DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true,
                };



                m_dt_EVA_Selected.Columns.Add(dc_ID);

                int num = 17;


                // This column builder types Column4 as Boolean, so the fill's row[4] = false
                // stores a real bool that a grid can show as a checkbox.
                AddColsToDataTable_EVA50_Selected(num, m_dt_EVA_Selected);

                FillDataTable_EVA50_Selected_Initial(num, m_dt_EVA_Selected, p_StartValue,p_EndValue);

                // There is no DataView step here, so rows stay in generation order, which is
                // ascending by number. The instance handed out is the one just filled.
                p_dt_EVA55 = null;
                p_dt_EVA55 = m_dt_EVA_Selected;
                m_dt_EVA_Selected.AcceptChanges();
                p_dt_EVA55.AcceptChanges();

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableEVA55_Initial", "");
            }

        }



        /// <summary>
        /// Rebuilds m_dt_EVA_Selected from DataRows taken from another table. It copies fields
        /// 1..3, turns field 4 into a Boolean and sorts the rows by Column1 as text.
        /// m_dt_EVA_Selected must be non-null here, unlike in DefineDataTableEVA50_Initial.
        /// </summary>
        public void DefineDataTableEVA50_Selected(DataRow[] dr, ref DataTable dt)
        {
            try
            {




                if (m_dt_EVA_Selected.Columns.Count > 0)
                {
                    m_dt_EVA_Selected = null;
                    m_dt_EVA_Selected = new DataTable();
                }

                DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true,
                };

                dc_ID.Caption = "ID";

                m_dt_EVA_Selected.Columns.Add(dc_ID);

                int num = 0;


                if (dr != null && dr.Length != 0)
                {
                    // The source row's ItemArray includes its own Row_ID. For example, a source
                    // with Row_ID plus Column1..Column4 gives num 5, so the new table gets
                    // Column1..Column5, of which only Column1..Column4 are filled.
                    num = dr[0].ItemArray.Count();
                }
                else
                {
                    num = 17;
                }



                AddColsToDataTable_EVA50_Selected(num, m_dt_EVA_Selected);

                // An empty array yields the 17-column layout with no rows, because the fill loop
                // does not run.
                if (dr != null) FillDataTable_EVA50_Selected(num, dr, m_dt_EVA_Selected);

                DataView dv = new DataView(m_dt_EVA_Selected)
                {
                    Sort = "Column1 ASC"
                };
                m_dt_EVA_Selected = dv.ToTable();
                dt = null;
                dt = m_dt_EVA_Selected;
                m_dt_EVA_Selected.AcceptChanges();
                dt.AcceptChanges();

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableEVA", "");
            }
        }


        /// <summary>
        /// For each source row, copies positions 1..3 unchanged and maps position 4 to a bool. "0"
        /// or "false" in any letter case gives false, so a Boolean source column keeps its value.
        /// Every other value, including an empty or DBNull cell, gives true. A source row with
        /// fewer than five values throws into the catch, and rows added before it stay.
        /// </summary>
        private void FillDataTable_EVA50_Selected(int NumberOfCols, DataRow[] dr, DataTable dt)
        {
            try
            {

                for (int i = 0; i < dr.Length; i++)
                {
                    DataRow row = dt.NewRow();
                    row[1] = dr[i].ItemArray[1]; //PA1
                    row[2] = dr[i].ItemArray[2]; //Number
                    row[3] = dr[i].ItemArray[3]; //Keys

                    if (dr[i].ItemArray[4].ToString() == "0" || dr[i].ItemArray[4].ToString().ToUpper() == "False".ToUpper())
                    {
                        row[4] = false;
                    }
                    else
                    {
                        row[4] = true;
                    }
                    
                    
                    dt.Rows.Add(row);
                }





            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "FillDataTable_EVA55_Initial", "");
            }
        }

        /// <summary>
        /// Uses the same naming as AddColsToDataTable, but the fourth column, Column4 at index 4
        /// behind Row_ID, is Boolean. x is incremented before use, so the names run
        /// Column1..Column{num}.
        /// </summary>
        private void AddColsToDataTable_EVA50_Selected(int num, DataTable p_dt)
        {
            try
            {
                DataColumn dc_Col1;

                int x = 0;
                while (x < num)
                {
                    x++;
                    if(x==4)
                    {
                        dc_Col1 = new DataColumn()
                        {
                            DataType = Type.GetType("System.Boolean"),
                            ColumnName = "Column" + x.ToString(),
                            Caption = "Column" + x.ToString()
                        };
                        p_dt.Columns.Add(dc_Col1);
                    }
                    else
                    {
                        dc_Col1 = new DataColumn()
                        {
                            DataType = Type.GetType("System.String"),
                            ColumnName = "Column" + x.ToString(),
                            Caption = "Column" + x.ToString()
                        };
                        p_dt.Columns.Add(dc_Col1);
                    }
                    
                    
                }


            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "AddColsToDataTable", "");
            }
        }




        /// <summary>
        /// Builds the EVA55 table from lines already in the PA55 layout. It loads every line except
        /// MA5/PLCD ones, keeps only rows with "PA55" in Column1 in input order, and returns an
        /// independent copy through p_dt_EVA55_Org. m_dt_EVA55 must be non-null.
        /// </summary>
        public void DefineDataTableEVA55(string[] rowContent_PA55_Format, ref DataTable p_dt_EVA55, ref DataTable p_dt_EVA55_Org)
        {
            try
            {

                if (m_dt_EVA55.Columns.Count > 0)
                {
                    m_dt_EVA55 = null;
                    m_dt_EVA55 = new DataTable();
                }

                DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true,
                };

                m_dt_EVA55.Columns.Add(dc_ID);

                int num = 0;


                if (rowContent_PA55_Format != null && rowContent_PA55_Format.Length > 0)
                {
                    num = GetNumberOfCols(rowContent_PA55_Format);
                }
                else
                {
                    num = 17;
                }



                AddColsToDataTable(num, m_dt_EVA55);

                if (rowContent_PA55_Format != null) FillDataTable(rowContent_PA55_Format, num, m_dt_EVA55, false);

                DataView dv = new DataView(m_dt_EVA55)
                {
                    RowFilter = "Column1 = 'PA55'",
                    Sort = "Row_ID ASC"
                };
                m_dt_EVA55 = dv.ToTable();

                p_dt_EVA55 = null;
                p_dt_EVA55 = m_dt_EVA55;
                m_dt_EVA55.AcceptChanges();
                p_dt_EVA55.AcceptChanges();

                p_dt_EVA55_Org = p_dt_EVA55.Copy();

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableEVA55", "");
            }

        }


        /// <summary>
        /// Builds the EVA55 table from lines in the PC1 layout. It first merges them into PA55
        /// lines with Convert_To_PA55_Format, then binds the result to dg and sets the grid headers
        /// before returning the table and an independent copy.
        /// </summary>
        public void DefineDataTableEVA55(string[] rowContent_PC1_Format, ref DataTable p_dt_EVA55, ref DataTable p_dt_EVA55_Org, ref DataGridView dg)
        {
            try
            {

                m_dg = dg;





                if (m_dt_EVA55 == null || m_dt_EVA55.Columns.Count > 0)
                {
                    m_dt_EVA55 = null;
                    m_dt_EVA55 = new DataTable();
                }

                DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true,
                };

                m_dt_EVA55.Columns.Add(dc_ID);

                int num = 0;


                // Both branches give 17, so the column count does not depend on the input. Each
                // converted line splits into eight fields, so Column9..Column17 stay empty.
                if (rowContent_PC1_Format != null)
                {
                    num = 17;
                }
                else
                {
                    num = 17;
                }



                AddColsToDataTable(num, m_dt_EVA55);

                List<string> l;
                // A null input makes the foreach in Convert_To_PA55_Format throw inside that
                // method's own try. It returns an empty list, so the table ends up with no rows
                // instead of this catch firing.
                l = Convert_To_PA55_Format(rowContent_PC1_Format);


                rowContent_PC1_Format = l.ToArray<string>();

                // With false, every converted line is added, because each one begins with "PA55"
                // rather than "MA5".
                if (rowContent_PC1_Format != null) FillDataTable(rowContent_PC1_Format, num, m_dt_EVA55, false);

                // There is no RowFilter here, so all converted rows are kept in the order
                // Convert_To_PA55_Format returned them.
                DataView dv = new DataView(m_dt_EVA55)
                {
                    Sort = "Row_ID ASC"
                };
                m_dt_EVA55 = dv.ToTable();
                // The grid is bound to the same instance that p_dt_EVA55 receives, so grid edits
                // change p_dt_EVA55 but not the copy in p_dt_EVA55_Org.
                m_dg.DataSource = m_dt_EVA55;
                // SetHeader walks m_dg.Columns, so it runs after the DataSource assignment.
                SetHeader(m_dt_EVA55);
                

                p_dt_EVA55 = null;
                p_dt_EVA55 = m_dt_EVA55;
                m_dt_EVA55.AcceptChanges();
                p_dt_EVA55.AcceptChanges();

                p_dt_EVA55_Org = p_dt_EVA55.Copy();

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTableEVA55", "");
            }

        }



        /// <summary>
        /// Converts PC1-style lines into PA55 lines. Field 2 becomes the key after "PA55", and
        /// field 1 selects which of three slots receives field 3. Lines that share a key are merged
        /// slot by slot, and one merged line per key is returned in order of first appearance. On
        /// an exception the error is shown and the partial result is returned; a short line in the
        /// first loop leaves it empty.
        /// </summary>
        private List<string> Convert_To_PA55_Format(string[] rowContent)
        {

            List<string> PA55_List = new List<string>();
            List<string> PA55_List_Final = new List<string>();


            try
            {
                foreach (string line in rowContent)
                {
                    //PC1*0*14100*0*0***0***0***0**S1401*6*4
                    //PA55*2*0*123*****555555*********


                    string[] s_arr = line.Split('*');
                    // Example: "PC1*1*7*A" gives "PA55*7*0*A***". Selector 2 puts the value one
                    // field further ("PA55*7*0**A**") and selector 3 two fields further, so after
                    // splitting on '*' the slots are indexes 3, 4 and 5 of seven fields. A line
                    // with fewer than four fields throws here.
                    string tmpLine = @"PA55*" + s_arr[2] + @"*0*";

                    if (s_arr[1] == "1")
                    {
                        tmpLine += s_arr[3] + @"***";
                    }
                    else if (s_arr[1] == "2")
                    {
                        tmpLine += '*' + s_arr[3] + @"**";
                    }
                    else if (s_arr[1] == "3")
                    {
                        tmpLine += "**" + s_arr[3] + @"*";
                    }
                    else
                    {
                        // Any other selector still adds the line, with all three slot fields left
                        // empty.
                        System.Windows.Forms.MessageBox.Show("Hier stimmt was nicht.Convert_To_PA55_Format");
                        tmpLine += @"***";
                    }
                    PA55_List.Add(tmpLine);
                }

                // For each line, every line with the same key, including itself, is scanned in
                // list order. Each non-empty slot overwrites the accumulated one, so the last
                // non-empty value per slot wins. Example: "PA55*7*0*A***" and "PA55*7*0***C*" both
                // merge to the fields PA55, 7, 0, A, "", C, "".
                for (int index = 0; index < PA55_List.Count; index++)
                {
                    string accumulatedValues = PA55_List[index];
                    string[] accumulatedValues_arr = accumulatedValues.Split('*');

                    for (int index2 = 0; index2 < PA55_List.Count; index2++)
                    {

                        string otherValue = PA55_List[index2];
                        string[] otherValue_arr = otherValue.Split('*');
                        if (accumulatedValues_arr[1] == otherValue_arr[1])
                        {
                            if (otherValue_arr[3].ToString() != string.Empty) accumulatedValues_arr[3] = otherValue_arr[3];
                            if (otherValue_arr[4].ToString() != string.Empty) accumulatedValues_arr[4] = otherValue_arr[4];
                            if (otherValue_arr[5].ToString() != string.Empty) accumulatedValues_arr[5] = otherValue_arr[5];
                        }
                    }
                    // The rebuild appends '*' after every field, including the last. The example
                    // becomes "PA55*7*0*A**C**", which splits into eight fields with the last two
                    // empty.
                    PA55_List[index] = string.Empty;
                    for (int index3 = 0; index3 < accumulatedValues_arr.Count(); index3++)
                    {
                        PA55_List[index] += accumulatedValues_arr[index3] + '*';
                    }


                    // All lines with one key merge into the same string, so only the first is
                    // kept. Output order therefore follows each key's first appearance.
                    bool bAlreadyexists = false;
                    foreach (string ss in PA55_List_Final)
                    {
                        if (ss == PA55_List[index])
                        {
                            bAlreadyexists = true;
                        }
                    }
                    if (!bAlreadyexists)
                        PA55_List_Final.Add(PA55_List[index]);



                }
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "Convert_To_PA55_Format", "");
            }
            return PA55_List_Final;
        }


        /// <summary>
        /// Builds m_dt_EVA from text lines. By default it keeps only rows whose first two fields
        /// are "MA5" and "PLCD"; p_Only_MA5_PLCD false keeps every other row instead. Rows stay in
        /// input order, and the table is bound to a grid only when one is passed.
        /// </summary>
        public void DefineDataTable(string[] rowContent, ref DataTable dt, bool p_Only_MA5_PLCD = true, DataGridView dg = null)
        {
            try
            {

                m_dg = dg;





                if (m_dt_EVA == null || m_dt_EVA.Columns.Count > 0)
                {
                    m_dt_EVA = null;
                    m_dt_EVA = new DataTable();
                }

                DataColumn dc_ID = new DataColumn("Row_ID", Type.GetType("System.Int32"))
                {
                    AutoIncrement = true,
                    Caption = "ID",
                    Unique = true,
                };

                m_dt_EVA.Columns.Add(dc_ID);

                int num = 0;


                // Unlike the other builders, an empty array is not mapped to 17 columns.
                // GetNumberOfCols returns 0, which leaves a table with only Row_ID and no rows.
                if (rowContent != null)
                {
                    num = GetNumberOfCols(rowContent);
                }
                else
                {
                    num = 17;
                }



                AddColsToDataTable(num, m_dt_EVA);

                if (rowContent != null) FillDataTable(rowContent, num, m_dt_EVA, p_Only_MA5_PLCD);

                DataView dv = new DataView(m_dt_EVA)
                {
                    Sort = "Row_ID ASC"
                };
                m_dt_EVA = dv.ToTable();

                // Only the binding and header setup depend on dg. m_dg was already overwritten
                // above, so it is null after a call without a grid.
                if(dg != null)
                {
                    m_dg.DataSource = m_dt_EVA;
                    SetHeader(m_dt_EVA);
                }
                
                dt = null;
                dt = m_dt_EVA;
                m_dt_EVA.AcceptChanges();
                dt.AcceptChanges();

            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "DefineDataTable", "");
            }
        }

        /// <summary>
        /// Returns the largest field count over all lines, counting the pieces of a '*' split.
        /// "A*B*" counts 3, because the trailing '*' yields an empty field. Quotes are not
        /// considered, so a quoted '*' adds a column that stays empty. An empty array gives 0; a
        /// null line throws and the catch returns the maximum found so far.
        /// </summary>
        public int GetNumberOfCols(string[] rowContent)
        {
            int num = 0;
            try
            {

                foreach (string line in rowContent)
                {
                    string[] s_arr = line.Split('*');
                    int temp = s_arr.Length;

                    if (temp > num)
                    {
                        num = temp;
                    }
                }
                return num;
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "GetNumberOfCols", "");
                return num;
            }

        }


        /// <summary>
        /// Appends num string columns after any existing ones, each named and captioned
        /// Column1..Column{num}; num of 0 or below adds nothing. A name that already exists in the
        /// table throws DuplicateNameException into the catch, and the columns added before it
        /// stay.
        /// </summary>
        private void AddColsToDataTable(int num, DataTable p_dt)
        {
            try
            {
                DataColumn dc_Col1;

                int x = 0;
                while (x < num)
                {
                    x++;


                    dc_Col1 = new DataColumn()
                    {
                        DataType = Type.GetType("System.String"),
                        ColumnName = "Column" + x.ToString(),
                        Caption = "Column" + x.ToString()
                    };
                    p_dt.Columns.Add(dc_Col1);


                }


            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "AddColsToDataTable", "");
            }
        }


        /// <summary>
        /// Returns the position of the next occurrence of pSearchString strictly after pIndex, or
        /// -1 if there is none. Because the search starts at pIndex + 1, a call with 0, as in
        /// SpecialCharacterHandling, never reports a match at position 0.
        /// </summary>
        public int CountIndexes(string RowContent, string pSearchString, int pIndex)
        {
            int num = 0;
            num = RowContent.IndexOf(pSearchString, pIndex + 1);
            return num;
        }


        /// <summary>
        /// Splits a line on '*' while keeping a '*' inside a double-quoted field. It locates the
        /// quote spans, masks the '*' inside each span with "|||||", splits the line, and then puts
        /// each span's original text back with \\ and \" unescaped. The returned fields keep their
        /// surrounding quotes.
        /// </summary>
        private string[] SpecialCharacterHandling(string[] p_s_arr, string pRowContentString)
        {
            List<ListCompare> lLC = new List<ListCompare>();
            List<string> ll_dt = new List<string>();
            List<int> l_FoundQuotes_Beg = new List<int>();
            List<int> l_FoundQuotes_Mid = new List<int>();
            List<int> l_FoundQuotes_End = new List<int>();
            List<int> List_QuoteIndex = new List<int>();
            List<int> List_QuoteIndexAll = new List<int>();
            try
            {

                // The appended '*' lets a quote at the very end of the line match the
                // quote-then-star pattern. Positions found in ST line up with pRowContentString
                // for every character before the added one.
                string ST = pRowContentString + "*";



                int ind = 0;
                while (ind >= 0)
                {
                    // Beginning set: each quote directly after a '*', stored as the found index +
                    // 1.
                    ind = CountIndexes(ST, "*\"", ind);
                    if (ind > -1) l_FoundQuotes_Beg.Add(ind + 1);
                }



                ind = 0;
                while (ind >= 0)
                {
                    // Middle set: both quotes of each quote-star-quote run, the closing quote at
                    // ind and the next opening quote at ind + 2.
                    ind = CountIndexes(ST, "\"*\"", ind);
                    if (ind > -1)
                    {
                        l_FoundQuotes_Mid.Add(ind + 2);
                        l_FoundQuotes_Mid.Add(ind);
                    }
                }


                ind = 0;
                while (ind >= 0)
                {
                    // End set: each quote directly followed by '*'.
                    ind = CountIndexes(ST, "\"*", ind);
                    if (ind > -1) l_FoundQuotes_End.Add(ind);
                }


                ind = 0;
                while (ind >= 0)
                {
                    ind = CountIndexes(ST, "\"", ind);
                    if (ind > -1) List_QuoteIndex.Add(ind);
                }





                if (List_QuoteIndex.Count != 0)
                {
                    // The first and last quote of the line always serve as the outer boundaries.
                    List_QuoteIndexAll.Add(List_QuoteIndex[0]);
                    List_QuoteIndexAll.Add(List_QuoteIndex[List_QuoteIndex.Count() - 1]);



                    foreach (int l in List_QuoteIndex)
                    {
                        ListCompare lc = new ListCompare();
                        lc.Index_Quote = l;

                        lc.indBeginningQuotes = (l_FoundQuotes_Beg.Contains(l)) ? true : false;
                        lc.indMiddleQuotes = (l_FoundQuotes_Mid.Contains(l)) ? true : false;
                        lc.indEndingQuotes = (l_FoundQuotes_End.Contains(l - 2) || l_FoundQuotes_End.Contains(l)) ? true : false;

                        lLC.Add(lc);

                    }


                    // A quote that follows a '*', belongs to a quote-star-quote run and has a
                    // closing quote two places before it opens a field directly after another
                    // quoted field. That quote and the closing quote at Index_Quote - 2 become
                    // inner boundaries.
                    foreach (ListCompare l in lLC)
                    {
                        if (l.indBeginningQuotes && l.indMiddleQuotes && l.indEndingQuotes)
                        {
                            List_QuoteIndexAll.Add(l.Index_Quote);
                            if (l_FoundQuotes_Mid.Contains(l.Index_Quote - 2))
                            {
                                List_QuoteIndexAll.Add(l.Index_Quote - 2);
                            }
                        }

                    }


                    // Example: in MA5*NET*WLAN*"a*b"*"c" the quotes sit at 13, 17, 19 and 21, and
                    // only 19 passes all three tests. The sorted boundaries are 13, 17, 19, 21,
                    // giving the spans 13..17 ("a*b" with its quotes) and 19..21 ("c" with its
                    // quotes).
                    List_QuoteIndexAll.Sort();



                    //StartIndex,EndIndex erzeugen, damit neuer Stringaufbau moeglich wird
                    List<ListStartEndIndex> ll_StartEnd = new List<ListStartEndIndex>();
                    // Consecutive boundaries are paired as start and end. An odd count throws at i
                    // + 1, and the catch then returns p_s_arr as received.
                    for (int i = 0; i < List_QuoteIndexAll.Count; i += 2)
                    {
                        ListStartEndIndex lSEI = new ListStartEndIndex();
                        lSEI.Index_Start = List_QuoteIndexAll[i];
                        lSEI.Index_End = List_QuoteIndexAll[i + 1];
                        ll_StartEnd.Add(lSEI);
                    }

                    ST = ST.Substring(0, ST.Length - 1);

                    foreach (ListStartEndIndex lEA in ll_StartEnd)
                    {
                        // The spans are cut from pRowContentString with the indices found in ST,
                        // which match for these positions, and they include their quote
                        // characters.
                        string cc = pRowContentString.Substring(lEA.Index_Start, lEA.Index_End - lEA.Index_Start + 1);
                        ll_dt.Add(cc);
                    }


                    //Strings im ll_dt mit ganz speziellen Zeichen ersetzen                
                    List<string> new_ll_dt = new List<string>();
                    foreach (string s in ll_dt)
                    {
                        // Masking every '*' inside a span stops the split below from cutting the
                        // quoted field apart.
                        new_ll_dt.Add(s.Replace("*", "|||||"));
                    }


                    //Inhalt des gesamt RowContents mit neuen Zeichen ersetzen

                    for (int i = 0; i < ll_dt.Count; i++)
                    {
                        // Replace acts on every occurrence of the span text anywhere in the line.
                        pRowContentString = pRowContentString.Replace(ll_dt.ElementAt(i), new_ll_dt.ElementAt(i));
                    }

                    // In the example, the split gives MA5, NET, WLAN, "a|||||b" and "c", with the
                    // quotes still attached.
                    p_s_arr = pRowContentString.Split('*');

                    //alte Substrings wieder in die Zeile einsetzten... mit alten Substrings wird die Datatable gefüllt

                    for (int i = 0; i < new_ll_dt.Count(); i++)
                    {

                        for (int j = 0; j < p_s_arr.Count(); j++)
                        {
                            string tempValue;

                            tempValue = new_ll_dt.ElementAt(i);
                            // A field equal to a masked span is swapped back to the original span
                            // text, and then \\ becomes \ and \" becomes ". In the example
                            // "a|||||b" comes back as "a*b" with its quotes.
                            if (p_s_arr[j] == tempValue)
                            {
                                tempValue = ll_dt.ElementAt(i);
                                tempValue = tempValue.Replace(@"\\", @"\");
                                tempValue = tempValue.Replace("\\\"", "\"");
                                p_s_arr[j] = tempValue;
                            }

                        }
                    }




                }
                else
                {
                    // A line without quotes is split plainly.
                    p_s_arr = pRowContentString.Split('*');
                }


            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "SpecialCharacterHandling", "");

            }
            return p_s_arr;
        }


        /// <summary>
        /// Turns each line into a row by splitting it on '*', writing field k to Column{k+1}, which
        /// is index k + 1 behind Row_ID. Lines beginning "MA5*NET*WLAN" or "MA5*NET*PPP" are split
        /// with SpecialCharacterHandling instead. Only_MA5_PLCD then decides whether each row is
        /// kept.
        /// </summary>
        private void FillDataTable(string[] RowContentString, int NumberOfCols, DataTable p_dt, bool Only_MA5_PLCD)
        {
            List<ListCompare> lLC = new List<ListCompare>();
            try
            {

                for (int i = 0; i < RowContentString.Count(); i++)
                {

                    var l_dt = new List<string>();
                    DataRow row = p_dt.NewRow();
                    // The preallocated array matters only on the quoted path, where
                    // SpecialCharacterHandling can hand it back after an exception. The plain
                    // split replaces it.
                    string[] s_arr = new string[NumberOfCols];


                    // The length checks come first so Substring cannot run past a short line.
                    // Because && binds tighter than ||, either full prefix selects the quote-aware
                    // split.
                    if (RowContentString[i].Length >= 12 && RowContentString[i].Substring(0, 12) == "MA5*NET*WLAN" ||
                        RowContentString[i].Length >= 11 && RowContentString[i].Substring(0, 11) == "MA5*NET*PPP")
                    {
                        s_arr = SpecialCharacterHandling(s_arr, RowContentString[i]);
                    }
                    else
                    {
                        s_arr = RowContentString[i].Split('*');


                    }


                    // Field 0 goes to index 1 because index 0 is Row_ID. A line with more fields
                    // than NumberOfCols throws here, and since the try wraps the whole loop, every
                    // remaining line is skipped.
                    int ii = 1;
                    foreach (string s in s_arr)
                    {
                        row[ii] = s;

                        ii++;
                    }



                    // Exactly one branch can add a row. With Only_MA5_PLCD true, only rows whose
                    // first two fields are "MA5" and "PLCD" are kept; with false, only the others
                    // are kept. Rows that are not added are discarded.
                    if (row.ItemArray[1].ToString() == "MA5" && row.ItemArray[2].ToString() == "PLCD" )
                    {
                        if (Only_MA5_PLCD)
                        {
                            p_dt.Rows.Add(row);
                        }
                    }
                    else
                    {
                        if (!Only_MA5_PLCD)
                        {
                            p_dt.Rows.Add(row);
                        }
                    }




                }

  
            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "FillDataTable", "");
            }
        }


        /// <summary>
        /// Adds one row per VenCubes_2 entry. The eleven fields are placed one index further right
        /// when column 0 is the Boolean Chk2 column.
        /// </summary>
        private void FillDataTable_2(WebReq pWR, DataTable p_dt, bool bWithCheckbox)
        {
            try
            {

                // Column 0 is Boolean only when DefineDataTableVENCUBE_2 added Chk2, so this type
                // check, not bWithCheckbox, decides the offset.
                if (p_dt.Columns[0].DataType == typeof(bool))
                {
                    foreach (VenCubes_2 venCube in pWR.List_VenCube_2)
                    {
                        DataRow row = p_dt.NewRow();
                        if (bWithCheckbox == true)
                        {
                            // DefineDataTableVENCUBE_2 passes true exactly when it added Chk2.
                            // That column disallows DBNull, so it must be set before Rows.Add.
                            row[0] = false;
                        }
                        row[2] = venCube.vencube_serial_number;
                        row[3] = venCube.vencube_id;
                        row[4] = venCube.vencube_version;
                        row[5] = venCube.machine_serial_number;
                        row[6] = venCube.machine_device_number;
                        row[7] = venCube.site_name;
                        row[8] = venCube.site_address;
                        row[9] = venCube.site_zip;
                        row[10] = venCube.site_city;
                        row[11] = venCube.site_description;
                        row[12] = venCube.container_name;
                        p_dt.Rows.Add(row);
                    }
                }
                else
                {
                    foreach (VenCubes_2 venCube in pWR.List_VenCube_2)
                    {
                        DataRow row = p_dt.NewRow();
                        row[1] = venCube.vencube_serial_number;
                        row[2] = venCube.vencube_id;
                        row[3] = venCube.vencube_version;
                        row[4] = venCube.machine_serial_number;
                        row[5] = venCube.machine_device_number;
                        row[6] = venCube.site_name;
                        row[7] = venCube.site_address;
                        row[8] = venCube.site_zip;
                        row[9] = venCube.site_city;
                        row[10] = venCube.site_description;
                        row[11] = venCube.container_name;

                        p_dt.Rows.Add(row);
                    }
                }








            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "FillDataTable_2", "");
            }
        }


        /// <summary>
        /// Adds one row per SoftwareVersions entry, with id, identifier, file_date, comment and
        /// vencube_type in Column1..Column5, all stored as text.
        /// </summary>
        private void FillDataTable_SoftwareList(WebReq pWR, DataTable p_dt, bool bWithCheckbox)
        {
            try
            {


                foreach (SoftwareVersions venCube in pWR.List_SoftwareVersions)
                {
                    DataRow row = p_dt.NewRow();
                    row[1] = venCube.id;
                    row[2] = venCube.identifier;
                    row[3] = venCube.file_date;
                    row[4] = venCube.comment;
                    row[5] = venCube.vencube_type;
                    p_dt.Rows.Add(row);
                }





            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "FillDataTable_SoftwareList", "");
            }
        }



        /// <summary>
        /// Adds one row per JobGroup. Column3 gets tstamp parsed with the current culture and
        /// reformatted as "yyyy-MM-dd HH:mm:ss". A value that cannot be parsed throws into the
        /// catch, which keeps the rows added before it and skips the rest.
        /// </summary>
        private void FillDataTable_JobGroupList(WebReq pWR, DataTable p_dt)
        {
            try
            {


                foreach (JobGroup joGr in pWR.List_JobGroups)
                {
                    DataRow row = p_dt.NewRow();

                    row[1] = joGr.id;
                    row[2] = joGr.comment;
                    row[3] = DateTime.Parse(joGr.tstamp).ToString("yyyy-MM-dd HH:mm:ss");
                    p_dt.Rows.Add(row);
                }





            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "FillDataTable_JobGroupList", "");
            }
        }


        /// <summary>
        /// Adds one row per assignment, in the order the caller later renames: vencube_id, serial
        /// number, status id, status name, start time, job_id and config. startTstamp is
        /// reformatted like the job-group timestamp, and a parse failure stops the loop the same
        /// way.
        /// </summary>
        private void FillDataTable_Ass_Vencubes(WebReq pWR, DataTable p_dt)
        {
            try
            {


                foreach (JobGroup_VenCube_Assignment joGrAss in pWR.List_JobGroup_VenCube_Assignment)
                {
                    DataRow row = p_dt.NewRow();
                    row[1] = joGrAss.vencube_id;
                    row[2] = joGrAss.vencube_serialnumber;
                    row[3] = joGrAss.statusId;
                    row[4] = joGrAss.statusName;
                    row[5] = DateTime.Parse(joGrAss.startTstamp).ToString("yyyy-MM-dd HH:mm:ss");
                    row[6] = joGrAss.job_id;
                    row[7] = joGrAss.config;

                    p_dt.Rows.Add(row);
                }





            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "FillDataTable_Ass_Vencubes", "");
            }
        }





        /// <summary>
        /// Adds 100 rows numbered p_StartValue to p_StartValue + 99 in Column2; for example, a
        /// start of 1 gives "1".."100". Columns past Column6 stay empty.
        /// </summary>
        private void FillDataTable_EVA55_Initial(int NumberOfCols, DataTable p_dt, int p_StartValue)
        {
            try
            {

                for (int i = p_StartValue; i < 100 + p_StartValue; i++)
                {
                    DataRow row = p_dt.NewRow();
                    row[1] = @"PA55";
                    row[2] = i.ToString();
                    row[3] = "0";
                    row[4] = "9999";
                    row[5] = "9999";
                    row[6] = "9999";
                    p_dt.Rows.Add(row);
                }








            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "FillDataTable_EVA55_Initial", "");
            }
        }

        /// <summary>
        /// Adds PA1 rows numbered in Column2, each with "9999" in Column3 and false in the Boolean
        /// Column4.
        /// </summary>
        private void FillDataTable_EVA50_Selected_Initial(int NumberOfCols, DataTable p_dt, int p_StartValue,int p_EndValue)
        {
            try
            {

                int endvalue = 0;

                // -1 means 100 rows from the start value. Any other end value is inclusive: start
                // 5 and end 7 give rows "5", "6" and "7". An end below the start gives no rows.
                if(p_EndValue == -1)
                {
                    endvalue = 100 + p_StartValue;
                }
                else
                {
                    endvalue = p_EndValue + 1;
                }

                for (int i = p_StartValue; i < endvalue; i++)
                {
                    DataRow row = p_dt.NewRow();
                    row[1] = @"PA1";
                    row[2] = i.ToString();
                    row[3] = "9999";
                    row[4] = false;
                    p_dt.Rows.Add(row);
                }








            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "FillDataTable_EVA55_Initial", "");
            }
        }



        /// <summary>
        /// Adds 100 MA5/PG rows numbered p_StartValue to p_StartValue + 99 in Column3. The five
        /// flag fields are "0", which the caller later converts to false.
        /// </summary>
        private void FillDataTable_EVA15_Initial(int NumberOfCols, DataTable p_dt, int p_StartValue)
        {
            try
            {

                for (int i = p_StartValue; i < 100 + p_StartValue; i++)
                {
                    DataRow row = p_dt.NewRow();
                    row[1] = @"MA5";
                    row[2] = @"PG";
                    row[3] = i.ToString();
                    row[4] = "0";
                    row[5] = "0";
                    row[6] = "0";
                    row[7] = "0";
                    row[8] = "0";
                    p_dt.Rows.Add(row);
                }



            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "FillDataTable_EVA55_Initial", "");
            }
        }





        /// <summary>
        /// Copies each table column's Caption into the grid column at the same position, so it
        /// assumes the grid's columns line up with the table's. m_dg must be set first. A grid with
        /// more columns than the table throws into the catch, and the headers already set stay.
        /// </summary>
        public void SetHeader(DataTable p_dt)
        {
            try
            {


                for (int i = 0; i < this.m_dg.Columns.Count; i++)
                {
                    this.m_dg.Columns[i].HeaderText = p_dt.Columns[i].Caption;
                }


            }
            catch (Exception ex)
            {
                Logger.WriteToErrorLog(ex.Message.ToString());
                Globals.GetErrorMessageBox(ex, "DataTableCS", "SetHeader", "");
            }
        }




    }
}
