using System.Windows.Forms;

namespace VenToolWin
{
    /// <summary>
    /// Splash window shown while the main window (frmVenToolThin) starts.
    /// It is shown in the constructor of the main window and closed again after loading.
    /// </summary>
    public partial class Wait : Form
    {
        public Wait()
        {
            InitializeComponent();
        }
    }
}
