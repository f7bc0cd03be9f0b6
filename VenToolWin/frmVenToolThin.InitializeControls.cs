/*
 * Fills the settings form from the rows of dt_EVA, one block per control or group of controls.
 * Each block runs DataTable.Select with a filter on Column1 and usually Column2, then passes the
 * match count with a label and control to EnableDisableControlAndLabel. When a row matches, it
 * reads one or more positions from the first row only and shows them in a check box, text box,
 * combo box, radio button or label. Most blocks also copy the raw, unformatted string into a field
 * of iniVal, and the last block sets Globals.SoftWareVersion. All blocks share one try/catch, so
 * the first exception ends the fill and leaves every later control as it was.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#region VenMonitor namespace
#endregion

namespace VenToolWin
{
    public partial class frmVenToolThin : Form
    {
        /// <summary>
        /// Assumes dt_EVA is already loaded and the combo boxes already hold their items, because
        /// SelectedValue can only pick an entry that is present. The same row is often queried
        /// again for each control that reads a different position of it, so the blocks do not
        /// depend on each other and can be reordered, except that a later block may overwrite what
        /// an earlier one set.
        /// </summary>
        private void InitializeControls()
        {
            // The language combo is switched off before anything else runs, so it stays off even
            // if a block below throws; nothing in this method turns it back on.
            cmbLanguage.Enabled = false;
            // A single try covers every block, so a bad value such as a non-numeric flag stops all
            // the blocks after it, not just its own.
            try
            {
                // Both locals are reused by every block; valeur always holds the text of the most
                // recent column read.
                DataRow[] rows;
                string valeur;

                Language currentLanguageObj = Globals.Languages.Find(lng => lng.ShortCut == Globals.Language);
                
                // The extra "Column6 is not null" condition makes this query return no row when
                // that column is null, even though the FTLB queries further down, which lack the
                // condition, still find the row. The combo can then stay cleared while the other
                // FTLB controls are filled.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'FTLB' AND Column6 is not null");
                // The helper receives the number of matches along with the label and control pair.
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_FTLB_04, cmbMA5_FTLB_04);

                valeur = "";


                if (rows.Count() > 0)
                {
                    DataRow dr;

                    dr = rows[0];
                    // Only the first match is used if the filter returns several rows. ToString on
                    // a DBNull cell yields an empty string, so a null cell becomes "" rather than
                    // throwing.
                    valeur = dr.ItemArray[6].ToString();
                    cmbMA5_FTLB_04.SelectedValue = valeur;
                    // iniVal stores the value as read from the row, here the same string that was
                    // handed to SelectedValue.
                    iniVal.MA5_FTLB_04 = valeur;
                }
                else
                {
                    // Index -1 leaves the combo with no item selected when no row qualifies.
                    cmbMA5_FTLB_04.SelectedIndex = -1;
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'MDBD'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_MDBD_01, chkMA5_MDBD_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    // Position 3 of the MDBD row holds the flag for this check box.
                    valeur = dr.ItemArray[3].ToString();
                    // The raw string is kept even when it is empty, so iniVal can hold "" while
                    // the box is shown unchecked.
                    iniVal.MA5_MDBD_01 = valeur;
                    // The flag is parsed as a 16-bit integer and any non-zero number counts as
                    // checked: "0" gives false, while "1" and "7" both give true. Text such as
                    // "on", or a number outside -32768 to 32767, throws and ends the whole fill
                    // through the catch below.
                    if (valeur.Trim() != "")
                        chkMA5_MDBD_01.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_MDBD_01.Checked = false;
                }
                else
                {
                    chkMA5_MDBD_01.Checked = false;
                }
                // DST follows the same flag pattern, reading position 3 of its row.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'DST'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_DST_01, chkMA5_DST_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    iniVal.MA5_DST_01 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_DST_01.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_DST_01.Checked = false;
                }
                else
                {
                    chkMA5_DST_01.Checked = false;
                }
                // CCRBLC is another single flag at position 3, parsed the same way as MDBD.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'CCRBLC'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_CCRBLC_01, chkMA5_CCRBLC_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    iniVal.MA5_CCRBLC_01 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_CCRBLC_01.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_CCRBLC_01.Checked = false;
                }
                else
                {
                    chkMA5_CCRBLC_01.Checked = false;
                }
                // The GW120 row feeds five controls in this method; this one takes position 8 as
                // plain text, with no scaling.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW120'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_GW120_06, txtMA5_GW120_06);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[8].ToString();
                    iniVal.MA5_GW120_06 = valeur;
                    txtMA5_GW120_06.Text = valeur;
                }
                else
                {
                    txtMA5_GW120_06.Text = "";
                }
                // FCV is stored as an integer count that the text box shows divided by 100.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'FCV'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_FCV_01, txtMA5_FCV_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    if (valeur.Trim() != "")
                    {
                        // Convert.ToDecimal and the "0.00" format both follow the current culture.
                        // For example, "250" becomes 2.5 and is shown as "2.50", or as "2,50"
                        // under a culture that uses a comma.
                        decimal cent = Convert.ToDecimal(valeur) / 100;
                        txtMA5_FCV_01.Text = cent.ToString("0.00");
                    }
                    else
                        txtMA5_FCV_01.Text = valeur;
                    // iniVal keeps the unscaled text, "250" in the example above, not the
                    // formatted "2.50".
                    iniVal.MA5_FCV_01 = valeur;
                }
                else
                {
                    txtMA5_FCV_01.Text = "";
                }

                // ID4 is matched on Column1 alone, and its value sits at position 2 rather than 3.
                rows = dt_EVA.Select("Column1 = 'ID4' ");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_ID4_01, cmbID4_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[2].ToString();
                    iniVal.ID4_01 = valeur;
                    cmbID4_01.SelectedValue = valeur;
                }
                else
                {
                    // The no-row case assigns the integer -1 through SelectedValue, unlike the
                    // blocks that reset SelectedIndex.
                    cmbID4_01.SelectedValue = -1;
                }
                // GW98 supplies a combo value from position 3.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW98'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_GW98_01, cmbMA5_GW98_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    iniVal.MA5_GW98_01 = valeur;
                    cmbMA5_GW98_01.SelectedValue = valeur;
                }
                else
                {
                    cmbMA5_GW98_01.SelectedValue = -1;
                }
                // The same GW120 row again, this time position 9 for a combo box.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW120'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_GW120_07, cmbMA5_GW120_07);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[9].ToString();
                    iniVal.MA5_GW120_07 = valeur;
                    cmbMA5_GW120_07.SelectedValue = valeur;
                }
                else
                {
                    cmbMA5_GW120_07.SelectedValue = -1;
                }
                // The GW95 row is queried four times in a row, for positions 4, 5, 6 and 3, each
                // feeding a different control.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW95'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_GW95_02, txtMA5_GW95_02);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[4].ToString();
                    iniVal.MA5_GW95_02 = valeur;
                    // The text box is filled from iniVal right after it is set, so both hold the
                    // identical unscaled string.
                    txtMA5_GW95_02.Text = iniVal.MA5_GW95_02;
                }
                else
                {
                    txtMA5_GW95_02.Text = "";
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW95'");
                // Position 5 of the GW95 row goes into a second plain text box.
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_GW95_03, txtMA5_GW95_03);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[5].ToString();
                    iniVal.MA5_GW95_03 = valeur;
                    txtMA5_GW95_03.Text = iniVal.MA5_GW95_03;
                }
                else
                {
                    txtMA5_GW95_03.Text = "";
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW95'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_GW95_04, chkMA5_GW95_04);
                // Unlike most blocks, this one also requires position 6 to be non-null. A GW95 row
                // whose cell is DBNull is treated the same as a missing row.
                if (rows.Count() > 0 && rows[0].ItemArray[6] != System.DBNull.Value)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[6].ToString();
                    if (valeur.Trim() != "")
                        chkMA5_GW95_04.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_GW95_04.Checked = false;
                    iniVal.MA5_GW95_04 = valeur;
                    // These explicit Enabled assignments run after the helper call and decide the
                    // final state of the pair in both branches, because a row can exist while this
                    // particular cell is null.
                    chkMA5_GW95_04.Enabled = true;
                    lbl_MA5_GW95_04.Enabled = true;
                }
                else
                {
                    // With no row, or a null cell, the box is cleared and the pair disabled
                    // regardless of what the helper did with the count.
                    chkMA5_GW95_04.Checked = false;
                    chkMA5_GW95_04.Enabled = false;
                    lbl_MA5_GW95_04.Enabled = false;
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW95'");
                // Position 3 of GW95 selects the combo entry; the query is repeated rather than
                // reusing the earlier result, with the same outcome.
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_GW95_01, cmbMA5_GW95_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbMA5_GW95_01.SelectedValue = valeur;
                    iniVal.MA5_GW95_01 = valeur;
                }
                else
                {
                    cmbMA5_GW95_01.SelectedIndex = -1;
                }
                // AWI carries two flags: position 4 feeds AWI_02 here and position 3 feeds AWI_01
                // in the next block.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'AWI'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_AWI_02, chkMA5_AWI_02);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[4].ToString();
                    iniVal.MA5_AWI_02 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_AWI_02.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_AWI_02.Checked = false;
                }
                else
                {
                    chkMA5_AWI_02.Checked = false;
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'AWI'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_AWI_01, chkMA5_AWI_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    iniVal.MA5_AWI_01 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_AWI_01.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_AWI_01.Checked = false;
                }
                else
                {
                    chkMA5_AWI_01.Checked = false;
                }
                // BA1 has no helper call, because the label's own Enabled state is set directly in
                // each branch.
                rows = dt_EVA.Select("Column1 = 'BA1'");
                if (rows.Count() > 0)
                {
                    lblBA1_01.Enabled = true;
                    DataRow dr;
                    dr = rows[0];
                    // Positions 2 and 3 are joined with " / "; for example "12" and "A" become "12
                    // / A". A null cell contributes an empty side, giving something like "12 / ".
                    valeur = dr.ItemArray[2].ToString() + " / " + dr.ItemArray[3].ToString();
                    lblBA1_01.Text = valeur;
                    iniVal.BA1_01 = valeur;
                }
                else
                {
                    lblBA1_01.Enabled = false;
                    lblBA1_01.Text = "";
                }
                // CA1 uses the same two-part " / " join as BA1.
                rows = dt_EVA.Select("Column1 = 'CA1'");
                if (rows.Count() > 0)
                {
                    lblCA1_01.Enabled = true;;
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[2].ToString() + " / " + dr.ItemArray[3].ToString();
                    lblCA1_01.Text = valeur;
                    iniVal.CA1_01 = valeur;
                }
                else
                {
                    lblCA1_01.Enabled = false;
                    lblCA1_01.Text = "";
                }
                // CA15 shows only position 2, with no join.
                rows = dt_EVA.Select("Column1 = 'CA15'");
                if (rows.Count() > 0)
                {
                    lblCA15_01.Enabled = true;;
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[2].ToString();
                    lblCA15_01.Text = valeur;
                    iniVal.CA15_01 = valeur;
                }
                else
                {
                    lblCA15_01.Enabled = false;
                    lblCA15_01.Text = "";
                }
                // GW73 selects its combo entry from position 3 and falls back to no selection
                // without a row.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW73'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_GW73_01, cmbMA5_GW73_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbMA5_GW73_01.SelectedValue = valeur;
                    iniVal.MA5_GW73_01 = valeur;
                }
                else
                {
                    cmbMA5_GW73_01.SelectedIndex = -1;
                }
                // The KEY row drives seven check boxes from consecutive positions 3 to 9, so KEY_n
                // reads position n + 2; for example KEY_04 reads position 6.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'KEY'");
                if (rows.Count() > 0)
                {
                    // All seven boxes are enabled together, since they share the one row.
                    chkMA5_KEY_01.Enabled = true;
                    chkMA5_KEY_02.Enabled = true;
                    chkMA5_KEY_03.Enabled = true;
                    chkMA5_KEY_04.Enabled = true;
                    chkMA5_KEY_05.Enabled = true;
                    chkMA5_KEY_06.Enabled = true;
                    chkMA5_KEY_07.Enabled = true;
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    // Here the empty test compares the text exactly, without Trim, and iniVal is
                    // assigned in both branches, so an empty flag is still recorded.
                    if (valeur == string.Empty)
                    {
                        iniVal.MA5_KEY_01 = valeur;
                        chkMA5_KEY_01.Checked = false;
                    }
                    else
                    {
                        iniVal.MA5_KEY_01 = valeur;
                        chkMA5_KEY_01.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    }
                    // Position 4 feeds KEY_02 with the same exact-empty rule.
                    valeur = dr.ItemArray[4].ToString();
                    if (valeur == string.Empty)
                    {
                        iniVal.MA5_KEY_02 = valeur;
                        chkMA5_KEY_02.Checked = false;
                    }
                    else
                    {
                        iniVal.MA5_KEY_02 = valeur;
                        chkMA5_KEY_02.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    }
                    // Position 5 feeds KEY_03.
                    valeur = dr.ItemArray[5].ToString();
                    if (valeur == string.Empty)
                    {
                        iniVal.MA5_KEY_03 = valeur;
                        chkMA5_KEY_03.Checked = false;
                    }
                    else
                    {
                        iniVal.MA5_KEY_03 = valeur;
                        chkMA5_KEY_03.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    }
                    // Position 6 feeds KEY_04.
                    valeur = dr.ItemArray[6].ToString();
                    if (valeur == string.Empty)
                    {
                        iniVal.MA5_KEY_04 = valeur;
                        chkMA5_KEY_04.Checked = false;
                    }
                    else
                    {
                        iniVal.MA5_KEY_04 = valeur;
                        chkMA5_KEY_04.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    }
                    // Position 7 feeds KEY_05.
                    valeur = dr.ItemArray[7].ToString();
                    if (valeur == string.Empty)
                    {
                        iniVal.MA5_KEY_05 = valeur;
                        chkMA5_KEY_05.Checked = false;
                    }
                    else
                    {
                        iniVal.MA5_KEY_05 = valeur;
                        chkMA5_KEY_05.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    }
                    // Position 8 feeds KEY_06.
                    valeur = dr.ItemArray[8].ToString();
                    if (valeur == string.Empty)
                    {
                        iniVal.MA5_KEY_06 = valeur;
                        chkMA5_KEY_06.Checked = false;
                    }
                    else
                    {
                        iniVal.MA5_KEY_06 = valeur;
                        chkMA5_KEY_06.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    }
                    // Position 9 feeds KEY_07, the last of the group.
                    valeur = dr.ItemArray[9].ToString();
                    if (valeur == string.Empty)
                    {
                        iniVal.MA5_KEY_07 = valeur;
                        chkMA5_KEY_07.Checked = false;
                    }
                    else
                    {
                        iniVal.MA5_KEY_07 = valeur;
                        chkMA5_KEY_07.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    }
                }
                else
                {
                    // Without a KEY row, all seven boxes are cleared and then disabled, and
                    // iniVal's KEY fields are left untouched.
                    chkMA5_KEY_01.Checked = false;
                    chkMA5_KEY_02.Checked = false;
                    chkMA5_KEY_03.Checked = false;
                    chkMA5_KEY_04.Checked = false;
                    chkMA5_KEY_05.Checked = false;
                    chkMA5_KEY_06.Checked = false;
                    chkMA5_KEY_07.Checked = false;
                    chkMA5_KEY_01.Enabled = false;
                    chkMA5_KEY_02.Enabled = false;
                    chkMA5_KEY_03.Enabled = false;
                    chkMA5_KEY_04.Enabled = false;
                    chkMA5_KEY_05.Enabled = false;
                    chkMA5_KEY_06.Enabled = false;
                    chkMA5_KEY_07.Enabled = false;
                }
                // Without the Column6 condition used at the top, this FTLB query can match when
                // the FTLB_04 query did not. Position 3 is shown as plain text.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'FTLB'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_FTLB_01, txtMA5_FTLB_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    txtMA5_FTLB_01.Text = valeur;
                    iniVal.MA5_FTLB_01 = valeur;
                }
                else
                {
                    txtMA5_FTLB_01.Text = "";
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'FTLB'");
                // Positions 4 and 5 of the FTLB row hold the two flags for FTLB_02 and FTLB_03.
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_FTLB_02, chkMA5_FTLB_02);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[4].ToString();
                    iniVal.MA5_FTLB_02 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_FTLB_02.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_FTLB_02.Checked = false;
                }
                else
                {
                    chkMA5_FTLB_02.Checked = false;
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'FTLB'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_FTLB_03, chkMA5_FTLB_03);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[5].ToString();
                    iniVal.MA5_FTLB_03 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_FTLB_03.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_FTLB_03.Checked = false;
                }
                else
                {
                    chkMA5_FTLB_03.Checked = false;
                }
                // DEV and CCS each read a flag from position 3. iniVal is assigned after the check
                // box here, which makes no difference to either result.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'DEV'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_DEV_01, chkMA5_DEV_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    if (valeur.Trim() != "")
                        chkMA5_DEV_01.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_DEV_01.Checked = false;
                    iniVal.MA5_DEV_01 = valeur;
                }
                else
                {
                    chkMA5_DEV_01.Checked = false;
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'CCS'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_CCS_01, chkMA5_CCS_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    if (valeur.Trim() != "")
                        chkMA5_CCS_01.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_CCS_01.Checked = false;
                    iniVal.MA5_CCS_01 = valeur;
                }
                else
                {
                    chkMA5_CCS_01.Checked = false;
                }
                // CLID, CCEF and GW110 each select a combo entry from position 3 of their own row.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'CLID'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_CLID_01, cmbMA5_CLID_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbMA5_CLID_01.SelectedValue = valeur;
                    iniVal.MA5_CLID_01 = valeur;
                }
                else
                {
                    cmbMA5_CLID_01.SelectedIndex = -1;
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'CCEF'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_CCEF_01, cmbMA5_CCEF_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbMA5_CCEF_01.SelectedValue = valeur;
                    iniVal.MA5_CCEF_01 = valeur;
                }
                else
                {
                    cmbMA5_CCEF_01.SelectedIndex = -1;
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW110'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_GW110_01, cmbMA5_GW110_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbMA5_GW110_01.SelectedValue = valeur;
                    iniVal.MA5_GW110_01 = valeur;
                }
                else
                {
                    cmbMA5_GW110_01.SelectedIndex = -1;
                }
                // The KSPL row feeds six check boxes from positions 3 to 8, so KSPL_n reads
                // position n + 2. Unlike the KEY group, these flags are trimmed before the empty
                // test.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'KSPL'");
                if (rows.Count() > 0)
                {
                    chkMA5_KSPL_01.Enabled = true;
                    chkMA5_KSPL_02.Enabled = true;
                    chkMA5_KSPL_03.Enabled = true;
                    chkMA5_KSPL_04.Enabled = true;
                    chkMA5_KSPL_05.Enabled = true;
                    chkMA5_KSPL_06.Enabled = true;
                    DataRow dr;
                    dr = rows[0];
                    // A value of "0" leaves KSPL_01 unchecked, while any other number checks it.
                    valeur = dr.ItemArray[3].ToString();
                    iniVal.MA5_KSPL_01 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_KSPL_01.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_KSPL_01.Checked = false;
                    // Position 4 feeds KSPL_02.
                    valeur = dr.ItemArray[4].ToString();
                    iniVal.MA5_KSPL_02 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_KSPL_02.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_KSPL_02.Checked = false;
                    // Position 5 feeds KSPL_03.
                    valeur = dr.ItemArray[5].ToString();
                    iniVal.MA5_KSPL_03 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_KSPL_03.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_KSPL_03.Checked = false;
                    // Position 6 feeds KSPL_04.
                    valeur = dr.ItemArray[6].ToString();
                    iniVal.MA5_KSPL_04 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_KSPL_04.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_KSPL_04.Checked = false;
                    // Position 7 feeds KSPL_05.
                    valeur = dr.ItemArray[7].ToString();
                    iniVal.MA5_KSPL_05 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_KSPL_05.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_KSPL_05.Checked = false;
                    // Position 8 feeds KSPL_06.
                    valeur = dr.ItemArray[8].ToString();
                    iniVal.MA5_KSPL_06 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_KSPL_06.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_KSPL_06.Checked = false;
                }
                else
                {
                    // With no KSPL row, the six boxes are unchecked and disabled together.
                    chkMA5_KSPL_01.Checked = false;
                    chkMA5_KSPL_02.Checked = false;
                    chkMA5_KSPL_03.Checked = false;
                    chkMA5_KSPL_04.Checked = false;
                    chkMA5_KSPL_05.Checked = false;
                    chkMA5_KSPL_06.Checked = false;
                    chkMA5_KSPL_01.Enabled = false;
                    chkMA5_KSPL_02.Enabled = false;
                    chkMA5_KSPL_03.Enabled = false;
                    chkMA5_KSPL_04.Enabled = false;
                    chkMA5_KSPL_05.Enabled = false;
                    chkMA5_KSPL_06.Enabled = false;
                }
                // KSK holds an amount at position 4 and a flag at position 3, read by this block
                // and the next.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'KSK'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_KSK_02, txtMA5_KSK_02);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    // dr[4] reads the same cell as ItemArray[4]. Only a non-blank value is scaled
                    // and stored; for example "1999" is shown as "19.99".
                    if (dr[4].ToString().Trim() != "")
                    {
                        valeur = dr.ItemArray[4].ToString();
                        decimal ret = Convert.ToDecimal(valeur) / 100;
                        txtMA5_KSK_02.Text = ret.ToString("0.00");
                        // iniVal.MA5_KSK_02 is written only on this non-blank path, so a blank
                        // cell leaves whatever it held before.
                        iniVal.MA5_KSK_02 = valeur;
                    }
                    else
                        txtMA5_KSK_02.Text = "";
                }
                else
                {
                    txtMA5_KSK_02.Text = "";
                }
                // Position 3 of the KSK row is the flag for KSK_01.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'KSK'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_KSK_01, chkMA5_KSK_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    iniVal.MA5_KSK_01 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_KSK_01.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_KSK_01.Checked = false;
                }
                else
                {
                    chkMA5_KSK_01.Checked = false;
                }
                // OTRA is a single flag at position 3.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'OTRA'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_OTRA_01, chkMA5_OTRA_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    iniVal.MA5_OTRA_01 = valeur;
                    if (valeur.Trim() != "")
                        chkMA5_OTRA_01.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMA5_OTRA_01.Checked = false;
                }
                else
                {
                    chkMA5_OTRA_01.Checked = false;
                }
                // DA1, DB1 and DC1 each build a label from positions 3, 4 and 5, trimmed and
                // joined with single spaces.
                rows = dt_EVA.Select("Column1 = 'DA1'");
                if (rows.Count() > 0)
                {
                    lblDA1.Enabled = true;
                    DataRow dr;
                    dr = rows[0];
                    // Each part is trimmed but the joined result is not, so an empty middle part
                    // leaves two spaces; for example "A", "" and "C" give "A  C".
                    valeur = dr.ItemArray[3].ToString().Trim() + " " + dr.ItemArray[4].ToString().Trim() + " " + dr.ItemArray[5].ToString().Trim();
                    iniVal.DA1_01_02_03 = valeur;
                    lblDA1.Text = valeur;
                }
                else
                {
                    lblDA1.Enabled = false;
                    // The label shows this fixed German placeholder text and is disabled when the
                    // row is missing.
                    lblDA1.Text = "nicht verfügbar";
                }
                // DB1 follows the same three-part join as DA1.
                rows = dt_EVA.Select("Column1 = 'DB1'");
                if (rows.Count() > 0)
                {
                    lblDB1.Enabled = true;
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString().Trim() + " " + dr.ItemArray[4].ToString().Trim() + " " + dr.ItemArray[5].ToString().Trim();
                    iniVal.DB1_01_02_03 = valeur;
                    lblDB1.Text = valeur;
                }
                else
                {
                    lblDB1.Enabled = false;
                    lblDB1.Text = "nicht verfügbar";
                }
                // DC1 follows the same three-part join.
                rows = dt_EVA.Select("Column1 = 'DC1'");
                if (rows.Count() > 0)
                {
                    lblDC1.Enabled = true;
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString().Trim() + " " + dr.ItemArray[4].ToString().Trim() + " " + dr.ItemArray[5].ToString().Trim();
                    iniVal.DC1_01_02_03 = valeur;
                    lblDC1.Text = valeur;
                }
                else
                {
                    lblDC1.Enabled = false;
                    lblDC1.Text = "nicht verfügbar";
                }
                // The AUTOMAT label joins positions 3 to 5 with Environment.NewLine, so it shows
                // up to three lines, one per value.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'AUTOMAT'");
                if (rows.Count() > 0)
                {
                    lblMA5_AUTOMAT_03.Enabled = true;
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString().Trim() + Environment.NewLine + dr.ItemArray[4].ToString().Trim() + Environment.NewLine + dr.ItemArray[5].ToString().Trim();
                    iniVal.MA5_AUTOMAT_03 = valeur;
                    lblMA5_AUTOMAT_03.Text = valeur;
                }
                else
                {
                    lblMA5_AUTOMAT_03.Enabled = false;
                    lblMA5_AUTOMAT_03.Text = "nicht verfügbar";
                }
                // CGW maps four flags at positions 3 to 6 onto three radio buttons.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'CGW'");
                if (rows.Count() > 0)
                {
                    optMA5_CGW_01.Enabled = true;
                    optMA5_CGW_02.Enabled = true;
                    optMA5_CGW_03.Enabled = true;
                    DataRow dr;
                    dr = rows[0];
                    // All four raw values are stored in iniVal first, and the checks below compare
                    // those stored strings rather than the row.
                    valeur = dr.ItemArray[3].ToString();
                    iniVal.MA5_CGW_01 = valeur;
                    dr = rows[0];
                    valeur = dr.ItemArray[4].ToString();
                    iniVal.MA5_CGW_02 = valeur;
                    dr = rows[0];
                    valeur = dr.ItemArray[5].ToString();
                    iniVal.MA5_CGW_03 = valeur;
                    dr = rows[0];
                    valeur = dr.ItemArray[6].ToString();
                    iniVal.MA5_CGW_04 = valeur;
                    // If any of the four is empty, no radio button is selected.
                    if (iniVal.MA5_CGW_01 == "" || iniVal.MA5_CGW_02 == "" || iniVal.MA5_CGW_03 == "" || iniVal.MA5_CGW_04 == "")
                    {
                        optMA5_CGW_01.Checked = false;
                        optMA5_CGW_02.Checked = false;
                        optMA5_CGW_03.Checked = false;
                    }
                    else
                    {
                        // Only three exact patterns of the four values select a button. 0,0,0,0
                        // selects CGW_01, 1,0,0,0 selects CGW_02 and 1,0,1,1 selects CGW_03.
                        // Convert.ToInt32 throws on non-numeric text, which ends the fill.
                        if (Convert.ToInt32(iniVal.MA5_CGW_01) == 0 &&
                            Convert.ToInt32(iniVal.MA5_CGW_02) == 0 &&
                            Convert.ToInt32(iniVal.MA5_CGW_03) == 0 &&
                            Convert.ToInt32(iniVal.MA5_CGW_04) == 0)
                        {
                            optMA5_CGW_01.Checked = true;
                        }
                        else
                        if (Convert.ToInt32(iniVal.MA5_CGW_01) == 1 &&
                            Convert.ToInt32(iniVal.MA5_CGW_02) == 0 &&
                            Convert.ToInt32(iniVal.MA5_CGW_03) == 0 &&
                            Convert.ToInt32(iniVal.MA5_CGW_04) == 0)
                        {
                            optMA5_CGW_02.Checked = true;
                        }
                        else
                        if (Convert.ToInt32(iniVal.MA5_CGW_01) == 1 &&
                            Convert.ToInt32(iniVal.MA5_CGW_02) == 0 &&
                            Convert.ToInt32(iniVal.MA5_CGW_03) == 1 &&
                            Convert.ToInt32(iniVal.MA5_CGW_04) == 1)
                        {
                            optMA5_CGW_03.Checked = true;
                        }
                        else
                        {
                            // Any other combination, such as 1,1,0,0, leaves all three buttons
                            // unselected.
                            optMA5_CGW_01.Checked = false;
                            optMA5_CGW_02.Checked = false;
                            optMA5_CGW_03.Checked = false;
                        }
                    }
                }
                else
                {
                    // Without a CGW row, all three buttons are disabled and unselected.
                    optMA5_CGW_01.Enabled = false;
                    optMA5_CGW_01.Checked = false;
                    optMA5_CGW_02.Enabled = false;
                    optMA5_CGW_02.Checked = false;
                    optMA5_CGW_03.Enabled = false;
                    optMA5_CGW_03.Checked = false;
                }

                #region  MA5_GW112_0 - 0
                // Only the GW112 row whose Column3 equals '0' is used; the filter compares it as
                // text.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW112' AND Column3 = '0'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_GW112_0_02, txtMA5_GW112_0_02);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    // Position 4 acts as a mode that decides how position 5 is shown and whether
                    // the text box may be enabled.
                    if (dr[4].ToString() == "1")
                    {
                        valeur = dr.ItemArray[5].ToString();
                        // Mode "1" scales position 5 by 100; for example "500" is shown as "5.00".
                        decimal ret = Convert.ToDecimal(valeur) / 100;
                        txtMA5_GW112_0_02.Text = ret.ToString("0.00");
                        iniVal.MA5_GW112_0_02 = valeur;
                        // In modes "1" and "2", the pair is enabled only if the permission check
                        // for this control name returns true. Otherwise it keeps whatever state
                        // the helper left.
                        if (Permissions.GetPermissionForSpecificControl(this, "txtMA5_GW112_0_02"))
                        {
                            txtMA5_GW112_0_02.Enabled = true;
                            lbl_MA5_GW112_0_02.Enabled = true;
                        }
                    }
                    else
                        if (dr[4].ToString() == "2")
                        {
                            // Mode "2" shows position 5 unscaled.
                            valeur = dr.ItemArray[5].ToString();
                            txtMA5_GW112_0_02.Text = valeur;
                            iniVal.MA5_GW112_0_02 = valeur;
                            if (Permissions.GetPermissionForSpecificControl(this, "txtMA5_GW112_0_02"))
                            {
                                txtMA5_GW112_0_02.Enabled = true;
                                lbl_MA5_GW112_0_02.Enabled = true;
                            }
                        }
                        else
                            if (dr[4].ToString() == "0")
                            {
                                // Mode "0" still shows the value but disables the pair, overriding
                                // the helper.
                                valeur = dr.ItemArray[5].ToString();
                                txtMA5_GW112_0_02.Text = valeur;
                                iniVal.MA5_GW112_0_02 = valeur;
                                txtMA5_GW112_0_02.Enabled = false;
                                lbl_MA5_GW112_0_02.Enabled = false;
                            }
                            else if (dr[4].ToString().Trim() == "")
                            {
                                txtMA5_GW112_0_02.Text = "";
                                iniVal.MA5_GW112_0_02 = "";
                            }
                }
                else
                {
                    txtMA5_GW112_0_02.Text = "";
                }
                // This combo is selected from position 4, the same cell that chose the text box
                // mode above.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW112' AND Column3 = '0'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MA5_GW112_0_01, cmbMA5_GW112_0_01);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[4].ToString();
                    cmbMA5_GW112_0_01.SelectedValue = valeur;
                    iniVal.MA5_GW112_0_01 = valeur;
                }
                else
                {
                    cmbMA5_GW112_0_01.SelectedIndex = -1;
                }
                #endregion

                // Position 6 of the GW120 row selects the MDB level.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW120'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MDB_Level, cmbMDB_Level);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[6].ToString();
                    cmbMDB_Level.SelectedValue = valeur;
                    iniVal.MDB_Level = valeur;
                }
                else
                {
                    cmbMDB_Level.SelectedIndex = -1;
                }
                // Position 3 of GW120 selects the first profile combo and position 4, in the next
                // block, selects the second.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW120'");
                EnableDisableControlAndLabel(rows.Count(), lbl_AutomatenProfil, cmbAutomatenProfil);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbAutomatenProfil.SelectedValue = valeur;
                    iniVal.Automatenprofil = valeur;
                }
                else
                {
                    cmbAutomatenProfil.SelectedIndex = -1;
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW120'");
                EnableDisableControlAndLabel(rows.Count(), lbl_AutomatenProfil1, cmbAutomatenProfil1);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[4].ToString();
                    cmbAutomatenProfil1.SelectedValue = valeur;
                    iniVal.Automatenprofil1 = valeur;
                }
                else
                {
                    cmbAutomatenProfil1.SelectedIndex = -1;
                }
                // GW99 selects a combo entry from position 3.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW99'");
                EnableDisableControlAndLabel(rows.Count(), lbl_Kreditsystem, cmbKreditsystem);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbKreditsystem.SelectedValue = valeur;
                    iniVal.Kreditsystem = valeur;
                }
                else
                {
                    cmbKreditsystem.SelectedIndex = -1;
                }
                // The MA1 row is matched on Column1 only. Position 3 feeds this combo, and
                // position 2 feeds the number label further down.
                rows = dt_EVA.Select("Column1 = 'MA1' ");
                EnableDisableControlAndLabel(rows.Count(), lbl_Verkaufsmodus, cmbVerkaufsmodus);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbVerkaufsmodus.SelectedValue = valeur;
                    iniVal.Verkaufsmodus = valeur;
                }
                else
                {
                    cmbVerkaufsmodus.SelectedIndex = -1;
                }
                // GW111 is a flag at position 3, parsed like the other check boxes.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW111'");
                EnableDisableControlAndLabel(rows.Count(), lbl_Mischzahlung, chkMischzahlung);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    if (valeur.Trim() != "")
                        chkMischzahlung.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkMischzahlung.Checked = false;
                    iniVal.Mischzahlung = valeur;
                }
                else
                {
                    chkMischzahlung.Checked = false;
                }
                // LIM selects a combo entry from position 3.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'LIM'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MaxKreditAnz, cmbMaxKreditAnz);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbMaxKreditAnz.SelectedValue = valeur;
                    iniVal.MaxKreditAnz = valeur;
                }
                else
                {
                    cmbMaxKreditAnz.SelectedIndex = -1;
                }
                // GW2 is an amount divided by 100 for display; for example "1000" shows as "10.00"
                // while iniVal keeps "1000".
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW2'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MaxKredit, txtMaxKredit);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    if (valeur.Trim() != "")
                    {
                        decimal cent = Convert.ToDecimal(valeur) / 100;
                        txtMaxKredit.Text = cent.ToString("0.00");
                    }
                    else
                        txtMaxKredit.Text = valeur;
                    iniVal.MaxKredit = valeur;
                }
                else
                {
                    txtMaxKredit.Text = "";
                }
                // GW94 selects a combo entry from position 3.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW94'");
                EnableDisableControlAndLabel(rows.Count(), lbl_Rueckgabe, cmbRueckgabe);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbRueckgabe.SelectedValue = valeur;
                    iniVal.Rueckgabe = valeur;
                }
                else
                {
                    cmbRueckgabe.SelectedIndex = -1;
                }
                // GW75 is a flag at position 3, stored in iniVal.RueckgabeF.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW75'");
                EnableDisableControlAndLabel(rows.Count(), lbl_RueckgabeFehler, chkRueckgabeFehler);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    if (valeur.Trim() != "")
                        chkRueckgabeFehler.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkRueckgabeFehler.Checked = false;
                    iniVal.RueckgabeF = valeur;
                }
                else
                {
                    chkRueckgabeFehler.Checked = false;
                }
                // GW100 is a flag at position 3.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW100'");
                EnableDisableControlAndLabel(rows.Count(), lbl_Akku, chkAkku);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    if (valeur.Trim() != "")
                        chkAkku.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkAkku.Checked = false;
                    iniVal.Akku = valeur;
                }
                else
                {
                    chkAkku.Checked = false;
                }
                // The GW121 row serves two controls: position 3 selects this combo, and position 4
                // is a flag read further down.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW121'");
                EnableDisableControlAndLabel(rows.Count(), lbl_Sperrmaske, cmbSperrmaske);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbSperrmaske.SelectedValue = valeur;
                    iniVal.Sperrmaske = valeur;
                }
                else
                {
                    cmbSperrmaske.SelectedIndex = -1;
                }
                // The MA1 row again, where position 2 fills a read-only label; this value is not
                // copied into iniVal.
                rows = dt_EVA.Select("Column1 = 'MA1' ");
                if (rows.Count() > 0)
                {
                    lblAutomatennummer.Enabled = true;
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[2].ToString();
                    lblAutomatennummer.Text = valeur;
                }
                else
                {
                    lblAutomatennummer.Enabled = false;
                    lblAutomatennummer.Text = "";
                }
                // The MD4 row supplies two combos, from position 3 here and position 4 in the next
                // block.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'MD4'");
                EnableDisableControlAndLabel(rows.Count(), lbl_SSL_Profil, cmbSSL_Profil);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbSSL_Profil.SelectedValue = valeur;
                    iniVal.SSL_Profil = valeur;
                }
                else
                {
                    cmbSSL_Profil.SelectedIndex = -1;
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'MD4'");
                EnableDisableControlAndLabel(rows.Count(), lbl_Netzauswahl, cmbNetzauswahl);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[4].ToString();
                    cmbNetzauswahl.SelectedValue = valeur;
                    iniVal.Netzauswahl = valeur;
                }
                else
                {
                    cmbNetzauswahl.SelectedIndex = -1;
                }
                // GW133 holds two flags; position 3 always feeds this box when the row exists.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW133'");
                EnableDisableControlAndLabel(rows.Count(), lbl_CashSales, chkCashSales);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    if (valeur.Trim() != "")
                        chkCashSales.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkCashSales.Checked = false;
                    iniVal.CashSales = valeur;
                }
                else
                {
                    chkCashSales.Checked = false;
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW133'");
                EnableDisableControlAndLabel(rows.Count(), lbl_CashSalesCredit, chkCashSalesCredit);
                // Like GW95_04, the second GW133 flag also requires position 4 to be non-null, and
                // the explicit Enabled assignments in both branches override the helper.
                if (rows.Count() > 0 && rows[0].ItemArray[4] != System.DBNull.Value)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[4].ToString();
                    if (valeur.Trim() != "")
                        chkCashSalesCredit.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkCashSalesCredit.Checked = false;
                    iniVal.CashSalesCredit = valeur;
                    chkCashSalesCredit.Enabled = true;
                    lbl_CashSalesCredit.Enabled = true;
                }
                else
                {
                    chkCashSalesCredit.Checked = false;
                    chkCashSalesCredit.Enabled = false;
                    lbl_CashSalesCredit.Enabled = false;
                }
                // GW122 is an amount divided by 100 for display, for example "2500" shown as
                // "25.00".
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW122'");
                EnableDisableControlAndLabel(rows.Count(), lbl_Kartenlimit, txtKartenlimit);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    if (valeur.Trim() != "")
                    {
                        decimal cent = Convert.ToDecimal(valeur) / 100;
                        txtKartenlimit.Text = cent.ToString("0.00");
                    }
                    else
                        txtKartenlimit.Text = valeur;
                    iniVal.Kartenlimit = valeur;
                }
                else
                {
                    txtKartenlimit.Text = "";
                }
                // GW101 selects a combo entry from position 3.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW101'");
                EnableDisableControlAndLabel(rows.Count(), lbl_Aufbuchung, cmbAufbuchung);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    cmbAufbuchung.SelectedValue = valeur;
                    iniVal.Aufbuchung = valeur;
                }
                else
                {
                    cmbAufbuchung.SelectedIndex = -1;
                }

                // GW37 has no helper call, so this text box's Enabled state is not changed here;
                // only its text follows the row.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW37'");
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    txtMaxRueckAnz.Text = valeur;
                    iniVal.MaxRueckAnz = valeur;
                }
                else
                {
                    txtMaxRueckAnz.Text = "";
                }
                // GW3 is an amount scaled by 100 in the same way as GW2.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW3'");
                EnableDisableControlAndLabel(rows.Count(), lbl_MaxRueck, txtMaxRueck);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    if (valeur.Trim() != "")
                    {
                        decimal cent = Convert.ToDecimal(valeur) / 100;
                        txtMaxRueck.Text = cent.ToString("0.00");
                    }
                    else
                        txtMaxRueck.Text = valeur;
                    iniVal.MaxRueck = valeur;
                }
                else
                {
                    txtMaxRueck.Text = "";
                }
                // GW4 is an amount scaled by 100 in the same way.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW4'");
                EnableDisableControlAndLabel(rows.Count(), lbl_Wechselgeld, txtWechselgeld);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    if (valeur.Trim() != "")
                    {
                        decimal cent = Convert.ToDecimal(valeur) / 100;
                        txtWechselgeld.Text = cent.ToString("0.00");
                    }
                    else
                        txtWechselgeld.Text = valeur;
                    iniVal.Wechselgeld = valeur;
                }
                else
                {
                    txtWechselgeld.Text = "";
                }
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW121'");
                // Position 4 of the GW121 row is the flag for this check box.
                EnableDisableControlAndLabel(rows.Count(), lbl_Tastatur, chkTastatur);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[4].ToString();
                    if (valeur.Trim() != "")
                        chkTastatur.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkTastatur.Checked = false;
                    iniVal.Tastatur = valeur;
                }
                else
                {
                    chkTastatur.Checked = false;
                }
                // FRA is a flag at position 3.
                rows = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'FRA'");
                EnableDisableControlAndLabel(rows.Count(), lbl_Flaschenruecknahme, chkFlaschenruecknahme);
                if (rows.Count() > 0)
                {
                    DataRow dr;
                    dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    if (valeur.Trim() != "")
                        chkFlaschenruecknahme.Checked = Convert.ToBoolean(Convert.ToInt16(valeur));
                    else
                        chkFlaschenruecknahme.Checked = false;
                    iniVal.Flaschenruecknahme = valeur;
                }
                else
                {
                    chkFlaschenruecknahme.Checked = false;
                }
                // The CB1 row feeds three labels, from positions 2, 3 and 4; none of them is
                // stored in iniVal.
                rows = dt_EVA.Select("Column1 = 'CB1' ");
                if (rows.Count() > 0)
                {
                    lblVenCubeNumber.Enabled = true;
                    DataRow dr = rows[0];
                    valeur = dr.ItemArray[2].ToString();
                    lblVenCubeNumber.Text = valeur;
                }
                else
                {
                    lblVenCubeNumber.Enabled = false;
                    lblVenCubeNumber.Text = "";
                }
                rows = dt_EVA.Select("Column1 = 'CB1' ");
                if (rows.Count() > 0)
                {
                    lblVenCubeFirmware.Enabled = true;
                    DataRow dr = rows[0];
                    valeur = dr.ItemArray[3].ToString();
                    lblVenCubeFirmware.Text = valeur;
                }
                else
                {
                    lblVenCubeFirmware.Enabled = false;
                    lblVenCubeFirmware.Text = "";
                }
                rows = dt_EVA.Select("Column1 = 'CB1' ");
                if (rows.Count() > 0)
                {
                    lblVenCubeSoftware.Enabled = true;
                    DataRow dr = rows[0];
                    valeur = dr.ItemArray[4].ToString();
                    lblVenCubeSoftware.Text = valeur;
                    // Position 4 is also written to Globals.SoftWareVersion, which outlives this
                    // form; it is reset to "" when there is no CB1 row.
                    Globals.SoftWareVersion = valeur;
                }
                else
                {
                    lblVenCubeSoftware.Enabled = false;
                    lblVenCubeSoftware.Text = "";
                    Globals.SoftWareVersion = "";
                }

            }
            catch (Exception ex)
            {
                // Only the message text is logged, so the stack trace is not written to this log.
                Logger.WriteToErrorLog(ex.Message.ToString());
                // The error box receives the exception together with the form and method names;
                // controls filled before the failure keep their new values.
                Globals.GetErrorMessageBox(ex, "frmVenToolThin", "InitializeControls", "");
            }
        }
    }
}
