namespace MifareTool
{
    #region DataClasses

    /// <summary>
    /// Start value of a control as read from the card (for the comparison before saving).
    /// </summary>
    public class InitialValues
    {
        public string Control_Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Item of a combo box in the LiteDB collection "ComboBoxItems".
    /// The order of the properties matters: frmEditComboBoxItems reads the cells of the
    /// DataGridView by index (2 Text, 3 Code, 4 Value, 5 Description).
    /// Id is an int because the callers take the result of Insert as an int.
    /// </summary>
    public class ComboBoxItem
    {
        public int Id { get; set; }
        public string ComboBox_Name { get; set; }
        public string Text { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }
        public string Unique { get; set; }
    }

    /// <summary>
    /// Text of a label depending on the value of a combo box (collection
    /// "ComboBoxLabelRelations").
    /// </summary>
    public class ComboBoxLabelRelations
    {
        public int Id { get; set; }
        public string ComboBox_Name { get; set; }
        public int Value { get; set; }
        public string Label_Name { get; set; }
        public string Label_Text { get; set; }
        public string Unique { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Format versions (collection "FormatVersions").
    /// Id is an int because LoadTableFormatVersion takes the result of Insert as an int.
    /// </summary>
    public class FormatVersions
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
    }

    /// <summary>
    /// A control of the form with its sector and block on the card (collection "Controls").
    /// </summary>
    public class Controls
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public int Sector { get; set; }
        public int Block { get; set; }
        public string Form { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Name, type and value of a control: name and type come from the collection "Controls";
    /// list_MyControlValues holds the values of the controls for the configuration file.
    /// </summary>
    public class ControlsForFile
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
    }

    #endregion

    #region ComboBox Items

    public class FormatVersion
    {
        public string Name { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }
    }

    public class Kartentyp
    {
        public string Name { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }
    }

    public class Kennungsbyte
    {
        public string Name { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }
    }

    public class SideCode
    {
        public string Name { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }
    }

    public class Projekt_Firma
    {
        public string Name { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }
    }

    public class Beutzergruppe_Abteilung
    {
        public string Name { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }
    }

    public class Preisliste
    {
        public string Name { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }
    }

    public class Subventionstyp
    {
        public string Name { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }
    }

    #endregion
}
