using System.Data;
using System.Windows.Forms;
using VenToolWin;
using Xunit;

namespace VenToolWin.Tests
{
    /// <summary>
    /// Permissions.ExecutePermissionsForSoftwareVersion: die Anwendungsspalten von Globals.dtPerm
    /// (Aufbau wie Permissions.GetPermObjects) je nach Software Version des VenCubes.
    /// ExecutePermissionsForSoftwareVersion liest Globals.License_Value nicht; der Level-Stand wird hier
    /// durch Enabled vor dem Aufruf nachgestellt. Der MenuStrip prüft den Menü-Durchlauf bis ins Untermenü.
    /// </summary>
    public class PermissionsTests
    {
        private readonly Form frm = new Form { Name = "frmTest" };
        private readonly Button cmdA = new Button { Name = "cmdA" };
        private readonly TextBox txtB = new TextBox { Name = "txtB" };
        private readonly CheckBox chkC = new CheckBox { Name = "chkC" };
        private readonly ToolStripMenuItem tsmiSub = new ToolStripMenuItem { Name = "tsmiSub" };

        public PermissionsTests()
        {
            GroupBox grp = new GroupBox { Name = "grpE" };
            grp.Controls.Add(chkC);
            MenuStrip menu = new MenuStrip { Name = "menuStrip1" };
            ToolStripMenuItem tsmiTop = new ToolStripMenuItem { Name = "tsmiTop" };
            tsmiTop.DropDownItems.Add(tsmiSub);
            menu.Items.Add(tsmiTop);
            frm.Controls.AddRange(new Control[] { menu, cmdA, txtB, grp });

            DataTable dt = new DataTable();
            dt.Columns.Add("Form", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            foreach (string col in new[] { "Level 1", "Level 2", "Level 3", "Level 4", "Level 5",
                                           "Vending Standard", "Vensells CL", "Venshop", "Vensells Aufwerter" })
                dt.Columns.Add(col, typeof(bool));
            //                          L1-L5                              Std    CL     Shop   Aufw.
            dt.Rows.Add("frmTest", "cmdA", true, true, true, true, true, true, false, false, true);
            dt.Rows.Add("frmTest", "txtB", true, true, true, true, true, true, true, true, true);
            dt.Rows.Add("frmTest", "chkC", true, true, true, true, true, true, true, false, true);
            dt.Rows.Add("frmTest", "tsmiSub", true, true, true, true, true, true, true, false, true);
            dt.Rows.Add("frmOther", "txtB", true, true, true, true, true, false, false, false, false);
            Globals.dtPerm = dt;
        }

        [Fact]
        public void Venshop_SperrtWasDieSpalteVerbietet_UndLaesstLevelSperreStehen()
        {
            txtB.Enabled = false; // vom Level gesperrt
            Globals.SoftWareVersion = "Ver59.03";

            Permissions.ExecutePermissionsForSoftwareVersion(frm);

            Assert.False(cmdA.Enabled);
            Assert.False(chkC.Enabled);   // in der GroupBox
            Assert.False(tsmiSub.Enabled); // im Untermenü, nach dem MenuStrip
            Assert.False(txtB.Enabled);   // Venshop erlaubt, Level-Sperre bleibt
        }

        [Theory]
        [InlineData("81.10", true)]  // Vending Standard erlaubt
        public void DieVersionWaehltDieAnwendungsspalte(string version, bool enabled)
        {
            Globals.SoftWareVersion = version;

            Permissions.ExecutePermissionsForSoftwareVersion(frm);

            Assert.Equal(enabled, cmdA.Enabled);
            Assert.True(txtB.Enabled); // nur die Zeilen des eigenen Forms zählen
        }

        [Theory]
        [InlineData("")]      // kein CB1-Satz gelesen
        [InlineData("12.34")] // keine Anwendung zu dieser Version
        public void UnbekannteVersion_LaesstAllesWieEsIst(string version)
        {
            Globals.SoftWareVersion = version;

            Permissions.ExecutePermissionsForSoftwareVersion(frm);

            Assert.True(cmdA.Enabled);
            Assert.True(chkC.Enabled);
        }
    }
}
