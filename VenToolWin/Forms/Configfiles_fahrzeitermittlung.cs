/*
 * Defines small data holders that each pair a settable Name and Value string with a fixed
 * description and a fixed key string. Most classes are empty subclasses of Monat, Wochentag, Hour
 * or Minute. They add only a distinct type and inherit every property from their base. The key
 * properties are non-virtual and set by initializers, so an instance's key comes from its base
 * class and not from its own class name. No methods, shared state or required call order exist
 * here.
 */
namespace VenToolWin.Forms
{
    /// <summary>
    /// Adds no members, so an instance reports the Minute key "Minutes".
    /// </summary>
    public class MA5_BZ_04 : Minute
    {
    }

    /// <summary>
    /// This group mixes three bases, so the key differs by class: Wochentag-derived classes report
    /// "Wochentage", Hour-derived ones "Hours", Minute-derived ones "Minutes".
    /// </summary>
    public class MA5_BWZ_01 : Wochentag
    { }
        public class MA5_BWZ1_02 : Hour
    {
    }
    public class MA5_BWZ_03 : Minute
    {
    }
    public class MA5_BWZ_04 : Wochentag
    {
    }

    public class MA5_BWZ1_03 : Hour
    {
    }

    public class MA5_BWZ_06 : Minute
    {
    }

    /// <summary>
    /// The MA5_FDL_03 classes differ only by type name, and every instance reports the key
    /// "Monate". Code that must tell them apart has to check the runtime type.
    /// </summary>
    public class MA5_FDL_03_01 : Monat
    {

    }

    public class MA5_FDL_03_02 : Monat
    {

    }


    public class MA5_FDL_03_03 : Monat
    {

    }
    public class MA5_FDL_03_04 : Monat
    {

    }
    public class MA5_FDL_03_05 : Monat
    {

    }
    public class MA5_FDL_03_06 : Monat
    {

    }
    public class MA5_FDL_03_07 : Monat
    {

    }
    public class MA5_FDL_03_08 : Monat
    {

    }
    public class MA5_FDL_03_09 : Monat
    {

    }
    public class MA5_FDL_03_10 : Monat
    {

    }
    public class MA5_FDL_03_11 : Monat
    {

    }
    public class MA5_FDL_03_12 : Monat
    {

    }
    public class MA5_FDL_03_13 : Monat
    {

    }
    public class MA5_FDL_03_14 : Monat
    {

    }
    public class MA5_FDL_03_15 : Monat
    {

    }
    public class MA5_FDL_03_16 : Monat
    {

    }
    public class MA5_FDL_03_17 : Monat
    {

    }
    public class MA5_FDL_03_18 : Monat
    {

    }
    public class MA5_FDL_03_19 : Monat
    {

    }
    public class MA5_FDL_03_20 : Monat
    {

    }
    public class MA5_FDL_03_21 : Monat
    {

    }

    public class MA5_FDL_03_22 : Monat
    {

    }
    public class MA5_FDL_03_23 : Monat
    {

    }
    public class MA5_FDL_03_24 : Monat
    {

    }
    public class MA5_FDL_03_25 : Monat
    {

    }

    /// <summary>
    /// Like the MA5_FDL_03 series, these classes are told apart only by type, and each reports the
    /// key "Wochentage".
    /// </summary>
    public class MA5_FDL_02_01 : Wochentag
    {


    }
    public class MA5_FDL_02_02 : Wochentag
    {


    }
    public class MA5_FDL_02_03 : Wochentag
    {


    }
    public class MA5_FDL_02_04 : Wochentag
    {

    }
    public class MA5_FDL_02_05 : Wochentag
    {

    }
    public class MA5_FDL_02_06 : Wochentag
    {

    }
    public class MA5_FDL_02_07 : Wochentag
    {

    }
    public class MA5_FDL_02_08 : Wochentag
    {

    }
    public class MA5_FDL_02_09 : Wochentag
    {

    }
    public class MA5_FDL_02_10 : Wochentag
    {

    }
    public class MA5_FDL_02_11 : Wochentag
    {

    }


    public class MA5_FDL_02_12 : Wochentag
    {

    }
    public class MA5_FDL_02_13 : Wochentag
    {

    }
    public class MA5_FDL_02_14 : Wochentag
    {

    }
    public class MA5_FDL_02_15 : Wochentag
    {

    }
    public class MA5_FDL_02_16 : Wochentag
    {

    }




    public class MA5_FDL_02_17 : Wochentag
    {

    }
    public class MA5_FDL_02_18 : Wochentag
    {

    }
    public class MA5_FDL_02_19 : Wochentag
    {

    }
    public class MA5_FDL_02_20 : Wochentag
    {

    }
    public class MA5_FDL_02_21 : Wochentag
    {

    }
    public class MA5_FDL_02_22 : Wochentag
    {

    }
    public class MA5_FDL_02_23 : Wochentag
    {

    }
    public class MA5_FDL_02_24 : Wochentag
    {

    }
    public class MA5_FDL_02_25 : Wochentag
    {

    }


    /// <summary>
    /// Derives from none of the base classes and carries its own key. Code typed against Monat,
    /// Wochentag, Hour or Minute cannot take an instance of it.
    /// </summary>
    public class MA5_FDA_01
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string EVA_14_Description { get; } =  "zeigesteuerter Freiverkauf";
        public string EVA_14_Key { get; } = "MA5*FDA*01";
    }

    /// <summary>
    /// Name and Value are null until set. EVA_14_Description and EVA_14_Key are get-only with
    /// initializers, so they stay fixed for each instance, and subclasses cannot change them.
    /// </summary>
    public class Monat
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public string EVA_14_Description { get; } = "zeigesteuerter Freiverkauf";
        public string EVA_14_Key { get; } = "Monate";
    }

    public class Wochentag
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public string EVA_14_Description { get; } = "zeigesteuerter Freiverkauf";
        public string EVA_14_Key { get; } = "Wochentage";
    }

    public class Hour
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public string EVA_14_Description { get; } = "zeigesteuerter Freiverkauf";
        public string EVA_14_Key { get; } = "Hours";
    }


    public class Minute
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public string EVA_14_Description { get; } = "zeigesteuerter Freiverkauf";
        public string EVA_14_Key { get; } = "Minutes";
    }

    /// <summary>
    /// No class in this file derives from Monatstag, and its key is "Monatstage".
    /// </summary>
    public class Monatstag
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public string EVA_14_Description { get; } = "zeigesteuerter Freiverkauf";
        public string EVA_14_Key { get; } = "Monatstage";
    }
}
