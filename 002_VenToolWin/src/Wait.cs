using System.Windows.Forms;

namespace VenToolWin
{
    /// <summary>
    /// Startfenster, das angezeigt wird, während das Hauptfenster (frmVenToolThin) startet.
    /// Es wird im Konstruktor des Hauptfensters angezeigt und nach dem Laden wieder geschlossen.
    /// </summary>
    public partial class Wait : Form
    {
        public Wait()
        {
            InitializeComponent();
        }
    }
}
