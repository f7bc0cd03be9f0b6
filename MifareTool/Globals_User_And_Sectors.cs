/*
 * Plain data holders: ReaderName pairs a name with an integer, Sector adds code, value, slot and
 * an encrypted flag, and Block holds a name, code and value with a fixed description.
 */
namespace MifareTool
{
    #region Globals_User_And_Sectors

    public class ReaderName
    {
        public string Name { get; set; }
        public int Value { get; set; }
    }

    public class Sector
    {
        public string Name { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
        public int Slot { get; set; }
        public bool Encrypted { get; set; }
    }
    #endregion

    public class Block
    {
        public string Name { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
        public string Description { get;} = "Block";

    }



}
