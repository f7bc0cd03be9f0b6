/*
 * Fills the eight columns of IO choice boxes, named MA5_IO_1 to MA5_IO_8, each with a fixed list,
 * and reads single cells out of the dt_EVA_Org table. FillComboBoxes builds one list per column
 * and hands that list to the eight boxes C1 to C8 of the column through Globals.SetCMB_Datasource,
 * so 64 boxes get data from eight lists. Once every box has its list, it passes the form and
 * ListComboBoxes_JSON_Actual_in_Form to the two translation helpers. getIniVal_Org does not touch
 * the boxes: it filters dt_EVA_Org with a select expression and returns one field of one matching
 * row as a string.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VenToolWin
{
    public partial class frmMA5_IO_New : Form
    {

        /// <summary>
        /// Gets a cell from dt_EVA_Org in two steps: p_strSQL picks the rows, then p_RowIndex picks
        /// one of the matches and p_Index picks a column of that row. For example, a filter that
        /// matches three rows with p_RowIndex 1 and p_Index 2 gives the third field of the second
        /// match. Both indexes count from zero. If the filter matches no more than p_RowIndex rows,
        /// or the row has no more than p_Index fields, the array access throws an
        /// IndexOutOfRangeException.
        /// </summary>
        private string getIniVal_Org(int p_Index, string p_strSQL, int p_RowIndex)
        {
            // DataTable.Select uses its own expression language, not SQL, and returns the matching
            // rows as an array. An empty result is not an error here, but the next line then
            // fails. A malformed expression throws inside Select.
            DataRow[] rows = dt_EVA_Org.Select(p_strSQL);
            DataRow row = rows[p_RowIndex];
            // ItemArray copies all field values of the row into an array each time it is read. A
            // database null is DBNull.Value, and its ToString gives an empty string, so a null
            // cell comes back as "" and not as null.
            string str = row.ItemArray[p_Index].ToString();

            return str;
        }


        /// <summary>
        /// Each column has its own list, and each entry pairs a display Name with a string Value.
        /// The Values are the same as the entries' positions in the list, counted from zero, so the
        /// order of entries must not change without changing the Values too.
        /// </summary>
        private void FillComboBoxes()
        {
            // Regulär
            //------------------------------------------------------

            List<MA5_IO_1> list1 = new List<MA5_IO_1>
                {
                    new MA5_IO_1{ Name="I1", Value="I1"},
                    new MA5_IO_1{ Name="I2", Value="I2"},
                    new MA5_IO_1{ Name="I3", Value="I3"},
                    new MA5_IO_1{ Name="I4", Value="I4"},
                    new MA5_IO_1{ Name="O1", Value="O1"},
                    new MA5_IO_1{ Name="O2", Value="O2"},
                };

            // The one list1 instance goes to all eight boxes of the IO_1 column. Here Name and
            // Value are the same text, such as "O2" for both. The true flag goes unchanged to
            // every call in this method.
            Globals.SetCMB_Datasource(cmb_C1_MA5_IO_1, list1, true);
            Globals.SetCMB_Datasource(cmb_C2_MA5_IO_1, list1, true);
            Globals.SetCMB_Datasource(cmb_C3_MA5_IO_1, list1, true);
            Globals.SetCMB_Datasource(cmb_C4_MA5_IO_1, list1, true);
            Globals.SetCMB_Datasource(cmb_C5_MA5_IO_1, list1, true);
            Globals.SetCMB_Datasource(cmb_C6_MA5_IO_1, list1, true);
            Globals.SetCMB_Datasource(cmb_C7_MA5_IO_1, list1, true);
            Globals.SetCMB_Datasource(cmb_C8_MA5_IO_1, list1, true);

            //------------------------------------------------------
            List<MA5_IO_2> list2 = new List<MA5_IO_2>
                {
                    new MA5_IO_2{ Name="Keine",    Value="0"},
                    new MA5_IO_2{ Name="Tür",     Value="1"},
                    new MA5_IO_2{ Name="Kasse",    Value="2"},
                    new MA5_IO_2{ Name="Service",  Value="3"},
                    new MA5_IO_2{ Name="Befüllung",Value="4"},
                    new MA5_IO_2{ Name="Probeverkäufe",Value="5"},
                    new MA5_IO_2{ Name="Freiverkäufe",Value="6"},
                    new MA5_IO_2{ Name="Schwellwertsensor",Value="7"},
                    new MA5_IO_2{ Name="Produktfreigabe",Value="8"},
                    new MA5_IO_2{ Name="Umbuchung",Value="9"},
                 };

            // list2 has ten entries with Values "0" to "9". Picking the entry "Kasse", for
            // example, means the Value "2".
            Globals.SetCMB_Datasource(cmb_C1_MA5_IO_2, list2, true);
            Globals.SetCMB_Datasource(cmb_C2_MA5_IO_2, list2, true);
            Globals.SetCMB_Datasource(cmb_C3_MA5_IO_2, list2, true);
            Globals.SetCMB_Datasource(cmb_C4_MA5_IO_2, list2, true);
            Globals.SetCMB_Datasource(cmb_C5_MA5_IO_2, list2, true);
            Globals.SetCMB_Datasource(cmb_C6_MA5_IO_2, list2, true);
            Globals.SetCMB_Datasource(cmb_C7_MA5_IO_2, list2, true);
            Globals.SetCMB_Datasource(cmb_C8_MA5_IO_2, list2, true);

            //------------------------------------------------------
            List<MA5_IO_3> list3 = new List<MA5_IO_3>
                {
                    new MA5_IO_3{ Name="Keine",    Value="0"},
                    new MA5_IO_3{ Name="Tür auf",     Value="1"},
                    new MA5_IO_3{ Name="Kasse auf",    Value="2"},
                    new MA5_IO_3{ Name="Befüllung",  Value="3"},
                    new MA5_IO_3{ Name="EVA Liste 1",Value="4"},
                    new MA5_IO_3{ Name="Tubeninventur",Value="5"},
                    new MA5_IO_3{ Name="Tür zu",Value="6"},
                    new MA5_IO_3{ Name="Kasse zu",Value="7"},
                    new MA5_IO_3{ Name="EVA Liste 50",Value="8"},
                    new MA5_IO_3{ Name="Probeverkauf an",Value="9"},
                    new MA5_IO_3{ Name="Probeverkauf aus",Value="10"},
                    new MA5_IO_3{ Name="Freiverkauf an",Value="11"},
                    new MA5_IO_3{ Name="Freiverkauf aus",Value="12"},
                    new MA5_IO_3{ Name="Schwellwert überschritten",Value="13"},
                    new MA5_IO_3{ Name="Schwellwert unterschritten",Value="14"},
                    new MA5_IO_3{ Name="Freigabe an",Value="15"},
                    new MA5_IO_3{ Name="Freigabe aus",Value="16"},
                    new MA5_IO_3{ Name="Umbuchung #1",Value="17"},
                    new MA5_IO_3{ Name="Umbuchung #2",Value="18"},
                    new MA5_IO_3{ Name="Umbuchung #3",Value="19"},
                    new MA5_IO_3{ Name="Vend Meldung",Value="20"},
                 };

            // list3 has 21 entries, "0" to "20". On/off pairs sit next to each other, such as
            // "Freigabe an" = "15" and "Freigabe aus" = "16", except the door and cash pairs,
            // which are "1"/"6" and "2"/"7".
            Globals.SetCMB_Datasource(cmb_C1_MA5_IO_3, list3, true);
            Globals.SetCMB_Datasource(cmb_C2_MA5_IO_3, list3, true);
            Globals.SetCMB_Datasource(cmb_C3_MA5_IO_3, list3, true);
            Globals.SetCMB_Datasource(cmb_C4_MA5_IO_3, list3, true);
            Globals.SetCMB_Datasource(cmb_C5_MA5_IO_3, list3, true);
            Globals.SetCMB_Datasource(cmb_C6_MA5_IO_3, list3, true);
            Globals.SetCMB_Datasource(cmb_C7_MA5_IO_3, list3, true);
            Globals.SetCMB_Datasource(cmb_C8_MA5_IO_3, list3, true);
            //------------------------------------------------------
            List<MA5_IO_4> list4 = new List<MA5_IO_4>
                {
                    new MA5_IO_4{ Name="Keine",    Value="0"},
                    new MA5_IO_4{ Name="Tür auf",     Value="1"},
                    new MA5_IO_4{ Name="Kasse auf",    Value="2"},
                    new MA5_IO_4{ Name="Befüllung",  Value="3"},
                    new MA5_IO_4{ Name="EVA Liste 1",Value="4"},
                    new MA5_IO_4{ Name="Tubeninventur",Value="5"},
                    new MA5_IO_4{ Name="Tür zu",Value="6"},
                    new MA5_IO_4{ Name="Kasse zu",Value="7"},
                    new MA5_IO_4{ Name="EVA Liste 50",Value="8"},
                    new MA5_IO_4{ Name="Probeverkauf an",Value="9"},
                    new MA5_IO_4{ Name="Probeverkauf aus",Value="10"},
                    new MA5_IO_4{ Name="Freiverkauf an",Value="11"},
                    new MA5_IO_4{ Name="Freiverkauf aus",Value="12"},
                    new MA5_IO_4{ Name="Schwellwert überschritten",Value="13"},
                    new MA5_IO_4{ Name="Schwellwert unterschritten",Value="14"},
                    new MA5_IO_4{ Name="Freigabe an",Value="15"},
                    new MA5_IO_4{ Name="Freigabe aus",Value="16"},
                    new MA5_IO_4{ Name="Umbuchung #1",Value="17"},
                    new MA5_IO_4{ Name="Umbuchung #2",Value="18"},
                    new MA5_IO_4{ Name="Umbuchung #3",Value="19"},
                    new MA5_IO_4{ Name="Vend Meldung",Value="20"},
                 };

            // list4 has the same 21 labels and Values as list3, but its element type is MA5_IO_4
            // and it is its own list instance. Changing the entries for one of these columns
            // therefore does not change the other column.
            Globals.SetCMB_Datasource(cmb_C1_MA5_IO_4, list4, true);
            Globals.SetCMB_Datasource(cmb_C2_MA5_IO_4, list4, true);
            Globals.SetCMB_Datasource(cmb_C3_MA5_IO_4, list4, true);
            Globals.SetCMB_Datasource(cmb_C4_MA5_IO_4, list4, true);
            Globals.SetCMB_Datasource(cmb_C5_MA5_IO_4, list4, true);
            Globals.SetCMB_Datasource(cmb_C6_MA5_IO_4, list4, true);
            Globals.SetCMB_Datasource(cmb_C7_MA5_IO_4, list4, true);
            Globals.SetCMB_Datasource(cmb_C8_MA5_IO_4, list4, true);
            //------------------------------------------------------
            List<MA5_IO_5> list5 = new List<MA5_IO_5>
                {
                    new MA5_IO_5{ Name="Keine",    Value="0"},
                    new MA5_IO_5{ Name="Tür auf",     Value="1"},
                    new MA5_IO_5{ Name="Kasse auf",    Value="2"},
                    new MA5_IO_5{ Name="Befüllung",  Value="3"},
                    new MA5_IO_5{ Name="EVA Liste 1",Value="4"},
                    new MA5_IO_5{ Name="Tubeninventur",Value="5"},
                    new MA5_IO_5{ Name="Tür zu",Value="6"},
                    new MA5_IO_5{ Name="Kasse zu",Value="7"},
                    new MA5_IO_5{ Name="EVA Liste 50",Value="8"},
                    new MA5_IO_5{ Name="Probeverkauf an",Value="9"},
                    new MA5_IO_5{ Name="Probeverkauf aus",Value="10"},
                    new MA5_IO_5{ Name="Freiverkauf an",Value="11"},
                    new MA5_IO_5{ Name="Freiverkauf aus",Value="12"},
                    new MA5_IO_5{ Name="Schwellwert überschritten",Value="13"},
                    new MA5_IO_5{ Name="Schwellwert unterschritten",Value="14"},
                    new MA5_IO_5{ Name="Freigabe an",Value="15"},
                    new MA5_IO_5{ Name="Freigabe aus",Value="16"},
                    new MA5_IO_5{ Name="Umbuchung #1",Value="17"},
                    new MA5_IO_5{ Name="Umbuchung #2",Value="18"},
                    new MA5_IO_5{ Name="Umbuchung #3",Value="19"},
                    new MA5_IO_5{ Name="Vend Meldung",Value="20"},
                 };

            // list5 repeats the same 21 entries once more as MA5_IO_5 and is shared by the eight
            // boxes of the IO_5 column.
            Globals.SetCMB_Datasource(cmb_C1_MA5_IO_5, list5, true);
            Globals.SetCMB_Datasource(cmb_C2_MA5_IO_5, list5, true);
            Globals.SetCMB_Datasource(cmb_C3_MA5_IO_5, list5, true);
            Globals.SetCMB_Datasource(cmb_C4_MA5_IO_5, list5, true);
            Globals.SetCMB_Datasource(cmb_C5_MA5_IO_5, list5, true);
            Globals.SetCMB_Datasource(cmb_C6_MA5_IO_5, list5, true);
            Globals.SetCMB_Datasource(cmb_C7_MA5_IO_5, list5, true);
            Globals.SetCMB_Datasource(cmb_C8_MA5_IO_5, list5, true);

            //------------------------------------------------------
            List<MA5_IO_6> list6 = new List<MA5_IO_6>
                {
                   new MA5_IO_6{Name="mit Start Meldung. Pegel LOW",  Value="0"},
                new MA5_IO_6{Name="mit Start Meldung. Pegel HIGH", Value="1"},
                new MA5_IO_6{Name="ohne Start Meldung. Pegel LOW", Value="2"},
                new MA5_IO_6{Name="ohne Start Meldung. Pegel HIGH",Value="3"},

                 };

            // The four list6 entries combine two choices, with and without the start message, each
            // at LOW or HIGH level. The Values follow that order: "mit … LOW" is "0", "mit … HIGH"
            // is "1", "ohne … LOW" is "2" and "ohne … HIGH" is "3".
            Globals.SetCMB_Datasource(cmb_C1_MA5_IO_6, list6, true);
            Globals.SetCMB_Datasource(cmb_C2_MA5_IO_6, list6, true);
            Globals.SetCMB_Datasource(cmb_C3_MA5_IO_6, list6, true);
            Globals.SetCMB_Datasource(cmb_C4_MA5_IO_6, list6, true);
            Globals.SetCMB_Datasource(cmb_C5_MA5_IO_6, list6, true);
            Globals.SetCMB_Datasource(cmb_C6_MA5_IO_6, list6, true);
            Globals.SetCMB_Datasource(cmb_C7_MA5_IO_6, list6, true);
            Globals.SetCMB_Datasource(cmb_C8_MA5_IO_6, list6, true);

            //------------------------------------------------------
            List<MA5_IO_7> list7 = new List<MA5_IO_7>
                {
                   new MA5_IO_7{ Name="500 ms", Value="0"},
                new MA5_IO_7{ Name="1 sec", Value="1"},
                new MA5_IO_7{ Name="2 sec", Value="2"},
                new MA5_IO_7{ Name="3 sec", Value="3"},

                 };

            // The Value is the entry's position in list7, not a time in its own units. "500 ms"
            // maps to "0" and "2 sec" maps to "2", so the labels cannot be turned into Values by
            // reading the number in them.
            Globals.SetCMB_Datasource(cmb_C1_MA5_IO_7, list7, true);
            Globals.SetCMB_Datasource(cmb_C2_MA5_IO_7, list7, true);
            Globals.SetCMB_Datasource(cmb_C3_MA5_IO_7, list7, true);
            Globals.SetCMB_Datasource(cmb_C4_MA5_IO_7, list7, true);
            Globals.SetCMB_Datasource(cmb_C5_MA5_IO_7, list7, true);
            Globals.SetCMB_Datasource(cmb_C6_MA5_IO_7, list7, true);
            Globals.SetCMB_Datasource(cmb_C7_MA5_IO_7, list7, true);
            Globals.SetCMB_Datasource(cmb_C8_MA5_IO_7, list7, true);

            //------------------------------------------------------
            List<MA5_IO_8> list8 = new List<MA5_IO_8>
                {
                   new MA5_IO_8{ Name="", Value="0"},

                 };

            // list8 has one entry with a blank label and Value "0", so every IO_8 box offers
            // exactly one choice.
            Globals.SetCMB_Datasource(cmb_C1_MA5_IO_8, list8, true);
            Globals.SetCMB_Datasource(cmb_C2_MA5_IO_8, list8, true);
            Globals.SetCMB_Datasource(cmb_C3_MA5_IO_8, list8, true);
            Globals.SetCMB_Datasource(cmb_C4_MA5_IO_8, list8, true);
            Globals.SetCMB_Datasource(cmb_C5_MA5_IO_8, list8, true);
            Globals.SetCMB_Datasource(cmb_C6_MA5_IO_8, list8, true);
            Globals.SetCMB_Datasource(cmb_C7_MA5_IO_8, list8, true);
            Globals.SetCMB_Datasource(cmb_C8_MA5_IO_8, list8, true);

            // This runs only after all 64 boxes have their data sources. It gets the form itself
            // together with the collection ListComboBoxes_JSON_Actual_in_Form.
            Globals.HandleComboBoxTranslationsCaller(this, ListComboBoxes_JSON_Actual_in_Form);
            // Gets the same form and the same collection as the call above and runs after it, so
            // it sees whatever state the handling call left behind.
            Globals.WriteFileForComboBoxTranslations(this, ListComboBoxes_JSON_Actual_in_Form);

        }
    }
}
