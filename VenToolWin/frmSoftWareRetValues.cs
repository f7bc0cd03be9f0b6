/*
 * Groups a dialog's results: optional start time, job-group flag, job group ID and comment.
 */
using System;


namespace VenToolWin
{
    public class frmSoftWareRetValues
    {
        /// <summary>
        /// Nullable, so null means no start time was chosen.
        /// </summary>
        public Nullable<DateTime> StartTST { get; set; }
        public bool bCreateJobGroup { get; set; }
        public string JobGroupID { get; set; }
        public string Comment { get; set; }
    }
}
