namespace MifareTool
{
    #region DataClasses

    /// <summary>
    /// Startwert eines Controls, wie er von der Karte gelesen wurde (für den Vergleich vor dem
    /// Speichern).
    /// </summary>
    public class InitialValues
    {
        public string Control_Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Eintrag einer ComboBox in der LiteDB-Collection "ComboBoxItems".
    /// Die Reihenfolge der Properties ist wichtig: frmEditComboBoxItems liest die Zellen des
    /// DataGridView über den Index (2 Text, 3 Code, 4 Value, 5 Description).
    /// Id ist int, weil die Aufrufer das Ergebnis von Insert als int übernehmen.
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
    /// Beschriftung eines Labels abhängig vom Wert einer ComboBox (Collection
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
    /// Formatversionen (Collection "FormatVersions").
    /// Id ist int, weil LoadTableFormatVersion das Ergebnis von Insert als int übernimmt.
    /// </summary>
    public class FormatVersions
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Code { get; set; }
        public int Value { get; set; }
    }

    /// <summary>
    /// Control der Form mit Sektor und Block auf der Karte (Collection "Controls").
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
    /// Name, Typ und Wert eines Controls: liest die Collection "Controls" (Name, Typ) und hält in
    /// list_MyControlValues die Werte der Controls für die Konfigurationsdatei.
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
