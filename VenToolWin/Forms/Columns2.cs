/*
 * Holds one list entry: a display name and a string value.
 */
using System.Windows.Forms;


namespace VenToolWin.Forms
{
    public class Columns2
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
