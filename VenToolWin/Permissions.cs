/*
 * Records which controls each WinForms form has and applies per-control enable rules to them at
 * run time. WritePermFile walks a form's control tree and menus, appends rows not yet stored to
 * the encrypted pipe-delimited permission file and to the translation workbook, drops rows for
 * controls that have left the form, and then sorts the permission file by form and name.
 * ExecutePermissions and ExecutePermissionsForSoftwareVersion read the shared Globals.dtPerm
 * table, gather the form's controls with getComponentObjects and set Enabled, first from the
 * "Level N" column chosen by Globals.License_Value and then from the application column. The
 * second pass only ever disables, so it has to run after the first, which can also re-enable. The
 * recording walks and the collecting walks decide what to include by matching each control's exact
 * runtime type against the two static template lists filled in the static constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace VenToolWin
{
  public static class Permissions
  {
    #region "Constructor"
    /// <summary>
    /// Template instances for the types whose controls get a permission row and are collected for
    /// enabling; only their runtime types are read. Matching is by exact GetType equality, so a
    /// class derived from Button, for example, is not recorded itself but is walked into like any
    /// unlisted container.
    /// </summary>
    public static List<Control> ctrlToCheckForPermission;
    /// <summary>
    /// Subset used for the translation table. Text boxes, grids, combo boxes, masked boxes and
    /// panels are left out, so they get no translation row, but their child controls are still
    /// reached through the recursive else branch of the walks.
    /// </summary>
    public static List<Control> ctrlToCheckForTranslation;
    static Permissions()
    {
      ctrlToCheckForPermission = new List<Control>();
      ctrlToCheckForTranslation = new List<Control>();
      // If creating a template control throws, the error is logged and shown and both lists stay
      // empty, because all adds come after the creations; every later walk then records and
      // collects nothing by type.
      try
      {
        Button button = new Button();
        TextBox textBox = new TextBox();
        RadioButton radioButton = new RadioButton();
        CheckBox checkBox = new CheckBox();
        MenuStrip menuStrip = new MenuStrip();
        DataGridView dataGridView = new DataGridView();
        ComboBox comboBox = new ComboBox();
        MaskedTextBox maskedTextBox = new MaskedTextBox();
        CheckedListBox checkedListBox = new CheckedListBox();
        DateTimePicker dateTimePicker = new DateTimePicker();
        Label label = new Label();
        GroupBox groupBox = new GroupBox();
        Panel panel = new Panel();

        ctrlToCheckForPermission.Add(button);
        ctrlToCheckForPermission.Add(textBox);
        ctrlToCheckForPermission.Add(radioButton);
        ctrlToCheckForPermission.Add(checkBox);
        ctrlToCheckForPermission.Add(menuStrip);
        ctrlToCheckForPermission.Add(dataGridView);
        ctrlToCheckForPermission.Add(comboBox);
        ctrlToCheckForPermission.Add(maskedTextBox);
        ctrlToCheckForPermission.Add(checkedListBox);
        ctrlToCheckForPermission.Add(dateTimePicker);
        ctrlToCheckForPermission.Add(label);
        ctrlToCheckForPermission.Add(groupBox);
        ctrlToCheckForPermission.Add(panel);

        ctrlToCheckForTranslation.Add(button);
        ctrlToCheckForTranslation.Add(radioButton);
        ctrlToCheckForTranslation.Add(checkBox);
        ctrlToCheckForTranslation.Add(menuStrip);
        ctrlToCheckForTranslation.Add(checkedListBox);
        ctrlToCheckForTranslation.Add(dateTimePicker);
        ctrlToCheckForTranslation.Add(label);
        ctrlToCheckForTranslation.Add(groupBox);
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, "Permissions", "Permissions", "");      }
    }
    #endregion "Constructor"

    #region "Public Methods"
    /// <summary>
    /// Lesen der Permissions-Datei zum Prüfen der Benutzerrechte.
    /// </summary>
    /// <returns></returns>
    public static DataTable getPermissions()
    {
      DataTable dtPermission = null;
      try
      {
        // FileToDataTable catches its own errors and returns the rows read so far, so a missing or
        // unreadable file comes back here as an empty or partial table rather than as an
        // exception; this catch and its null result are reached only if that call itself throws.
        dtPermission = FileToDataTable(Globals.FileNamePermission, '|', true, true);
        return dtPermission;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");
        return dtPermission;
      }
    }
    /// <summary>
    /// Schreiben der Permission und Translation-Datei
    /// </summary>
    /// <returns></returns>
    public static bool WritePermFile(Form frm, ToolTip tt = null)
    {
      bool blnSaved = false;
      DataTable dtPermission = new DataTable();
      DataTable dtTranslation = new DataTable();
      // Both tables are built before the try block; their builders report their own errors and
      // return whatever columns and rows they reached.
      dtPermission = GetPermObjects(frm, dtPermission, tt);
      dtTranslation = GetTranslationObjects(frm, dtTranslation, tt);

      try
      {
        if (System.IO.File.Exists(Globals.FileNamePermission))
        {
          // The stored file is decrypted and parsed into a table whose columns 2 to 10 are
          // Boolean, the same layout GetPermObjects builds, so the two can be compared and merged.
          DataTable dtPermissionFile = FileToDataTable(Globals.FileNamePermission, '|', true, true);
          //Nur die Steuerelemente in die Permission Datei schreiben wenn noch nicht vorhanden, sonst gibt es jedes mal doppelte Einträge in der Permission Datei
          IEnumerable<QueryItem<DataRow>> differenceQuery1 = dtPermission.AsEnumerable()
                                                  .Where(item1 => !dtPermissionFile.AsEnumerable()
                                                  .Any(item2 => item2.Field<string>("Form") == item1.Field<string>("Form")
                                                  && item2.Field<string>("Name") == item1.Field<string>("Name")))
                                                 .Select(item1 => new QueryItem<DataRow>(item1));

          // Clone copies only the schema. Each form row whose Form and Name pair has no exact,
          // case-sensitive match in the stored table is imported; with FrmMain/cmdOk already
          // stored and the form yielding cmdOk and cmdNew, only the cmdNew row lands in
          // dtDifferences, so repeated calls add nothing twice.
          DataTable dtDifferences = dtPermission.Clone();
          foreach (QueryItem<DataRow> item in differenceQuery1)
          {
            DataRow rd = item.Value;
            dtDifferences.ImportRow(rd);
          }

          //Fügt die neuen nicht vorhandenen Daten in permission datei ein
          ArrayList fileLinesToWrite = new ArrayList();
          string temp = "";

          if (dtDifferences.Rows.Count > 0)
          {
            foreach (DataRow dataRow in dtDifferences.Rows)
            {
              // Each new row is flattened to a pipe-joined line with the trailing delimiter cut
              // off; the lines are split again below and added to the stored table, so the values
              // travel as text, with the flags as "True" or "False".
              temp = "";
              foreach (DataColumn dc in dtDifferences.Columns)
              {
                temp = temp + dataRow[dc].ToString() + "|";
              }
              temp = temp.Substring(0, temp.Length - 1);
              fileLinesToWrite.Add(temp);

            }
            // Now Write Data to Append at Form File
            string[] stringArrayFileLinesToWrite = (string[])fileLinesToWrite.ToArray(typeof(string));
            foreach (string item in stringArrayFileLinesToWrite)
            {
              string[] linelist = item.Split('|');
              var x = dtPermissionFile.Rows.Add(linelist);
            }
            // The whole stored table, old rows plus new ones, is serialised with a header line,
            // encrypted and written over the file; this happens only when at least one row was
            // new.
            string[] sArrayPermission = DataTableToStringArray(dtPermissionFile);
            string cryptedPermission = StringArrayToString(sArrayPermission);
            cryptedPermission = Globals.Encrypt(cryptedPermission, false);
            System.IO.File.WriteAllText(Globals.FileNamePermission, cryptedPermission);
          }
          //Nach dem schreiben der neuen Controls wird jetzt geprüft ob evtl. ein Control gelöscht wurde.

          RemoveOldControlsFromPermissionFile(ref dtPermission, ref dtPermissionFile);
        }
        else //Schreibt Permission Datei wenn sie noch nicht existiert (Neuanlage)
        {
          // With no file yet, one is created holding only this form's rows, header line first.
          string[] sArrayPermission = DataTableToStringArray(dtPermission);
          string cryptedPermission = StringArrayToString(sArrayPermission);
          cryptedPermission = Globals.Encrypt(cryptedPermission, false);
          System.IO.File.WriteAllText(Globals.FileNamePermission, cryptedPermission);
        }
        // The first worksheet is read into a table whose column names come from its first row, so
        // the header cells must contain "Form" and "Name" for the Field lookups in the comparison
        // below.
        if (System.IO.File.Exists(Globals.FileNameTranslationXLS))
        {
          using (XLWorkbook workBook = new XLWorkbook(Globals.FileNameTranslationXLS))
          {
            IXLWorksheet workSheet = workBook.Worksheet(1);
            DataTable dtTranslationFileXLS = new DataTable();
            bool firstRow = true;
            foreach (IXLRow row in workSheet.Rows())
            {
              //Use the first row to add columns to DataTable.
              if (firstRow)
              {
                foreach (IXLCell cell in row.Cells())
                {
                  dtTranslationFileXLS.Columns.Add(cell.Value.ToString());
                }
                firstRow = false;
              }
              else
              {
                // A blank row is added first and then filled by position, the i-th cell going into
                // the i-th column regardless of its header.
                dtTranslationFileXLS.Rows.Add();

                int i = 0;
                foreach (IXLCell cell in row.Cells(false))
                {
                  dtTranslationFileXLS.Rows[dtTranslationFileXLS.Rows.Count - 1][i] = cell.Value.ToString();
                  i++;
                }
              }
            }
            //Nur die Steuerelemente in die Translation Datei schreiben wenn noch nicht vorhanden, sonst gibt es jedes mal doppelte Einträge in der Translation Datei
            IEnumerable<QueryItem<DataRow>> differenceQuery = dtTranslation.AsEnumerable()
                                                    .Where(item1 => !dtTranslationFileXLS.AsEnumerable()
                                                    .Any(item2 => item2.Field<string>("Form") == item1.Field<string>("Form")
                                                    && item2.Field<string>("Name") == item1.Field<string>("Name")))
                                                   .Select(item1 => new QueryItem<DataRow>(item1));

            // Same Form-and-Name difference as for the permission file, taken against the rows
            // read from the workbook.
            DataTable dtDifferencesTranslation = dtTranslation.Clone();
            foreach (QueryItem<DataRow> item in differenceQuery)
            {
              DataRow rd = item.Value;
              dtDifferencesTranslation.ImportRow(rd);
            }


            //Fügt die neuen nicht vorhandenen Daten in die Translation Datei ein
            ArrayList fileLinesToWriteTranslation = new ArrayList();

            if (dtDifferencesTranslation.Rows.Count > 0)
            {

              // New rows are written from column A of the row after the last used cell, the sheet
              // is sorted by its first and then its second column, which are Form and Name in the
              // layout this class writes, and saved to the same path.
              var lastCellUsed = workSheet.LastCellUsed();
              int lastRowUsed = lastCellUsed.WorksheetRow().RowNumber();
              workSheet.Cell(lastRowUsed + 1, 1).InsertData(dtDifferencesTranslation); // Row+1 is 'next' row starting at A
              workSheet.Sort("1, 2", XLSortOrder.Ascending);
              workSheet.Tables.FirstOrDefault().Theme = XLTableTheme.None;
              workSheet.Columns("A", "H").AdjustToContents();
              workBook.SaveAs(Globals.FileNameTranslationXLS);
            }
            //Nach dem schreiben der neuen Controls wird jetzt geprüft ob evtl. ein Control gelöscht wurde.
            RemoveOldControlsFromTranslationFile(ref dtTranslation, ref dtTranslationFileXLS);
          }
        }
        else //Schreibt Translation Datei wenn sie noch nicht existiert (Neuanlage)
        {
          // The table, headers included, becomes a sheet named "WorksheetName".
          // RemoveOldControlsFromTranslationFile looks that sheet up by this name, while the merge
          // branch above reads the first sheet by position.
          using (XLWorkbook wb = new XLWorkbook())
          {

            //Datatable hinzufügen in Worksheet
            wb.Worksheets.Add(dtTranslation, "WorksheetName");
            var ws = wb.Worksheet("WorksheetName");
            ws.Tables.FirstOrDefault().Theme = XLTableTheme.None;
            ws.Columns("A", "H").AdjustToContents();
            ws.Sort("1, 2", XLSortOrder.Ascending);
            wb.SaveAs(Globals.FileNameTranslationXLS);
          }
        }
        // Every path that gets this far ends with the permission file re-read and ordered by Form,
        // then Name, unless the sort reports its own error.
        SortPermissionFile();
        blnSaved = true;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");
      }
      return blnSaved;
    }
    /// <summary>
    /// Schreiben der PermissionDatatable in Permission.cfg
    /// </summary>
    public static void SavePermissionDataTable()
    {
      string[] sArray = Permissions.DataTableToStringArray(Globals.dtPerm);
      string crypted = Permissions.StringArrayToString(sArray);
      crypted = Globals.Encrypt(crypted, false);
      System.IO.File.WriteAllText(Globals.FileNamePermission, crypted);
    }
    #endregion "Public Methods"

    #region "Private Methods"
    /// <summary>
    /// Entfernt die alten Steuerelemente welche im Form vorhanden waren aus Permission.cfg
    /// </summary>
    /// <param name="dtControlsInForm"></param>
    /// <param name="dtPermissionFile"></param>
    private static void RemoveOldControlsFromPermissionFile(ref DataTable dtControlsInForm, ref DataTable dtPermissionFile)
    {
      try
      {
        if (dtControlsInForm.Rows.Count > 0)
        {
          DataTable dtNotExist = new DataTable();
          dtNotExist = dtPermissionFile.Clone();
          // The "=" filter follows the table's CaseSensitive setting, which is false for a
          // DataTable unless changed, so the form name is matched ignoring case.
          DataRow[] dt1 = dtPermissionFile.Select("Form = '" + dtControlsInForm.Rows[0].ItemArray[0].ToString() + "'");
          // Stored rows are checked only when the file holds more rows for the form than the form
          // now produces. For example, 5 stored rows against 4 current controls triggers the name
          // check, while 4 against 4 leaves the file unchanged even if a name differs.
          if (dt1.Count() > dtControlsInForm.Rows.Count)
          {
            DataTable dtControlsInFile = new DataTable();
            dtControlsInFile = dtPermissionFile.Clone();
            foreach (DataRow row in dt1)
            {
              dtControlsInFile.ImportRow(row);
            }
            foreach (DataRow row in dtControlsInFile.Rows)
            {
              bool blnExist = false;
              foreach (DataRow dtrowControl in dtControlsInForm.Rows)
              {
                // A stored row counts as current when its Name, column 1, equals a current
                // control's name exactly, case included; the others are collected in dtNotExist.
                if (row[1].ToString() == dtrowControl[1].ToString())
                {
                  blnExist = true;
                }
              }
              if (!blnExist)
              {
                dtNotExist.ImportRow(row);
              }
            }

            if (dtNotExist.Rows.Count > 0)
            {
              DataTable permissionDataTable = new DataTable();
              // The file is read again instead of reusing dtPermissionFile. For each stale entry
              // only the first row with the same Form and Name is removed, and the break also ends
              // the enumeration right after Remove changes the row collection.
              permissionDataTable = getPermissions();
              foreach (DataRow rowToDelete in dtNotExist.Rows)
              {
                foreach (DataRow dtrowPermissionFile in permissionDataTable.Rows) 
                {
                  if (rowToDelete[0].ToString() == dtrowPermissionFile[0].ToString() && rowToDelete[1].ToString() == dtrowPermissionFile[1].ToString())
                  {
                    permissionDataTable.Rows.Remove(dtrowPermissionFile);
                    break;
                  }
                }
              }
              // Sorted by Form, then Name through the default view, materialised with ToTable,
              // then written back encrypted.
              permissionDataTable.DefaultView.Sort = ("Form asc,Name asc");
              permissionDataTable = permissionDataTable.DefaultView.ToTable();
              String[] sArrayPermission1 = DataTableToStringArray(permissionDataTable);
              string cryptedPermission1 = StringArrayToString(sArrayPermission1);
              cryptedPermission1 = Globals.Encrypt(cryptedPermission1, false);
              System.IO.File.WriteAllText(Globals.FileNamePermission, cryptedPermission1);
            }
          }
        }
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");      }
    }
    /// <summary>
    /// Entfernt die alten Steuerelemente welche im Form vorhanden waren aus der Translation-Datei
    /// </summary>
    /// <param name="dtControlsInForm"></param>
    /// <param name="dtPermissionFile"></param>
    private static void RemoveOldControlsFromTranslationFile(ref DataTable dtControlsInForm, ref DataTable dtPermissionFile)
    {
      try
      {
        if (dtControlsInForm.Rows.Count > 0)
        {
          DataTable dtNotExist = new DataTable();
          dtNotExist = dtPermissionFile.Clone();
          DataRow[] dt1 = dtPermissionFile.Select("Form = '" + dtControlsInForm.Rows[0].ItemArray[0].ToString() + "'");
          if (dt1.Count() > dtControlsInForm.Rows.Count)
          {
            DataTable dtControlsInFile = new DataTable();
            dtControlsInFile = dtPermissionFile.Clone();
            foreach (DataRow row in dt1)
            {
              dtControlsInFile.ImportRow(row);
            }
            foreach (DataRow row in dtControlsInFile.Rows)
            {
              bool exist = false;
              foreach (DataRow row1 in dtControlsInForm.Rows)
              {
                if (row[1].ToString() == row1[1].ToString())
                {
                  exist = true;
                }
              }
              if (!exist)
              {
                dtNotExist.ImportRow(row);
              }
            }

            if (dtNotExist.Rows.Count > 0)
            {
              // The workbook is opened, edited and saved once per stale row, on the sheet named
              // "WorksheetName" that a newly created workbook gets. The row loop does not stop at
              // the first sheet row whose first two cells equal that Form and Name.
              foreach (DataRow row in dtNotExist.Rows)
              {
                using (XLWorkbook workBook = new XLWorkbook(Globals.FileNameTranslationXLS))
                {
                  IXLWorksheet workSheet = workBook.Worksheet("WorksheetName");
                  foreach (IXLRow row1 in workSheet.Rows())
                  {
                    if (row1.Cell(1).GetString() == row.ItemArray[0].ToString() && row1.Cell(2).GetString() == row.ItemArray[1].ToString())
                    {
                      row1.Delete();
                    }
                  }
                  // After deleting, the table style is cleared, columns A to H are sized to their
                  // content and rows are re-sorted by the first two columns before saving.
                  workSheet.Tables.FirstOrDefault().Theme = XLTableTheme.None;
                  workSheet.Columns("A", "H").AdjustToContents();
                  workSheet.Sort("1, 2", XLSortOrder.Ascending);
                  workBook.SaveAs(Globals.FileNameTranslationXLS);
                }
              }
            }
          }
        }
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, "Permissions", "RemoveOldControlsFromPermissionFile", "");      }
    }

    /// <summary>
    /// Konvertierung des Datafiles in die Permission/Translation Datei
    /// </summary>
    /// <param name="strArray"></param>
    /// <returns></returns>
    public static string StringArrayToString(string[] strArray)
    {
      string strResult = "";
      try
      {
        foreach (string x in strArray)
        {
          strResult += x + Environment.NewLine;
        }

        int intLastIndex = strResult.LastIndexOf(Environment.NewLine);
        strResult = strResult.Substring(0, intLastIndex);
        return strResult;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");
        return strResult;
      }
    }

    /// <summary>
    /// Sortieren Permiisiondatei
    /// </summary>
    private static void SortPermissionFile()
    {
      try
      {
        DataTable dt = getPermissions();
        dt.DefaultView.Sort = ("Form asc,Name asc");
        dt = dt.DefaultView.ToTable();
        string[] sArrayPermission = DataTableToStringArray(dt);
        string cryptedPermission = StringArrayToString(sArrayPermission);
        cryptedPermission = Globals.Encrypt(cryptedPermission, false);
        System.IO.File.WriteAllText(Globals.FileNamePermission, cryptedPermission);
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");      }
    }

    /// <summary>
    /// Konvertierung des Datatable in Datafile (Permimssion/Translation) 
    /// </summary>
    /// <param name="dt"></param>
    /// <returns></returns>
    public static string[] DataTableToStringArray(DataTable dt)
    {
      string[] strResult = null;
      try
      {
        ArrayList fileLinesToWrite = new ArrayList();
        string temp = "";

        foreach (DataColumn dc in dt.Columns)
        {
          temp = temp + dc.ColumnName.ToString() + "|";
        }
        // A table with no columns leaves the header text empty, so Substring with length -1 throws
        // and the method reports the error and returns null.
        temp = temp.Substring(0, temp.Length - 1);
        fileLinesToWrite.Add(temp);

        foreach (DataRow dataRow in dt.Rows)
        {
          if (dataRow.RowState != DataRowState.Deleted)
          {
            temp = "";
            foreach (DataColumn dc in dt.Columns)
            {
              try
              {
                // A carriage-return/line-feed pair inside a value becomes the literal text \r\n,
                // so the value stays on its row's line; StringArrayToString joins lines with
                // Environment.NewLine and FileToDataTable splits on it.
                temp = temp + dataRow[dc].ToString().Replace("\r\n", "\\r\\n") + "|";
              }
              catch
              {

              }
            }
            temp = temp.Substring(0, temp.Length - 1);
            fileLinesToWrite.Add(temp);
          }
        }
        strResult = (string[])fileLinesToWrite.ToArray(typeof(string));
        return strResult;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");
        return strResult;
      }
    }
    /// <summary>
    /// Füllen des DatatableObjects für Permission und Translation 
    /// </summary>
    /// <param name="frm"></param>
    /// <param name="dtPermission"></param>
    /// <param name="tt"></param>
    /// <returns></returns>
    private static DataTable GetPermObjects(Form frm, DataTable dtPermission, ToolTip tt = null)
    {
      try
      {
        dtPermission.Columns.Add("Form", typeof(string));
        dtPermission.Columns.Add("Name", typeof(string));
        dtPermission.Columns.Add("Level 1", typeof(bool));
        dtPermission.Columns.Add("Level 2", typeof(bool));
        dtPermission.Columns.Add("Level 3", typeof(bool));
        dtPermission.Columns.Add("Level 4", typeof(bool));
        dtPermission.Columns.Add("Level 5", typeof(bool));
        dtPermission.Columns.Add("Vending Standard", typeof(bool));
        dtPermission.Columns.Add("Vensells CL", typeof(bool));
        dtPermission.Columns.Add("Venshop", typeof(bool));
        dtPermission.Columns.Add("Vensells Aufwerter", typeof(bool));
        getComponents(frm, dtPermission, frm.Name.ToString(), tt);
        return dtPermission;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ""); return dtPermission;
      }
    }
    /// <summary>
    /// Builds Form, Name and four language text columns. getComponentsForTranslation supplies only
    /// Form, Name and the control's Text for the first text column, so the other three start empty.
    /// </summary>
    public static DataTable GetTranslationObjects(Form frm, DataTable dtTarnslation, ToolTip tt = null)
    {
      try
      {
        dtTarnslation.Columns.Add("Form", typeof(string));
        dtTarnslation.Columns.Add("Name", typeof(string));
        dtTarnslation.Columns.Add("Text_DE", typeof(string));
        dtTarnslation.Columns.Add("Text_UK", typeof(string));
        dtTarnslation.Columns.Add("Text_FR", typeof(string));
        dtTarnslation.Columns.Add("Text_ES", typeof(string));
        getComponentsForTranslation(frm, dtTarnslation, frm.Name.ToString(), tt);
        return dtTarnslation;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, "Permissions", "GetPermObjects", ""); return dtTarnslation;
      }
    }

    /// <summary>
    /// Konvertieren des Datafiles Permission/Translation in DataTableObject
    /// </summary>
    /// <param name="path"></param>
    /// <param name="delimiter"></param>
    /// <param name="headers"></param>
    /// <returns></returns>
    private static DataTable FileToDataTable(String path, char delimiter, bool headers, bool bDecrypt = true)
    {
      DataTable dt = new DataTable();
      try
      {
        string content = "";
        if (bDecrypt) content = Globals.Decrypt(System.IO.File.ReadAllText(path), false);
        else content = System.IO.File.ReadAllText(path);
        string[] lines = content.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

        int rowStart = 0;
        if (headers)
        {
          // With headers the first line supplies the column names and data starts on the second
          // line; without headers the first line only fixes the column count and is itself read as
          // data.
          dt.Columns.AddRange(lines[rowStart].Split(delimiter).Cast<string>().Select(column => new DataColumn(column)).ToArray());
          // A header with seven names gets the four application columns appended, which brings it
          // to the 11-column permission layout handled below.
          if (dt.Columns.Count == 7) //Hinzufügen der Zusätzlichen Software Version Leveln zur CTR Datei (das Struktur der Permission Datei)
          {
            dt.Columns.Add("Vending Standard");
            dt.Columns.Add("Vensells CL");
            dt.Columns.Add("Venshop");
            dt.Columns.Add("Vensells Aufwerter");
          }
          rowStart++;
        }
        else
        {
          dt.Columns.AddRange(lines[rowStart].Split(delimiter).Cast<string>().Select(column => new DataColumn()).ToArray());
        }
        if (dt.Columns.Count == 11)
        {
          // The types are changed before any row is added, which DataTable requires; DataType
          // cannot be changed once a column holds data.
          dt.Columns[2].DataType = System.Type.GetType("System.Boolean");
          dt.Columns[3].DataType = System.Type.GetType("System.Boolean");
          dt.Columns[4].DataType = System.Type.GetType("System.Boolean");
          dt.Columns[5].DataType = System.Type.GetType("System.Boolean");
          dt.Columns[6].DataType = System.Type.GetType("System.Boolean");
          dt.Columns[7].DataType = System.Type.GetType("System.Boolean");
          dt.Columns[8].DataType = System.Type.GetType("System.Boolean");
          dt.Columns[9].DataType = System.Type.GetType("System.Boolean");
          dt.Columns[10].DataType = System.Type.GetType("System.Boolean");
          for (int i = rowStart; i <= lines.Length - 1; i++)
          {
            string[] data = lines[i].Split(delimiter);
            // Short lines are padded with null entries up to the column count. Each value from
            // index 2 on is then a flag: "0" or "False" gives false, anything else, a padded null
            // included, gives true. The seven-field line "FrmMain|cmdOk|1|0|0|0|1" yields levels
            // True, False, False, False, True and all four application flags True.
            if (data.Length < dt.Columns.Count) Array.Resize(ref data, dt.Columns.Count);
            for (int j = 2; j <= data.Length - 1; j++)
            {
              if (data[j] == "0" || data[j] == "False")
              {
                data[j] = false.ToString();
              }
              else
              {
                data[j] = true.ToString();
              }
            }
            dt.Rows.Add(data[0], data[1], Convert.ToBoolean(data[2]), Convert.ToBoolean(data[3]), Convert.ToBoolean(data[4]), Convert.ToBoolean(data[5]), Convert.ToBoolean(data[6]), Convert.ToBoolean(data[7]), Convert.ToBoolean(data[8]), Convert.ToBoolean(data[9]), Convert.ToBoolean(data[10]));
          }
        }
        else
        {
          // Any other column count is read as three fields per line (Form, Name, text); a line
          // with fewer than three fields throws, and the table comes back with the rows read
          // before it.
          for (int i = rowStart; i <= lines.Length - 1; i++)
          {
            string[] data = lines[i].Split(delimiter);
            dt.Rows.Add(data[0], data[1], data[2]);
          }
        }
        return dt;
      }
      catch (Exception e)
      {
        // On any error the partly filled table is returned, not null, so callers carry on with
        // whatever was read.
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");
        return dt;
      }

    }


    /// <summary>
    /// Setzt die Berechtigung je nach Form und Steuerelement
    /// </summary>
    /// <param name="p_frm"></param>
    /// <param name="p_Ctrl_Name"></param>
    /// <returns></returns>
    public static DataRow GetPermissionsForSpecificControl(Form p_frm, string p_Ctrl_Name)
    {
      DataRow permissionForSpecificControl = null;
      try
      {
        string filter = "Form LIKE '" + p_frm.Name.ToString().ToUpper() + "' AND Name LIKE '" + p_Ctrl_Name.ToUpper() + "'";
        DataRow[] dataRow = Globals.dtPerm.Select(filter);
        permissionForSpecificControl = dataRow[0];
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");      }
      return permissionForSpecificControl;
    }

    /// <summary>
    /// Same lookup, then reads the flag in the column "Level " + Globals.License_Value, e.g. "Level
    /// 3" for the value "3". "0" or "False" gives false and "1" or "True" gives true; any other
    /// text shows an error box and gives false, and a missing row or column ends in the catch, also
    /// with false.
    /// </summary>
    public static bool GetPermissionForSpecificControl(Form p_frm, string p_Ctrl_Name)
    {
      bool boolPermission = false;
      try
      {
        string filter = "Form LIKE '" + p_frm.Name.ToString().ToUpper() + "' AND Name LIKE '" + p_Ctrl_Name.ToUpper() + "'";
        DataRow[] dataRow = Globals.dtPerm.Select(filter);
        DataRow dr = dataRow[0];

        string strPermissionValue = Globals.License_Value;

        string valuePermission = dr["Level " + strPermissionValue].ToString();

        if (valuePermission == "0" || valuePermission == "False")
        {
          boolPermission = false;
        }
        else if (valuePermission == "1" || valuePermission == "True")
        {
          boolPermission = true;
        }
        else
        {
          MessageBox.Show("Fehler in Permissions,GetPermissionForSpecificControl", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          boolPermission = false;
        }
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");      }
      return boolPermission;
    }

    /// <summary>
    /// Setzt die Berechtigungen kontrollensbasiert
    /// </summary>
    /// <param name="frm"></param>
    public static void ExecutePermissions(Form frm)
    {
      try
      {
        DataTable dtFilteredPermission = Globals.dtPerm.Clone();
        dtFilteredPermission.CaseSensitive = false;
        string filter = "Form LIKE '" + frm.Name.ToString().ToUpper() + "'";
        DataRow[] dataRows = Globals.dtPerm.Select(filter);
        List<object> listControlObjects = new List<object>();
        listControlObjects = getComponentObjects(frm, listControlObjects);

        foreach (DataRow dataRow in dataRows)
        {
          foreach (object obj in listControlObjects)
          {
            try
            {
              ToolStripMenuItem tsi = new ToolStripMenuItem();
              Control ctrl = new Control();
              if (obj is Control)
              {
                ctrl = (Control)obj;

                if (dataRow["Name"].ToString() == ctrl.Name.ToString())
                {
                  if (ctrl.GetType() == typeof(DateTimePicker))
                  {
                    DateTimePicker dtp = (DateTimePicker)ctrl;
                    dtp.Enabled = false;
                  }
                  else
                  {
                    string strPermissionValue = Globals.License_Value;
                    string valuePermission = dataRow["Level " + strPermissionValue].ToString();

                    if (valuePermission == "0" || valuePermission == "False")
                    {
                      if (ctrl.Name.ToString() == "cmdExpand")
                      {
                      }
                      ctrl.Enabled = false;
                    }
                    else if (valuePermission == "1" || valuePermission == "True")
                    {
                      if (ctrl.Name.ToString() == "cmdExpand")
                      {
                      }
                      ctrl.Enabled = true;
                    }
                  }
                }
              }
              // Menu items are not Controls, so they get this separate branch; it matches only the
              // exact ToolStripMenuItem type, which is the type the collecting helpers add.
              if (obj.GetType() == typeof(ToolStripMenuItem))
              {
                tsi = (ToolStripMenuItem)obj;
                if (dataRow["Name"].ToString() == tsi.Name.ToString())
                {
                  string strPermissionValue = Globals.License_Value;
                  string valuePermission = dataRow["Level " + strPermissionValue].ToString();

                  if (valuePermission == "0" || valuePermission == "False")
                  {
                    tsi.Enabled = false;
                  }
                  else if (valuePermission == "1" || valuePermission == "True")
                  {
                    tsi.Enabled = true;
                  }
                }
              }


            }
            catch (InvalidCastException e1)
            {
              string msg1 = e1.Message.ToString();
              #region Elemente, die von ToolstipItem abgeleitet sind, sind keine Controls, deshalb müssen sie extra geprüft werden.
              // This path recognises only "0" and "1" as flag values, not "True" or "False".
              try
              {
                ToolStripItem tsi = (ToolStripItem)obj;

                if (dataRow["Name"].ToString() == tsi.Name.ToString())
                {
                  string strPermissionValue = Globals.License_Value;
                  string valuePermission = dataRow["Level " + strPermissionValue].ToString();

                  if (valuePermission == "0")
                  {
                    tsi.Enabled = false;
                  }
                  else if (valuePermission == "1")
                  {
                    tsi.Enabled = true;
                  }
                }
              }
              catch (InvalidCastException e2)
              {
                Globals.GetErrorMessageBox(e2, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");
              }
              #endregion
            }
          }
        }
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");      }
    }
    #region "Software Version"
    /// <summary>
    /// Sets the permissions by the software version of the connected VenCube (Globals.SoftWareVersion, e.g. "81.05").
    /// Globals.Apps (Name_Firmware "81.xx") maps the version to an application whose column is in the
    /// permission file (Vending Standard, Vensells CL, Venshop, Vensells Aufwerter).
    /// False there disables the control. True leaves it as ExecutePermissions (level) set it, so a control
    /// disabled by the level stays disabled.
    /// When no version is known yet or it fits no application, everything stays as it is.
    /// </summary>
    /// <param name="frm"></param>
    public static void ExecutePermissionsForSoftwareVersion(Form frm)
    {
      try
      {
        Globals.App app = GetAppForSoftwareVersion();
        if (app == null) return;

        string filter = "Form LIKE '" + frm.Name.ToString().ToUpper() + "'";
        DataRow[] dataRows = Globals.dtPerm.Select(filter);
        List<object> listControlObjects = new List<object>();
        listControlObjects = getComponentObjects(frm, listControlObjects);

        foreach (DataRow dataRow in dataRows)
        {
          // As in ExecutePermissions: 0/False is disabled, 1/True enabled.
          string valuePermission = dataRow[app.Name_Application].ToString();
          // Rows whose application flag is anything but 0 or False are passed over, since this
          // pass never enables. The column is looked up by app.Name_Application, so a name that is
          // not a column of Globals.dtPerm throws into the catch, and rows handled before it keep
          // their effect.
          if (valuePermission != "0" && valuePermission != "False") continue;

          foreach (object obj in listControlObjects)
          {
            // ToolStripItems are not Controls, so they are checked separately.
            if (obj is Control ctrl && dataRow["Name"].ToString() == ctrl.Name.ToString())
            {
              ctrl.Enabled = false;
            }
            else if (obj is ToolStripItem tsi && dataRow["Name"].ToString() == tsi.Name.ToString())
            {
              tsi.Enabled = false;
            }
          }
        }
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");
      }
    }
    /// <summary>
    /// Finds the application for the VenCube's software version: "81.05" fits Name_Firmware "81.xx".
    /// Returns null when no version has been read yet or no application fits.
    /// </summary>
    /// <returns></returns>
    private static Globals.App GetAppForSoftwareVersion()
    {
      string strSoftWareVersion = "";
      try
      {
        strSoftWareVersion = Globals.SoftWareVersion.Trim();
      }
      catch (NullReferenceException)
      {
        // Before the CB1 record is first read, the version is not set.
        return null;
      }
      if (strSoftWareVersion == "") return null;

      // Only the text before the first dot is compared, on both sides, and a version without a dot
      // is compared whole. Find returns the first matching entry in Globals.Apps order.
      string strMainVersion = strSoftWareVersion.Split('.')[0];
      return Globals.Apps.Find(x => x.Name_Firmware.Split('.')[0] == strMainVersion);
    }
    #endregion "Software Version"
    /// <summary>
    /// Extraht die ganzen Werte des aktuelles Formular und deren Containers
    /// </summary>
    /// <param name="ctrl"></param>
    /// <param name="Myclass"></param>
    /// <returns></returns>
    private static List<Object> getComponentObjects(Control ctrl, List<Object> Cont)
    {
      try
      {
        string a = ctrl.Name;
        foreach (Control c in ctrl.Controls)
        {
          bool bolNext = false;
          #region "Add Control List"
          foreach (var v in ctrlToCheckForPermission)
          {
            if (c.GetType() == v.GetType())
            {
              bolNext = true;
            }
          }
          if (bolNext)
          {
            Cont.Add(c);

            // A GroupBox or Panel has its children collected here. Any other listed control is
            // added without its contents.
            if (c.GetType() == typeof(GroupBox) || c.GetType() == typeof(Panel))
            {
              getComponentObjects(c, Cont);
            }
            if (c.GetType() == typeof(MenuStrip))
            {
              Cont = getFirstToolStripItemObjects((MenuStrip)c, Cont);
            }
          }
          else
            getComponentObjects(c, Cont);
          #endregion
        }
        return Cont;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ""); return Cont;
      }
    }
    /// <summary>
    /// Translation counterpart of getComponentObjects, driven by ctrlToCheckForTranslation. The
    /// control itself is added first when its immediate base type is Form, which holds for a form
    /// class derived directly from Form and not for child controls. Listed GroupBoxes are searched;
    /// panels are not listed here and are reached through the else branch.
    /// </summary>
    public static List<Object> getComponentObjectsForTranslation(Control ctrl, List<Object> Cont)
    {
      if (ctrl.GetType().GetTypeInfo().BaseType == typeof(Form))
      {
        Cont.Add(ctrl);
      }
      try
      {
        string a = ctrl.Name;
        foreach (Control c in ctrl.Controls)
        {
          bool bolNext = false;
          #region "Add Control List"
          foreach (var v in ctrlToCheckForTranslation)
          {
            if (c.GetType() == v.GetType())
            {
              bolNext = true;
            }
          }
          if (bolNext)
          {
            Cont.Add(c);

            if (c.GetType() == typeof(GroupBox))
            {
              getComponentObjectsForTranslation(c, Cont);
            }
            if (c.GetType() == typeof(MenuStrip))
            {
              Cont = getFirstToolStripItemObjects((MenuStrip)c, Cont);
            }
          }
          else
            getComponentObjectsForTranslation(c, Cont);
          #endregion
        }
        return Cont;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ""); return Cont;
      }
    }
    /// <summary>
    /// Adds each top-level menu item, then the nested menu items under it through
    /// GetAllToolstripItemsObjects. Debug.Print writes only in builds with DEBUG defined.
    /// </summary>
    private static List<Object> getFirstToolStripItemObjects(MenuStrip pmenuStrip, List<Object> Cont)
    {
      try
      {
        // Entries that are not menu items, such as separators, are skipped.
        foreach (ToolStripMenuItem tsmItem in pmenuStrip.Items.OfType<ToolStripMenuItem>())
        {
          Cont.Add(tsmItem);
          System.Diagnostics.Debug.Print(tsmItem.Name);
          if (tsmItem.HasDropDownItems)
          {
            GetAllToolstripItemsObjects(tsmItem, Cont);
          }
        }
        return Cont;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");
        return Cont;
      }
    }
    /// <summary>
    /// Walks nested drop-down items depth first. An item named tsmiOnline, compared ignoring case
    /// through ToUpper, is not added, so ExecutePermissions never switches it, but its own
    /// sub-items are still visited and added. The name is checked only for nested items, not for
    /// top-level ones.
    /// </summary>
    private static List<Object> GetAllToolstripItemsObjects(ToolStripMenuItem mItem, List<Object> Cont)
    {

      try
      {
        foreach (ToolStripMenuItem tsmItem in mItem.DropDownItems.OfType<ToolStripMenuItem>())
        {
          if (tsmItem.Name.ToUpper() != "tsmiOnline".ToUpper())
          {
            Cont.Add(tsmItem);
          }
          System.Diagnostics.Debug.Print(tsmItem.Name);
          if (tsmItem.HasDropDownItems)
          {
            GetAllToolstripItemsObjects(tsmItem, Cont);
          }
        }
        return Cont;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ""); return Cont;
      }
    }
    /// <summary>
    /// "Schnorgelt" alle Controls in der Form durch um die Steuerelemente in die Permission-Datei zu schreiben.
    /// </summary>
    /// <param name="ctrl"></param>
    /// <param name="Myclass"></param>
    /// <returns></returns>
    private static DataTable getComponents(Control ctrl, DataTable dt, string frmName, ToolTip tt = null)
    {
      try
      {
        foreach (Control c in ctrl.Controls)
        {
          bool bolNext = false;
          #region "Add Control List"
          foreach (var v in ctrlToCheckForPermission)
          {
            if (c.GetType() == v.GetType())
            {
              bolNext = true;
            }
          }

          if (bolNext)
          {
            dt.Rows.Add(new Object[] { frmName.ToString(),
                                       c.Name.ToString(),
                                       false,
                                       false,
                                       false,
                                       false,
                                       true,
                                       true,
                                       true,
                                       true,
                                       true});
            // Listed GroupBoxes and Panels are searched for children, and unlisted controls
            // through the else branch; children of other listed types, such as a DataGridView, are
            // not visited.
            if (c.GetType() == typeof(GroupBox))
            {
              getComponents(c, dt, frmName, tt);
            }

            if (c.GetType() == typeof(Panel))
            {
              getComponents(c, dt, frmName, tt);
              if (c.GetType() == typeof(GroupBox))
              {
                getComponents(c, dt, frmName, tt);
              }
            }

            if (c.GetType() == typeof(MenuStrip))
            {
              dt = getFirstToolStripItem((MenuStrip)c, dt, frmName);
            }

            // With License_Value "5" and a ToolTip given, each recorded control shows its own name
            // as a tooltip.
            if (Globals.License_Value == "5" && tt != null)
              tt.SetToolTip(c, c.Name.ToString());
          }
          #endregion
          else
          {
            getComponents(c, dt, frmName, tt);
          }
        }
        return dt;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ""); return dt;
      }
    }
    /// <summary>
    /// Records Form, Name and current Text for each control whose exact type is in
    /// ctrlToCheckForTranslation. The top-level form, whose immediate base type is Form, gets a row
    /// of its own with its name in both Form and Name and its caption as the text; the recursive
    /// calls pass child controls, for which that test does not hold.
    /// </summary>
    private static DataTable getComponentsForTranslation(Control ctrl, DataTable dt, string frmName, ToolTip tt = null)
    {
      try
      {
        if (ctrl.GetType().GetTypeInfo().BaseType == typeof(Form))
        {
          dt.Rows.Add(new Object[] { ctrl.Name.ToString(),
                             ctrl.Name.ToString(), ctrl.Text.ToString()});
        }
        foreach (Control c in ctrl.Controls)
        {
          bool bolNext = false;
          #region "Add Control List"
          foreach (var v in ctrlToCheckForTranslation)
          {
            if (c.GetType() == v.GetType())
            {
              bolNext = true;
            }
          }

          if (bolNext)
          {
            dt.Rows.Add(new Object[] { frmName.ToString(),
                                       c.Name.ToString(), c.Text.ToString()});
            // Among the listed types only GroupBoxes are searched for children; a Panel is not in
            // the translation list, so it is walked through the else branch.
            if (c.GetType() == typeof(GroupBox))
            {
              getComponentsForTranslation(c, dt, frmName, tt);
            }

            if (c.GetType() == typeof(MenuStrip))
            {
              dt = getFirstToolStripItem((MenuStrip)c, dt, frmName);
            }

            if (Globals.License_Value == "5" && tt != null)
              tt.SetToolTip(c, c.Name.ToString());
          }
          #endregion
          else
          {
            getComponentsForTranslation(c, dt, frmName, tt);
          }
        }
        return dt;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, "Permissions", "getComponents", ""); return dt;
      }
    }
    /// <summary>
    /// Fills one row per top-level menu item and recurses into drop-downs, choosing the layout by
    /// column count. Eleven columns means a permission table: Levels 1 to 4 get 0, Level 5 and the
    /// application flags get 1, the same defaults getComponents uses. Any other count is taken as
    /// translation, with Form, Name and the item's Text in the first three columns. Each item's
    /// ToolTipText is also set to its name, whatever License_Value is.
    /// </summary>
    private static DataTable getFirstToolStripItem(MenuStrip pmenuStrip, DataTable dt, string frmName, ToolTip tt = null)
    {
      try
      {
        foreach (ToolStripMenuItem tsmItem in pmenuStrip.Items.OfType<ToolStripMenuItem>())
        {
          int iColumnCount = dt.Columns.Count;
          if (iColumnCount == 11)
          {
            object[] menu = new object[iColumnCount];
            menu[0] = frmName.ToString();
            menu[1] = tsmItem.Name.ToString();
            menu[2] = 0;
            menu[3] = 0;
            menu[4] = 0;
            menu[5] = 0;
            menu[6] = 1;
            menu[7] = 1;
            menu[8] = 1;
            menu[9] = 1;
            menu[10] = 1;
            dt.Rows.Add(menu);
            tsmItem.ToolTipText = tsmItem.Name.ToString();
            System.Diagnostics.Debug.Print(tsmItem.Name);
            if (tsmItem.HasDropDownItems)
            {
              GetAllToolstripItems(tsmItem, dt, frmName);
            }
          }
          else
          {
            object[] menu = new object[iColumnCount];
            menu[0] = frmName.ToString();
            menu[1] = tsmItem.Name.ToString();
            menu[2] = tsmItem.Text.ToString();
            dt.Rows.Add(menu);
            tsmItem.ToolTipText = tsmItem.Name.ToString();
            System.Diagnostics.Debug.Print(tsmItem.Name);
            if (tsmItem.HasDropDownItems)
            {
              GetAllToolstripItems(tsmItem, dt, frmName);
            }
          }

        }
        return dt;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "");
        return dt;
      }
    }
    /// <summary>
    /// Same row layouts for nested drop-down items, depth first. Unlike
    /// GetAllToolstripItemsObjects, no item is left out here, so an item named tsmiOnline also gets
    /// a row.
    /// </summary>
    private static DataTable GetAllToolstripItems(ToolStripMenuItem mItem, DataTable dt, string frmName)
    {

      try
      {
        foreach (ToolStripMenuItem tsmItem in mItem.DropDownItems.OfType<ToolStripMenuItem>())
        {
          int iColumnCount = dt.Columns.Count;
          if (iColumnCount == 11)
          {
            object[] menu = new object[iColumnCount];
            menu[0] = frmName.ToString();
            menu[1] = tsmItem.Name.ToString();
            menu[2] = 0;
            menu[3] = 0;
            menu[4] = 0;
            menu[5] = 0;
            menu[6] = 1;
            menu[7] = 1;
            menu[8] = 1;
            menu[9] = 1;
            menu[10] = 1;
            dt.Rows.Add(menu);
            tsmItem.ToolTipText = tsmItem.Name.ToString();
            System.Diagnostics.Debug.Print(tsmItem.Name);
            if (tsmItem.HasDropDownItems)
            {
              GetAllToolstripItems(tsmItem, dt, frmName);
            }
          }
          else
          {
            object[] menu = new object[iColumnCount];
            menu[0] = frmName.ToString();
            menu[1] = tsmItem.Name.ToString();
            menu[2] = tsmItem.Text.ToString();
            dt.Rows.Add(menu);
            tsmItem.ToolTipText = tsmItem.Name.ToString();
            System.Diagnostics.Debug.Print(tsmItem.Name);
            if (tsmItem.HasDropDownItems)
            {
              GetAllToolstripItems(tsmItem, dt, frmName);
            }
          }
        }
        return dt;
      }
      catch (Exception e)
      {
        Logger.WriteToErrorLog(e.Message.ToString());
        Globals.GetErrorMessageBox(e, MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, ""); return dt;
      }
    }
    #endregion "Private Methods"
  }
}
