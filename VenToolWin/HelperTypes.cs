namespace VenToolWin
{
    #region Permissions
    /// <summary>
    /// Wrapper for an element of a LINQ query (Permissions.WritePermFile: the new DataRows that
    /// are not yet in the permission or translation file).
    /// </summary>
    public class QueryItem<T>
    {
        /// <summary>
        /// The wrapped element
        /// </summary>
        public T Value { get; private set; }

        public QueryItem(T x)
        {
            Value = x;
        }
    }
    #endregion Permissions

    #region DataTableCS
    /// <summary>
    /// A quotation mark in an MA5*NET*WLAN/PPP line (DataTableCS.SpecialCharacterHandling):
    /// its position and whether it stands at the start ("*\""), in the middle ("\"*\"") or at the end ("\"*") of a field.
    /// </summary>
    public class ListCompare
    {
        public int Index_Quote { get; set; }
        public bool indBeginningQuotes { get; set; }
        public bool indMiddleQuotes { get; set; }
        public bool indEndingQuotes { get; set; }
    }

    /// <summary>
    /// Start and end (position of the opening and the closing quotation mark) of a quoted part
    /// of an MA5*NET*WLAN/PPP line.
    /// </summary>
    public class ListStartEndIndex
    {
        public int Index_Start { get; set; }
        public int Index_End { get; set; }
    }
    #endregion DataTableCS
}
