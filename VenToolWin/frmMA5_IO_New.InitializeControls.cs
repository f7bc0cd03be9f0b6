/*
 * Loads a grid of 64 combo boxes, eight groups (C1 to C8) of eight IO selections each, from the
 * rows of p_dt whose Column1 is 'MA5' and whose Column2 is 'IO'. The nth matching row fills group
 * n, and item-array positions 3 through 10 map to IO 1 through IO 8. For each slot the row's text
 * becomes the combo's SelectedValue, getIniVal_Org returns the value that is stored in the
 * matching iniVal field, and Globals.SetForeColor receives both values with the slot's label,
 * lblChanges and intChangesAtStart by reference. A group with no matching row has its eight combos
 * cleared and touches neither iniVal nor the change counter. Any exception is logged and reported
 * in a message box, and the method then returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VenToolWin
{
    public partial class frmMA5_IO_New : Form
    {
        /// <summary>
        /// Initialize Controls
        /// </summary>
        private void InitializeControls(DataTable p_dt)
        {
            // One try block covers every group, so an exception partway through leaves the groups
            // already filled in place and never reaches the groups after it.
            try
            {
                // Shared scratch value. Each slot overwrites it before it is used, so nothing
                // carries over from one slot to the next.
                string strTmp = "";

                Language lan = Globals.Languages.Find(x => x.ShortCut == Globals.Language);
                // The same filter text is passed to every getIniVal_Org call below. Changing the
                // selection here without changing it there would make the combos and the iniVal
                // fields read from different row sets.
                string rowFilter = "Column1 = 'MA5' AND Column2 = 'IO'";
                // The position of a row in this array decides which group it fills: results[0]
                // feeds C1 and results[7] feeds C8. Rows past the eighth are ignored. With zero
                // matches every group falls into its else branch and is cleared. If p_dt is null,
                // the call throws and the catch block handles it.
                DataRow[] results = p_dt.Select(rowFilter);

                /* Housing 1 Galley 1 */
                if (results.Length > 0 && results[0] != null)
                {
                    // Galley 1 reads from the first matching row. Positions 0 to 2 of its item
                    // array are not read here, and positions 3 to 10 hold the eight IO values in
                    // order.
                    DataRow dr = results[0];

                    /*IO 1*/
                    strTmp = dr.ItemArray[3].ToString();
                    // ToString on a DBNull cell yields an empty string, so a missing value is
                    // passed to the combo as "" rather than as null.
                    cmb_C1_MA5_IO_1.SelectedValue = strTmp;
                    // The three arguments pick the same cell as the line above: item position 3,
                    // the same filter, and row index 0 within the filtered results. The index must
                    // stay equal to the results index used for dr, or the stored value would come
                    // from a different row.
                    iniVal.C1_MA5_IO_1 = getIniVal_Org(3, rowFilter, 0);
                    // Receives the iniVal value and the row text as a pair, together with the
                    // slot's label, the shared lblChanges label and the counter by reference. Any
                    // change to intChangesAtStart made in this call is visible to every later slot
                    // and to the rest of the form.
                    Globals.SetForeColor(iniVal.C1_MA5_IO_1, strTmp, lbl_C1_MA5_IO_1, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 2*/
                    strTmp = dr.ItemArray[4].ToString();
                    cmb_C1_MA5_IO_2.SelectedValue = strTmp;
                    // The column index moves up by one per IO slot and always equals the ItemArray
                    // position read two lines above. Here both are 4, for IO 2.
                    iniVal.C1_MA5_IO_2 = getIniVal_Org(4, rowFilter, 0);
                    Globals.SetForeColor(iniVal.C1_MA5_IO_2, strTmp, lbl_C1_MA5_IO_2, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 3*/
                    strTmp = dr.ItemArray[5].ToString();
                    cmb_C1_MA5_IO_3.SelectedValue = strTmp;
                    iniVal.C1_MA5_IO_3 = getIniVal_Org(5, rowFilter, 0);
                    Globals.SetForeColor(iniVal.C1_MA5_IO_3, strTmp, lbl_C1_MA5_IO_3, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 4*/
                    strTmp = dr.ItemArray[6].ToString();
                    // IO 4 uses item position 6, which follows the rule position = IO number + 2
                    // that holds for all eight slots in every group.
                    cmb_C1_MA5_IO_4.SelectedValue = strTmp;
                    iniVal.C1_MA5_IO_4 = getIniVal_Org(6, rowFilter, 0);
                    Globals.SetForeColor(iniVal.C1_MA5_IO_4, strTmp, lbl_C1_MA5_IO_4, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 5*/
                    strTmp = dr.ItemArray[7].ToString();
                    cmb_C1_MA5_IO_5.SelectedValue = strTmp;
                    iniVal.C1_MA5_IO_5 = getIniVal_Org(7, rowFilter, 0);
                    Globals.SetForeColor(iniVal.C1_MA5_IO_5, strTmp, lbl_C1_MA5_IO_5, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 6*/
                    strTmp = dr.ItemArray[8].ToString();
                    cmb_C1_MA5_IO_6.SelectedValue = strTmp;
                    iniVal.C1_MA5_IO_6 = getIniVal_Org(8, rowFilter, 0);
                    Globals.SetForeColor(iniVal.C1_MA5_IO_6, strTmp, lbl_C1_MA5_IO_6, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 7*/
                    strTmp = dr.ItemArray[9].ToString();
                    cmb_C1_MA5_IO_7.SelectedValue = strTmp;
                    iniVal.C1_MA5_IO_7 = getIniVal_Org(9, rowFilter, 0);
                    Globals.SetForeColor(iniVal.C1_MA5_IO_7, strTmp, lbl_C1_MA5_IO_7, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 8*/
                    strTmp = dr.ItemArray[10].ToString();
                    cmb_C1_MA5_IO_8.SelectedValue = strTmp;
                    iniVal.C1_MA5_IO_8 = getIniVal_Org(10, rowFilter, 0);
                    // Last slot of the group. Position 10 is the highest item position read
                    // anywhere in this method, so each matching row needs at least 11 columns or
                    // the ItemArray access throws.
                    Globals.SetForeColor(iniVal.C1_MA5_IO_8, strTmp, lbl_C1_MA5_IO_8, lblChanges, ref intChangesAtStart, null, null, null, null);
                }
                else
                {
                    // Setting SelectedIndex to -1 clears the displayed selection. No iniVal field
                    // is assigned and SetForeColor is not called for these slots, so their labels
                    // and intChangesAtStart keep whatever state they already had.
                    this.cmb_C1_MA5_IO_1.SelectedIndex = -1;
                    this.cmb_C1_MA5_IO_2.SelectedIndex = -1;
                    this.cmb_C1_MA5_IO_3.SelectedIndex = -1;
                    this.cmb_C1_MA5_IO_4.SelectedIndex = -1;
                    this.cmb_C1_MA5_IO_5.SelectedIndex = -1;
                    this.cmb_C1_MA5_IO_6.SelectedIndex = -1;
                    this.cmb_C1_MA5_IO_7.SelectedIndex = -1;
                    this.cmb_C1_MA5_IO_8.SelectedIndex = -1;
                }

                /* Housing 1 Galley 2 */
                if (results.Length > 1 && results[1] != null)
                {
                    // Galley 2 only runs when at least two rows matched. With exactly one match,
                    // C1 is filled and C2 through C8 are all cleared.
                    DataRow dr = results[1];

                    /*IO 1*/
                    strTmp = dr.ItemArray[3].ToString();
                    cmb_C2_MA5_IO_1.SelectedValue = strTmp;
                    // The row index is 1 here, matching results[1] above. Every call in the C2
                    // group uses the same index, and only the column number changes from slot to
                    // slot.
                    iniVal.C2_MA5_IO_1 = getIniVal_Org(3, rowFilter, 1);
                    Globals.SetForeColor(iniVal.C2_MA5_IO_1, strTmp, lbl_C2_MA5_IO_1, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 2*/
                    strTmp = dr.ItemArray[4].ToString();
                    cmb_C2_MA5_IO_2.SelectedValue = strTmp;
                    iniVal.C2_MA5_IO_2 = getIniVal_Org(4, rowFilter, 1);
                    Globals.SetForeColor(iniVal.C2_MA5_IO_2, strTmp, lbl_C2_MA5_IO_2, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 3*/
                    strTmp = dr.ItemArray[5].ToString();
                    cmb_C2_MA5_IO_3.SelectedValue = strTmp;
                    iniVal.C2_MA5_IO_3 = getIniVal_Org(5, rowFilter, 1);
                    Globals.SetForeColor(iniVal.C2_MA5_IO_3, strTmp, lbl_C2_MA5_IO_3, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 4*/
                    strTmp = dr.ItemArray[6].ToString();
                    cmb_C2_MA5_IO_4.SelectedValue = strTmp;
                    iniVal.C2_MA5_IO_4 = getIniVal_Org(6, rowFilter, 1);
                    Globals.SetForeColor(iniVal.C2_MA5_IO_4, strTmp, lbl_C2_MA5_IO_4, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 5*/
                    strTmp = dr.ItemArray[7].ToString();
                    cmb_C2_MA5_IO_5.SelectedValue = strTmp;
                    iniVal.C2_MA5_IO_5 = getIniVal_Org(7, rowFilter, 1);
                    Globals.SetForeColor(iniVal.C2_MA5_IO_5, strTmp, lbl_C2_MA5_IO_5, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 6*/
                    strTmp = dr.ItemArray[8].ToString();
                    cmb_C2_MA5_IO_6.SelectedValue = strTmp;
                    iniVal.C2_MA5_IO_6 = getIniVal_Org(8, rowFilter, 1);
                    Globals.SetForeColor(iniVal.C2_MA5_IO_6, strTmp, lbl_C2_MA5_IO_6, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 7*/
                    strTmp = dr.ItemArray[9].ToString();
                    cmb_C2_MA5_IO_7.SelectedValue = strTmp;
                    iniVal.C2_MA5_IO_7 = getIniVal_Org(9, rowFilter, 1);
                    Globals.SetForeColor(iniVal.C2_MA5_IO_7, strTmp, lbl_C2_MA5_IO_7, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 8*/
                    strTmp = dr.ItemArray[10].ToString();
                    cmb_C2_MA5_IO_8.SelectedValue = strTmp;
                    iniVal.C2_MA5_IO_8 = getIniVal_Org(10, rowFilter, 1);
                    // Completes the C2 group. intChangesAtStart now includes whatever the sixteen
                    // SetForeColor calls for C1 and C2 contributed, in that order.
                    Globals.SetForeColor(iniVal.C2_MA5_IO_8, strTmp, lbl_C2_MA5_IO_8, lblChanges, ref intChangesAtStart, null, null, null, null);

                }
                else
                {
                    // Same clearing as for C1: only the combos are reset, and the C2 fields of
                    // iniVal are left as they were.
                    this.cmb_C2_MA5_IO_1.SelectedIndex = -1;
                    this.cmb_C2_MA5_IO_2.SelectedIndex = -1;
                    this.cmb_C2_MA5_IO_3.SelectedIndex = -1;
                    this.cmb_C2_MA5_IO_4.SelectedIndex = -1;
                    this.cmb_C2_MA5_IO_5.SelectedIndex = -1;
                    this.cmb_C2_MA5_IO_6.SelectedIndex = -1;
                    this.cmb_C2_MA5_IO_7.SelectedIndex = -1;
                    this.cmb_C2_MA5_IO_8.SelectedIndex = -1;
                }

                /* Housing 1 Galley 3 */
                if (results.Length > 2 && results[2] != null)
                {
                    // Galley 3 maps to results[2]. With five matching rows, for example, groups C1
                    // to C5 are filled from results[0] to results[4], and C6 to C8 take their else
                    // branches.
                    DataRow dr = results[2];

                    /*IO 1*/
                    strTmp = dr.ItemArray[3].ToString();
                    cmb_C3_MA5_IO_1.SelectedValue = strTmp;
                    // The row index is 2 here. For every group the rule is that the number after C
                    // minus one equals both the results index and this last argument.
                    iniVal.C3_MA5_IO_1 = getIniVal_Org(3, rowFilter, 2);
                    Globals.SetForeColor(iniVal.C3_MA5_IO_1, strTmp, lbl_C3_MA5_IO_1, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 2*/
                    strTmp = dr.ItemArray[4].ToString();
                    cmb_C3_MA5_IO_2.SelectedValue = strTmp;
                    iniVal.C3_MA5_IO_2 = getIniVal_Org(4, rowFilter, 2);
                    Globals.SetForeColor(iniVal.C3_MA5_IO_2, strTmp, lbl_C3_MA5_IO_2, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 3*/
                    strTmp = dr.ItemArray[5].ToString();
                    cmb_C3_MA5_IO_3.SelectedValue = strTmp;
                    iniVal.C3_MA5_IO_3 = getIniVal_Org(5, rowFilter, 2);
                    Globals.SetForeColor(iniVal.C3_MA5_IO_3, strTmp, lbl_C3_MA5_IO_3, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 4*/
                    strTmp = dr.ItemArray[6].ToString();
                    cmb_C3_MA5_IO_4.SelectedValue = strTmp;
                    iniVal.C3_MA5_IO_4 = getIniVal_Org(6, rowFilter, 2);
                    Globals.SetForeColor(iniVal.C3_MA5_IO_4, strTmp, lbl_C3_MA5_IO_4, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 5*/
                    strTmp = dr.ItemArray[7].ToString();
                    cmb_C3_MA5_IO_5.SelectedValue = strTmp;
                    iniVal.C3_MA5_IO_5 = getIniVal_Org(7, rowFilter, 2);
                    Globals.SetForeColor(iniVal.C3_MA5_IO_5, strTmp, lbl_C3_MA5_IO_5, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 6*/
                    strTmp = dr.ItemArray[8].ToString();
                    cmb_C3_MA5_IO_6.SelectedValue = strTmp;
                    iniVal.C3_MA5_IO_6 = getIniVal_Org(8, rowFilter, 2);
                    Globals.SetForeColor(iniVal.C3_MA5_IO_6, strTmp, lbl_C3_MA5_IO_6, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 7*/
                    strTmp = dr.ItemArray[9].ToString();
                    cmb_C3_MA5_IO_7.SelectedValue = strTmp;
                    iniVal.C3_MA5_IO_7 = getIniVal_Org(9, rowFilter, 2);
                    Globals.SetForeColor(iniVal.C3_MA5_IO_7, strTmp, lbl_C3_MA5_IO_7, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 8*/
                    strTmp = dr.ItemArray[10].ToString();
                    cmb_C3_MA5_IO_8.SelectedValue = strTmp;
                    iniVal.C3_MA5_IO_8 = getIniVal_Org(10, rowFilter, 2);
                    // Last IO of C3. The column index 10 and the row index 2 locate the same cell
                    // that was read into strTmp just above.
                    Globals.SetForeColor(iniVal.C3_MA5_IO_8, strTmp, lbl_C3_MA5_IO_8, lblChanges, ref intChangesAtStart, null, null, null, null);
        }
                else
                {
                    // Reached when fewer than three rows matched. The null test in the condition
                    // also routes a null entry in results here, although a length check alone
                    // would have let it through.
                    this.cmb_C3_MA5_IO_1.SelectedIndex = -1;
                    this.cmb_C3_MA5_IO_2.SelectedIndex = -1;
                    this.cmb_C3_MA5_IO_3.SelectedIndex = -1;
                    this.cmb_C3_MA5_IO_4.SelectedIndex = -1;
                    this.cmb_C3_MA5_IO_5.SelectedIndex = -1;
                    this.cmb_C3_MA5_IO_6.SelectedIndex = -1;
                    this.cmb_C3_MA5_IO_7.SelectedIndex = -1;
                    this.cmb_C3_MA5_IO_8.SelectedIndex = -1;
                }

                /* Housing 1 Galley 4 */
                if (results.Length > 3 && results[3] != null)
                {
                    // Galley 4 uses the fourth matching row. The earlier groups have already run,
                    // so their combos and counter updates stay in place even if this block throws.
                    DataRow dr = results[3];

                    /*IO 1*/
                    strTmp = dr.ItemArray[3].ToString();
                    cmb_C4_MA5_IO_1.SelectedValue = strTmp;
                    // The row index is 3, which pairs with results[3]. The column sequence
                    // restarts at 3 for IO 1, exactly as in every other group.
                    iniVal.C4_MA5_IO_1 = getIniVal_Org(3, rowFilter, 3);
                    Globals.SetForeColor(iniVal.C4_MA5_IO_1, strTmp, lbl_C4_MA5_IO_1, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 2*/
                    strTmp = dr.ItemArray[4].ToString();
                    cmb_C4_MA5_IO_2.SelectedValue = strTmp;
                    iniVal.C4_MA5_IO_2 = getIniVal_Org(4, rowFilter, 3);
                    Globals.SetForeColor(iniVal.C4_MA5_IO_2, strTmp, lbl_C4_MA5_IO_2, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 3*/
                    strTmp = dr.ItemArray[5].ToString();
                    cmb_C4_MA5_IO_3.SelectedValue = strTmp;
                    iniVal.C4_MA5_IO_3 = getIniVal_Org(5, rowFilter, 3);
                    Globals.SetForeColor(iniVal.C4_MA5_IO_3, strTmp, lbl_C4_MA5_IO_3, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 4*/
                    strTmp = dr.ItemArray[6].ToString();
                    cmb_C4_MA5_IO_4.SelectedValue = strTmp;
                    iniVal.C4_MA5_IO_4 = getIniVal_Org(6, rowFilter, 3);
                    Globals.SetForeColor(iniVal.C4_MA5_IO_4, strTmp, lbl_C4_MA5_IO_4, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 5*/
                    strTmp = dr.ItemArray[7].ToString();
                    cmb_C4_MA5_IO_5.SelectedValue = strTmp;
                    iniVal.C4_MA5_IO_5 = getIniVal_Org(7, rowFilter, 3);
                    Globals.SetForeColor(iniVal.C4_MA5_IO_5, strTmp, lbl_C4_MA5_IO_5, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 6*/
                    strTmp = dr.ItemArray[8].ToString();
                    cmb_C4_MA5_IO_6.SelectedValue = strTmp;
                    iniVal.C4_MA5_IO_6 = getIniVal_Org(8, rowFilter, 3);
                    Globals.SetForeColor(iniVal.C4_MA5_IO_6, strTmp, lbl_C4_MA5_IO_6, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 7*/
                    strTmp = dr.ItemArray[9].ToString();
                    cmb_C4_MA5_IO_7.SelectedValue = strTmp;
                    iniVal.C4_MA5_IO_7 = getIniVal_Org(9, rowFilter, 3);
                    Globals.SetForeColor(iniVal.C4_MA5_IO_7, strTmp, lbl_C4_MA5_IO_7, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 8*/
                    strTmp = dr.ItemArray[10].ToString();
                    cmb_C4_MA5_IO_8.SelectedValue = strTmp;
                    iniVal.C4_MA5_IO_8 = getIniVal_Org(10, rowFilter, 3);
                    Globals.SetForeColor(iniVal.C4_MA5_IO_8, strTmp, lbl_C4_MA5_IO_8, lblChanges, ref intChangesAtStart, null, null, null, null);
                }
                else
                {
                    // Clears C4 when three or fewer rows matched. Groups C5 to C8 will then also
                    // clear, because each later condition needs a larger result count.
                    this.cmb_C4_MA5_IO_1.SelectedIndex = -1;
                    this.cmb_C4_MA5_IO_2.SelectedIndex = -1;
                    this.cmb_C4_MA5_IO_3.SelectedIndex = -1;
                    this.cmb_C4_MA5_IO_4.SelectedIndex = -1;
                    this.cmb_C4_MA5_IO_5.SelectedIndex = -1;
                    this.cmb_C4_MA5_IO_6.SelectedIndex = -1;
                    this.cmb_C4_MA5_IO_7.SelectedIndex = -1;
                    this.cmb_C4_MA5_IO_8.SelectedIndex = -1;
                }

                /* Housing 1 Galley 5 */
                if (results.Length > 4 && results[4] != null)
                {
                    // Galley 5 reads results[4]. This branch needs at least five matching rows.
                    DataRow dr = results[4];

                    /*IO 1*/
                    strTmp = dr.ItemArray[3].ToString();
                    cmb_C5_MA5_IO_1.SelectedValue = strTmp;
                    // The row index is 4, the same value used to index results for this group.
                    iniVal.C5_MA5_IO_1 = getIniVal_Org(3, rowFilter, 4);
                    Globals.SetForeColor(iniVal.C5_MA5_IO_1, strTmp, lbl_C5_MA5_IO_1, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 2*/
                    strTmp = dr.ItemArray[4].ToString();
                    cmb_C5_MA5_IO_2.SelectedValue = strTmp;
                    iniVal.C5_MA5_IO_2 = getIniVal_Org(4, rowFilter, 4);
                    Globals.SetForeColor(iniVal.C5_MA5_IO_2, strTmp, lbl_C5_MA5_IO_2, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 3*/
                    strTmp = dr.ItemArray[5].ToString();
                    cmb_C5_MA5_IO_3.SelectedValue = strTmp;
                    iniVal.C5_MA5_IO_3 = getIniVal_Org(5, rowFilter, 4);
                    Globals.SetForeColor(iniVal.C5_MA5_IO_3, strTmp, lbl_C5_MA5_IO_3, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 4*/
                    strTmp = dr.ItemArray[6].ToString();
                    cmb_C5_MA5_IO_4.SelectedValue = strTmp;
                    iniVal.C5_MA5_IO_4 = getIniVal_Org(6, rowFilter, 4);
                    Globals.SetForeColor(iniVal.C5_MA5_IO_4, strTmp, lbl_C5_MA5_IO_4, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 5*/
                    strTmp = dr.ItemArray[7].ToString();
                    cmb_C5_MA5_IO_5.SelectedValue = strTmp;
                    iniVal.C5_MA5_IO_5 = getIniVal_Org(7, rowFilter, 4);
                    Globals.SetForeColor(iniVal.C5_MA5_IO_5, strTmp, lbl_C5_MA5_IO_5, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 6*/
                    strTmp = dr.ItemArray[8].ToString();
                    cmb_C5_MA5_IO_6.SelectedValue = strTmp;
                    iniVal.C5_MA5_IO_6 = getIniVal_Org(8, rowFilter, 4);
                    Globals.SetForeColor(iniVal.C5_MA5_IO_6, strTmp, lbl_C5_MA5_IO_6, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 7*/
                    strTmp = dr.ItemArray[9].ToString();
                    cmb_C5_MA5_IO_7.SelectedValue = strTmp;
                    iniVal.C5_MA5_IO_7 = getIniVal_Org(9, rowFilter, 4);
                    Globals.SetForeColor(iniVal.C5_MA5_IO_7, strTmp, lbl_C5_MA5_IO_7, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 8*/
                    strTmp = dr.ItemArray[10].ToString();
                    cmb_C5_MA5_IO_8.SelectedValue = strTmp;
                    iniVal.C5_MA5_IO_8 = getIniVal_Org(10, rowFilter, 4);
                    Globals.SetForeColor(iniVal.C5_MA5_IO_8, strTmp, lbl_C5_MA5_IO_8, lblChanges, ref intChangesAtStart, null, null, null, null);
                }
                else
                {
                    // Clears the C5 combos only. The label colours and the C5 values in iniVal are
                    // not reset here.
                    this.cmb_C5_MA5_IO_1.SelectedIndex = -1;
                    this.cmb_C5_MA5_IO_2.SelectedIndex = -1;
                    this.cmb_C5_MA5_IO_3.SelectedIndex = -1;
                    this.cmb_C5_MA5_IO_4.SelectedIndex = -1;
                    this.cmb_C5_MA5_IO_5.SelectedIndex = -1;
                    this.cmb_C5_MA5_IO_6.SelectedIndex = -1;
                    this.cmb_C5_MA5_IO_7.SelectedIndex = -1;
                    this.cmb_C5_MA5_IO_8.SelectedIndex = -1;
                }

                /* Housing 1 Galley 6 */
                if (results.Length > 5 && results[5] != null)
                {
                    // Galley 6 reads results[5], so this branch needs at least six matching rows.
                    DataRow dr = results[5];

                    /*IO 1*/
                    strTmp = dr.ItemArray[3].ToString();
                    cmb_C6_MA5_IO_1.SelectedValue = strTmp;
                    // The row index is 5. A mismatch between this number and the results index
                    // would make the stored value and the displayed value come from different
                    // rows.
                    iniVal.C6_MA5_IO_1 = getIniVal_Org(3, rowFilter, 5);
                    Globals.SetForeColor(iniVal.C6_MA5_IO_1, strTmp, lbl_C6_MA5_IO_1, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 2*/
                    strTmp = dr.ItemArray[4].ToString();
                    cmb_C6_MA5_IO_2.SelectedValue = strTmp;
                    iniVal.C6_MA5_IO_2 = getIniVal_Org(4, rowFilter, 5);
                    Globals.SetForeColor(iniVal.C6_MA5_IO_2, strTmp, lbl_C6_MA5_IO_2, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 3*/
                    strTmp = dr.ItemArray[5].ToString();
                    cmb_C6_MA5_IO_3.SelectedValue = strTmp;
                    iniVal.C6_MA5_IO_3 = getIniVal_Org(5, rowFilter, 5);
                    Globals.SetForeColor(iniVal.C6_MA5_IO_3, strTmp, lbl_C6_MA5_IO_3, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 4*/
                    strTmp = dr.ItemArray[6].ToString();
                    cmb_C6_MA5_IO_4.SelectedValue = strTmp;
                    iniVal.C6_MA5_IO_4 = getIniVal_Org(6, rowFilter, 5);
                    Globals.SetForeColor(iniVal.C6_MA5_IO_4, strTmp, lbl_C6_MA5_IO_4, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 5*/
                    strTmp = dr.ItemArray[7].ToString();
                    cmb_C6_MA5_IO_5.SelectedValue = strTmp;
                    iniVal.C6_MA5_IO_5 = getIniVal_Org(7, rowFilter, 5);
                    Globals.SetForeColor(iniVal.C6_MA5_IO_5, strTmp, lbl_C6_MA5_IO_5, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 6*/
                    strTmp = dr.ItemArray[8].ToString();
                    cmb_C6_MA5_IO_6.SelectedValue = strTmp;
                    iniVal.C6_MA5_IO_6 = getIniVal_Org(8, rowFilter, 5);
                    Globals.SetForeColor(iniVal.C6_MA5_IO_6, strTmp, lbl_C6_MA5_IO_6, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 7*/
                    strTmp = dr.ItemArray[9].ToString();
                    cmb_C6_MA5_IO_7.SelectedValue = strTmp;
                    iniVal.C6_MA5_IO_7 = getIniVal_Org(9, rowFilter, 5);
                    Globals.SetForeColor(iniVal.C6_MA5_IO_7, strTmp, lbl_C6_MA5_IO_7, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 8*/
                    strTmp = dr.ItemArray[10].ToString();
                    cmb_C6_MA5_IO_8.SelectedValue = strTmp;
                    iniVal.C6_MA5_IO_8 = getIniVal_Org(10, rowFilter, 5);
                    Globals.SetForeColor(iniVal.C6_MA5_IO_8, strTmp, lbl_C6_MA5_IO_8, lblChanges, ref intChangesAtStart, null, null, null, null);
                }
                else
                {
                    // Reached when five or fewer rows matched. C7 and C8 will clear as well.
                    this.cmb_C6_MA5_IO_1.SelectedIndex = -1;
                    this.cmb_C6_MA5_IO_2.SelectedIndex = -1;
                    this.cmb_C6_MA5_IO_3.SelectedIndex = -1;
                    this.cmb_C6_MA5_IO_4.SelectedIndex = -1;
                    this.cmb_C6_MA5_IO_5.SelectedIndex = -1;
                    this.cmb_C6_MA5_IO_6.SelectedIndex = -1;
                    this.cmb_C6_MA5_IO_7.SelectedIndex = -1;
                    this.cmb_C6_MA5_IO_8.SelectedIndex = -1;
                }

                /* Housing 1 Galley 7 */
                if (results.Length > 6 && results[6] != null)
                {
                    // Galley 7 reads results[6], so this branch needs at least seven matching
                    // rows.
                    DataRow dr = results[6];

                    /*IO 1*/
                    strTmp = dr.ItemArray[3].ToString();
                    cmb_C7_MA5_IO_1.SelectedValue = strTmp;
                    // The row index is 6, and the column index 3 selects IO 1 for this group.
                    iniVal.C7_MA5_IO_1 = getIniVal_Org(3, rowFilter, 6);
                    Globals.SetForeColor(iniVal.C7_MA5_IO_1, strTmp, lbl_C7_MA5_IO_1, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 2*/
                    strTmp = dr.ItemArray[4].ToString();
                    cmb_C7_MA5_IO_2.SelectedValue = strTmp;
                    iniVal.C7_MA5_IO_2 = getIniVal_Org(4, rowFilter, 6);
                    Globals.SetForeColor(iniVal.C7_MA5_IO_2, strTmp, lbl_C7_MA5_IO_2, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 3*/
                    strTmp = dr.ItemArray[5].ToString();
                    cmb_C7_MA5_IO_3.SelectedValue = strTmp;
                    iniVal.C7_MA5_IO_3 = getIniVal_Org(5, rowFilter, 6);
                    Globals.SetForeColor(iniVal.C7_MA5_IO_3, strTmp, lbl_C7_MA5_IO_3, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 4*/
                    strTmp = dr.ItemArray[6].ToString();
                    cmb_C7_MA5_IO_4.SelectedValue = strTmp;
                    iniVal.C7_MA5_IO_4 = getIniVal_Org(6, rowFilter, 6);
                    Globals.SetForeColor(iniVal.C7_MA5_IO_4, strTmp, lbl_C7_MA5_IO_4, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 5*/
                    strTmp = dr.ItemArray[7].ToString();
                    cmb_C7_MA5_IO_5.SelectedValue = strTmp;
                    iniVal.C7_MA5_IO_5 = getIniVal_Org(7, rowFilter, 6);
                    Globals.SetForeColor(iniVal.C7_MA5_IO_5, strTmp, lbl_C7_MA5_IO_5, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 6*/
                    strTmp = dr.ItemArray[8].ToString();
                    cmb_C7_MA5_IO_6.SelectedValue = strTmp;
                    iniVal.C7_MA5_IO_6 = getIniVal_Org(8, rowFilter, 6);
                    Globals.SetForeColor(iniVal.C7_MA5_IO_6, strTmp, lbl_C7_MA5_IO_6, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 7*/
                    strTmp = dr.ItemArray[9].ToString();
                    cmb_C7_MA5_IO_7.SelectedValue = strTmp;
                    iniVal.C7_MA5_IO_7 = getIniVal_Org(9, rowFilter, 6);
                    Globals.SetForeColor(iniVal.C7_MA5_IO_7, strTmp, lbl_C7_MA5_IO_7, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 8*/
                    strTmp = dr.ItemArray[10].ToString();
                    cmb_C7_MA5_IO_8.SelectedValue = strTmp;
                    iniVal.C7_MA5_IO_8 = getIniVal_Org(10, rowFilter, 6);
                    Globals.SetForeColor(iniVal.C7_MA5_IO_8, strTmp, lbl_C7_MA5_IO_8, lblChanges, ref intChangesAtStart, null, null, null, null);
                }
                else
                {
                    // Clears the C7 combos only. Counter and labels stay untouched for these
                    // slots.
                    this.cmb_C7_MA5_IO_1.SelectedIndex = -1;
                    this.cmb_C7_MA5_IO_2.SelectedIndex = -1;
                    this.cmb_C7_MA5_IO_3.SelectedIndex = -1;
                    this.cmb_C7_MA5_IO_4.SelectedIndex = -1;
                    this.cmb_C7_MA5_IO_5.SelectedIndex = -1;
                    this.cmb_C7_MA5_IO_6.SelectedIndex = -1;
                    this.cmb_C7_MA5_IO_7.SelectedIndex = -1;
                    this.cmb_C7_MA5_IO_8.SelectedIndex = -1;
                }

                /* Housing 1 Galley 8 */
                if (results.Length > 7 && results[7] != null)
                {
                    // Galley 8 is the last group. It reads results[7], and any ninth or later
                    // matching row is never displayed.
                    DataRow dr = results[7];

                    /*IO 1*/
                    strTmp = dr.ItemArray[3].ToString();
                    cmb_C8_MA5_IO_1.SelectedValue = strTmp;
                    // The row index is 7, the largest row index this method passes to
                    // getIniVal_Org.
                    iniVal.C8_MA5_IO_1 = getIniVal_Org(3, rowFilter, 7);
                    Globals.SetForeColor(iniVal.C8_MA5_IO_1, strTmp, lbl_C8_MA5_IO_1, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 2*/
                    strTmp = dr.ItemArray[4].ToString();
                    cmb_C8_MA5_IO_2.SelectedValue = strTmp;
                    iniVal.C8_MA5_IO_2 = getIniVal_Org(4, rowFilter, 7);
                    Globals.SetForeColor(iniVal.C8_MA5_IO_2, strTmp, lbl_C8_MA5_IO_2, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 3*/
                    strTmp = dr.ItemArray[5].ToString();
                    cmb_C8_MA5_IO_3.SelectedValue = strTmp;
                    iniVal.C8_MA5_IO_3 = getIniVal_Org(5, rowFilter, 7);
                    Globals.SetForeColor(iniVal.C8_MA5_IO_3, strTmp, lbl_C8_MA5_IO_3, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 4*/
                    strTmp = dr.ItemArray[6].ToString();
                    cmb_C8_MA5_IO_4.SelectedValue = strTmp;
                    iniVal.C8_MA5_IO_4 = getIniVal_Org(6, rowFilter, 7);
                    Globals.SetForeColor(iniVal.C8_MA5_IO_4, strTmp, lbl_C8_MA5_IO_4, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 5*/
                    strTmp = dr.ItemArray[7].ToString();
                    cmb_C8_MA5_IO_5.SelectedValue = strTmp;
                    iniVal.C8_MA5_IO_5 = getIniVal_Org(7, rowFilter, 7);
                    Globals.SetForeColor(iniVal.C8_MA5_IO_5, strTmp, lbl_C8_MA5_IO_5, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 6*/
                    strTmp = dr.ItemArray[8].ToString();
                    cmb_C8_MA5_IO_6.SelectedValue = strTmp;
                    iniVal.C8_MA5_IO_6 = getIniVal_Org(8, rowFilter, 7);
                    Globals.SetForeColor(iniVal.C8_MA5_IO_6, strTmp, lbl_C8_MA5_IO_6, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 7*/
                    strTmp = dr.ItemArray[9].ToString();
                    cmb_C8_MA5_IO_7.SelectedValue = strTmp;
                    iniVal.C8_MA5_IO_7 = getIniVal_Org(9, rowFilter, 7);
                    Globals.SetForeColor(iniVal.C8_MA5_IO_7, strTmp, lbl_C8_MA5_IO_7, lblChanges, ref intChangesAtStart, null, null, null, null);

                    /*IO 8*/
                    strTmp = dr.ItemArray[10].ToString();
                    cmb_C8_MA5_IO_8.SelectedValue = strTmp;
                    iniVal.C8_MA5_IO_8 = getIniVal_Org(10, rowFilter, 7);
                    // This is the final SetForeColor call. After it, intChangesAtStart reflects
                    // every filled slot across all groups that had a matching row.
                    Globals.SetForeColor(iniVal.C8_MA5_IO_8, strTmp, lbl_C8_MA5_IO_8, lblChanges, ref intChangesAtStart, null, null, null, null);
                }
                else
                {
                    // Reached when seven or fewer rows matched.
                    this.cmb_C8_MA5_IO_1.SelectedIndex = -1;
                    this.cmb_C8_MA5_IO_2.SelectedIndex = -1;
                    this.cmb_C8_MA5_IO_3.SelectedIndex = -1;
                    this.cmb_C8_MA5_IO_4.SelectedIndex = -1;
                    this.cmb_C8_MA5_IO_5.SelectedIndex = -1;
                    this.cmb_C8_MA5_IO_6.SelectedIndex = -1;
                    this.cmb_C8_MA5_IO_7.SelectedIndex = -1;
                    this.cmb_C8_MA5_IO_8.SelectedIndex = -1;
                }

                
            }
            catch (Exception exc)
            {
                // Records only the exception message, with the fixed number 1168 and the method
                // name. The stack trace is not passed on.
                Logger.WriteToErrorLog(exc.Message.ToString(), 1168, "InitializeControls");
                // Shows a fixed prefix followed by the exception message, then returns normally.
                // The caller gets no signal that loading stopped partway through.
                MessageBox.Show("hier stimmt was nicht  " + exc.Message);
            }
        }
    }
}
