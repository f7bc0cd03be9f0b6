/*
 * Bundles what a caller hands to a form: WriteChanges, WriteChangesOnline, DiscardChanges and
 * DiscardChangesOnline objects, a DataGridView, three DataTables, a ClassVenCube record and a
 * WebReq object. Every property is settable and starts null, so any property the caller skips
 * stays null for the receiving form.
 */
using ClosedXML.Excel;
using Npgsql;
using SerialDLL;
using System.Data;
using System.Windows.Forms;

namespace VenToolWin
{
    public class FormCallerParameter

    {

        public WriteChanges WriteChanges { get; set; }

        public WriteChangesOnline WriteChangesOnline { get; set; }

        public DiscardChanges DiscardChanges { get; set; }

        public DiscardChangesOnline DiscardChangesOnline { get; set; }

        public DataGridView p_dg_c { get; set; }

        public DataTable p_dt_CHG { get; set; }

        public DataTable p_dt_EVA { get; set; }

        public DataTable p_dt_EVA_Org { get; set; }

        public ClassVenCube p_objVenCube { get; set; }

        public WebReq p_webReq { get; set; }

    } //class
} //namespace
