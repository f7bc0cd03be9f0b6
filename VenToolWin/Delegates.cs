using System.Data;

namespace VenToolWin
{
    #region Delegates

    /// <summary>
    /// Sends the changes over the serial port and returns the current EVA 50 table
    /// (target: frmVenToolThin.WriteChangesCaller).
    /// </summary>
    public delegate DataTable WriteChanges();

    /// <summary>
    /// Discards the changes by reading again over the serial port
    /// (target: frmVenToolThin.DiscardChangesCaller).
    /// </summary>
    public delegate DataTable DiscardChanges();

    /// <summary>
    /// Sends the changes online to the given VenCube (target: frmVenToolThin.WriteChangesOnlineCaller).
    /// </summary>
    public delegate DataTable WriteChangesOnline(ClassVenCube p_vc);

    /// <summary>
    /// Discards the changes by reading again online (target: frmVenToolThin.DiscardChangesOnlineCaller).
    /// </summary>
    public delegate DataTable DiscardChangesOnline(ClassVenCube p_vc);

    /// <summary>
    /// Updates the label with the number of VenCubes chosen for the mass update
    /// (target: frmVenToolThin.SetLabelMasssUpdate).
    /// </summary>
    public delegate void del_setLabelMassUpdate();

    #endregion Delegates
} //namespace
