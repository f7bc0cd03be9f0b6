/*
 * Language entry made of four settable strings; all start null because the constructor assigns
 * none.
 */
namespace VenToolWin
{
    public class Language
    {
        public string Value { get; set; }
        public string ShortCut { get; set; }
        public string Name { get; set; }
        public string ColumnName { get; set; }

        public Language()
        {
        }
    }

}
