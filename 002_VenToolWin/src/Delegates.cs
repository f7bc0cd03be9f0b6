using System.Data;

namespace VenToolWin
{
    #region Delegates

    /// <summary>
    /// Sendet die Änderungen über die serielle Schnittstelle und gibt die aktuelle EVA 50 Tabelle zurück
    /// (Ziel: frmVenToolThin.WriteChangesCaller).
    /// </summary>
    public delegate DataTable WriteChanges();

    /// <summary>
    /// Verwirft die Änderungen durch erneutes Einlesen über die serielle Schnittstelle
    /// (Ziel: frmVenToolThin.DiscardChangesCaller).
    /// </summary>
    public delegate DataTable DiscardChanges();

    /// <summary>
    /// Sendet die Änderungen online an den angegebenen VenCube (Ziel: frmVenToolThin.WriteChangesOnlineCaller).
    /// </summary>
    public delegate DataTable WriteChangesOnline(ClassVenCube p_vc);

    /// <summary>
    /// Verwirft die Änderungen durch erneutes Online-Einlesen (Ziel: frmVenToolThin.DiscardChangesOnlineCaller).
    /// </summary>
    public delegate DataTable DiscardChangesOnline(ClassVenCube p_vc);

    /// <summary>
    /// Aktualisiert das Label mit der Anzahl der für das Massenupdate ausgewählten VenCubes
    /// (Ziel: frmVenToolThin.SetLabelMasssUpdate).
    /// </summary>
    public delegate void del_setLabelMassUpdate();

    #endregion Delegates
} //namespace
