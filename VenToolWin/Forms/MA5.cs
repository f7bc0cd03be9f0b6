
using System.Data.OleDb;
using System.Windows.Forms;

namespace VenToolWin.Forms
{
    /// <summary>
    /// Each class here stands for one device parameter. Name and Value are free per instance, while
    /// the description and the key are fixed per class and have no setter.
    /// </summary>
    public class MA5_BWZ1_01
    {
        // Request read/write property value
        public string Name     { get; set; }
        /// <summary>
        /// Value is kept as text with no range check, so null, empty or out-of-range hours and
        /// minutes pass through unchanged. Any checking has to happen where the value is read or
        /// written.
        /// </summary>
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Start Tage 1";
        /// <summary>
        /// Keys use '*' as separator: device prefix, group, then a two-digit field, e.g. "MA5" +
        /// "BWZ1" + "01". The exact text, including the leading zero in the field, is what
        /// identifies the parameter, so a change breaks the match with the device.
        /// </summary>
        public string EVA_14_Key         => "MA5*BWZ1*01";
    }

    /// <summary>
    /// Window 1 is the only window whose descriptions carry the window number. Windows 2 to 10
    /// reuse the plain "Stunde"/"Minute" texts.
    /// </summary>
    public class MA5_BWZ1_05
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "End Stunde 1";
        public string EVA_14_Key         => "MA5*BWZ1*05";
    }
    
    public class MA5_BWZ1_06
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "End Minute 1";
        public string EVA_14_Key         => "MA5*BWZ1*06";
    }

    /// <summary>
    /// In groups BWZ2 to BWZ10, field 03 is a minute. Their descriptions are identical, so only the
    /// key tells the windows apart.
    /// </summary>
    public class MA5_BWZ2_03
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        /// <summary>
        /// The group number has no leading zero ("BWZ2", "BWZ10"), while the field does ("03").
        /// Building keys in code must follow both rules.
        /// </summary>
        public string EVA_14_Key         => "MA5*BWZ2*03";
    }

    public class MA5_BWZ3_03
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ3*03";
    }

    public class MA5_BWZ4_03
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ4*03";
    }

    public class MA5_BWZ5_03
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ5*03";
    }

    public class MA5_BWZ6_03
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ6*03";
    }

    public class MA5_BWZ7_03
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ7*03";
    }

    public class MA5_BWZ8_03
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ8*03";
    }

    public class MA5_BWZ9_03
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ9*03";
    }

    public class MA5_BWZ10_03
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        /// <summary>
        /// The ten-window series ends at BWZ10. A two-digit group number makes this key one
        /// character longer than those of windows 1 to 9.
        /// </summary>
        public string EVA_14_Key         => "MA5*BWZ10*03";
    }

    /// <summary>
    /// Field 06 is a minute in every BWZ group. The description matches field 03, so the two
    /// minutes of a window differ only in the field part of the key.
    /// </summary>
    public class MA5_BWZ2_06
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ2*06";
    }

    public class MA5_BWZ3_06
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ3*06";
    }

    public class MA5_BWZ4_06
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ4*06";
    }

    public class MA5_BWZ5_06
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ5*06";
    }

    public class MA5_BWZ6_06
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ6*06";
    }

    public class MA5_BWZ7_06
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ7*06";
    }

    public class MA5_BWZ8_06
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ8*06";
    }

    public class MA5_BWZ9_06
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ9*06";
    }

    public class MA5_BWZ10_06
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Minute";
        public string EVA_14_Key         => "MA5*BWZ10*06";
    }

    /// <summary>
    /// Field 02 is an hour in groups BWZ2 to BWZ10. As with the minutes, all nine classes share the
    /// same description.
    /// </summary>
    public class MA5_BWZ2_02
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ2*02";
    }

    public class MA5_BWZ3_02
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ3*02";
    }

    public class MA5_BWZ4_02
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ4*02";
    }

    public class MA5_BWZ5_02
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ5*02";
    }

    public class MA5_BWZ6_02
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ6*02";
    }

    public class MA5_BWZ7_02
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ7*02";
    }

    public class MA5_BWZ8_02
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ8*02";
    }

    public class MA5_BWZ9_02
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ9*02";
    }

    public class MA5_BWZ10_02
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ10*02";
    }

    /// <summary>
    /// Field 05 is the second hour of a window. Its description is the same as field 02, so a list
    /// showing only descriptions shows two "Stunde" entries per window.
    /// </summary>
    public class MA5_BWZ2_05
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ2*05";
    }

    public class MA5_BWZ3_05
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ3*05";
    }

    public class MA5_BWZ4_05
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ4*05";
    }

    public class MA5_BWZ5_05
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ5*05";
    }

    public class MA5_BWZ6_05
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ6*05";
    }

    public class MA5_BWZ7_05
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ7*05";
    }

    public class MA5_BWZ8_05
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ8*05";
    }

    public class MA5_BWZ9_05
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ9*05";
    }

    public class MA5_BWZ10_05
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Stunde";
        public string EVA_14_Key         => "MA5*BWZ10*05";
    }

    /// <summary>
    /// This is a single value outside the numbered windows. Its key has group "BM" and field "01".
    /// </summary>
    public class MA5_BM_01
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "Verkaufsstart in der BWZ";
        public string EVA_14_Key         => "MA5*BM*01";
    }

    /// <summary>
    /// Group "UTCD" has only field 01 here.
    /// </summary>
    public class MA5_UTCD_01
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "zeigesteuerter Freiverkauf";
        public string EVA_14_Key         => "MA5*UTCD*01";
    }

    /// <summary>
    /// This class has the same description as MA5_UTCD_01, so the two can only be told apart by key
    /// or by Name.
    /// </summary>
    public class MA5_DAYB_01
    {
        // Request read/write property value
        public string Name     { get; set; }
        public string Value    { get; set; }

        // Keys Beschreibung
        public string EVA_14_Description => "zeigesteuerter Freiverkauf";
        /// <summary>
        /// Fields 02 and 03 of group "DAYB" are defined below through the Hour and Minute base
        /// classes instead of the explicit pattern used above.
        /// </summary>
        public string EVA_14_Key         => "MA5*DAYB*01";
    }

    /// <summary>
    /// Members come from Hour, whose code is not in this file. What this class exposes, including
    /// its key, depends entirely on that base.
    /// </summary>
    public class MA5_DAYB_02 : Hour
    {
    }

    /// <summary>
    /// Members come from Minute, so this class adds nothing of its own.
    /// </summary>
    public class MA5_DAYB_03 : Minute
    {
    }

    /// <summary>
    /// Group "BZ" mixes bases: fields 01 and 03 use Hour and field 02 uses Minute, so the field
    /// order is not hour/minute pairs.
    /// </summary>
    public class MA5_BZ_01 : Hour
    {
    }

    public class MA5_BZ_02 : Minute
    {
    }

    /// <summary>
    /// The classes add no members, so any change to Hour applies to every class derived from it at
    /// once.
    /// </summary>
    public class MA5_BZ_03 : Hour
    {
    }  
}
