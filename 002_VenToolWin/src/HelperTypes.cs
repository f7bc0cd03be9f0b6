namespace VenToolWin
{
    #region Permissions
    /// <summary>
    /// Hülle für ein Element einer LINQ-Abfrage (Permissions.WritePermFile: die neuen DataRows,
    /// die noch nicht in der Permission- bzw. Translation-Datei stehen).
    /// </summary>
    public class c<T>
    {
        /// <summary>
        /// Das eingehüllte Element
        /// </summary>
        public T X { get; private set; }

        public c(T x)
        {
            X = x;
        }
    }
    #endregion Permissions

    #region DataTableCS
    /// <summary>
    /// Ein Anführungszeichen einer MA5*NET*WLAN/PPP-Zeile (DataTableCS.SpecialCharacterHandling):
    /// seine Position und ob es am Anfang ("*\""), in der Mitte ("\"*\"") oder am Ende ("\"*") eines Feldes steht.
    /// </summary>
    public class ListCompare
    {
        public int Index_Quote { get; set; }
        public bool indBeginningQuotes { get; set; }
        public bool indMiddleQuotes { get; set; }
        public bool indEndingQuotes { get; set; }
    }

    /// <summary>
    /// Anfang und Ende (Position des öffnenden und des schließenden Anführungszeichens) eines
    /// Bereichs in Anführungszeichen einer MA5*NET*WLAN/PPP-Zeile.
    /// </summary>
    public class ListStartEndIndex
    {
        public int Index_Start { get; set; }
        public int Index_End { get; set; }
    }
    #endregion DataTableCS
}
