using System;
using System.Data;
using System.Windows.Forms;
using VenToolWin;
using Xunit;

namespace VenToolWin.Tests
{
    /// <summary>
    /// DataTableTube: Tuben- und Banknotenzeilen aus CA11/CA17/CA14 und die Sperr-Bitmaps
    /// MA5*GW1 / MA5*BI1 / MA5*GW121, die nach einer Änderung zurück in die EVA-Tabelle geschrieben werden.
    /// Alle Bitmaps haben hier die richtige Länge, sonst zeigt DataTableTube eine MessageBox.
    /// </summary>
    public class DataTableTubeTests
    {
        // Zeile 0 ist das letzte Zeichen jeder 16er-Hälfte.
        private const string GW1 = "0000000000000001" + "0000000000000010";
        private const string BI1 = "0000000000000010" + "0000000000000001";
        private const string GW121 = "0000000000000001";

        private DataTable dt_EVA;
        private DataTable dt_EVA_Org;
        private DataTable dt_CHG;
        private DataGridView dg_CHG = new DataGridView();
        private DataTableTube tube = new DataTableTube();

        private void Load(string text)
        {
            // Wie frmVenToolThin: EVA 50 über DataTableCS, Kopie als Original
            string[] lines = text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            new DataTableCS().DefineDataTable(lines, ref dt_EVA, false, null);
            dt_EVA_Org = dt_EVA.Copy();
        }

        private const string Eva =
            "CA11*10\r\nCA11*50\r\nCA11*100\r\n" +
            "CA17*01*50*7\r\nCA17*00*10*25\r\n" +
            "CA14*500\r\nCA14*1000\r\n" +
            "MA5*GW1*" + GW1 + "\r\nMA5*BI1*" + BI1 + "\r\nMA5*GW121*0*0*" + GW121 + "\r\n";

        [Fact]
        public void Tuben_AusCA11MitCA17_Auf16ZeilenAufgefuellt_MitSperrbitsAusGW1()
        {
            Load(Eva);

            DataTable dt = tube.DefineDataTableTubes(null, ref dg_CHG, ref dt_EVA, ref dt_CHG, ref dt_EVA_Org);

            Assert.Equal(16, dt.Rows.Count);
            // Reihenfolge der CA11-Sätze, Tubennummer/Münztyp/Anzahl aus dem CA17 mit gleichem Münztyp
            Assert.Equal(new object[] { "CA17", "00", "10", "25", true, false }, Cells(dt.Rows[0], 1, 6));
            Assert.Equal(new object[] { "CA17", "01", "50", "7", false, true }, Cells(dt.Rows[1], 1, 6));
            // Ohne CA17 bleibt nur der Münztyp aus CA11
            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, "100", DBNull.Value, false, false }, Cells(dt.Rows[2], 1, 6));
            Assert.Equal(DBNull.Value, dt.Rows[15][3]);
        }

        [Fact]
        public void Banknoten_AusCA14_MitSperrbitsAusBI1UndEscrowAusGW121()
        {
            Load(Eva);

            DataTable dt = tube.DefineDataTableNotes(null, ref dg_CHG, ref dt_EVA, ref dt_CHG, ref dt_EVA_Org);

            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(new object[] { "500", false, true, true }, Cells(dt.Rows[0], 3, 7, skip: 4));
            Assert.Equal(new object[] { "1000", true, false, false }, Cells(dt.Rows[1], 3, 7, skip: 4));
        }

        [Fact]
        public void Banknoten_OhneCA14_LeereTabelle()
        {
            Load("MA5*BI1*" + BI1 + "\r\n");

            Assert.Equal(0, tube.DefineDataTableNotes(null, ref dg_CHG, ref dt_EVA, ref dt_CHG, ref dt_EVA_Org).Rows.Count);
        }

        [Fact]
        public void TubeSperren_SchreibtGW1Zurueck_UndZuruecknehmenLoeschtDieAenderung()
        {
            Load(Eva);
            DataTable dt = tube.DefineDataTableTubes(null, ref dg_CHG, ref dt_EVA, ref dt_CHG, ref dt_EVA_Org);

            dt.Rows[2][5] = true;
            tube.UpdateDataTable(DataTableTube.Type.Tube, 2, 5, 1);

            DataRow gw1 = dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW1'")[0];
            Assert.Equal("0000000000000101" + "0000000000000010", gw1["Column3"]);
            Assert.Equal(1, ((DataTable)dg_CHG.DataSource).Rows.Count);

            dt.Rows[2][5] = false;
            tube.UpdateDataTable(DataTableTube.Type.Tube, 2, 5, 0);

            Assert.Equal(GW1, gw1["Column3"]);
            Assert.Null(dg_CHG.DataSource);
        }

        [Fact]
        public void EscrowSperren_SchreibtGW121UndBI1Zurueck()
        {
            Load(Eva);
            DataTable dt = tube.DefineDataTableNotes(null, ref dg_CHG, ref dt_EVA, ref dt_CHG, ref dt_EVA_Org);

            dt.Rows[1][7] = true;
            tube.UpdateDataTable(DataTableTube.Type.Notes, 1, 7, 1);

            Assert.Equal("0000000000000011", dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'GW121'")[0]["Column5"]);
            Assert.Equal(BI1, dt_EVA.Select("Column1 = 'MA5' AND Column2 = 'BI1'")[0]["Column3"]);
        }

        private static object[] Cells(DataRow row, int from, int to, int skip = -1)
        {
            var cells = new System.Collections.Generic.List<object>();
            for (int i = from; i <= to; i++)
                if (i != skip) cells.Add(row[i]);
            return cells.ToArray();
        }
    }
}
