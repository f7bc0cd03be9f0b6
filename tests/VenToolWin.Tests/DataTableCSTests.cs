using System;
using System.Data;
using System.Linq;
using VenToolWin;
using Xunit;

namespace VenToolWin.Tests
{
    /// <summary>
    /// DataTableCS: EVA-50-Text (wie ReadEva50 / LoadString ihn liefern) wird zur Tabelle des Grids.
    /// </summary>
    public class DataTableCSTests
    {
        private static DataTable Load(string text, bool onlyMA5_PLCD = false)
        {
            // Wie ReadEva50: Zeilen an CR/LF trennen, leere Zeilen fallen weg.
            string[] lines = text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            DataTable dt = null;
            new DataTableCS().DefineDataTable(lines, ref dt, onlyMA5_PLCD, null);
            return dt;
        }

        [Fact]
        public void Eva50_WirdZeilenweiseInColumn1BisNGeteilt_OhneMA5PLCD()
        {
            DataTable dt = Load("CB1*0042*FW12*Ver81.05\r\nMA5*PLCD*1*Text\r\nCA11*10\r\n\r\nMA5*GW1*00000000000000010000000000000000\r\n");

            // Row_ID plus so viele Spalten wie die längste Zeile Felder hat
            Assert.Equal(new[] { "Row_ID", "Column1", "Column2", "Column3", "Column4" },
                         dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
            Assert.Equal(new[] { "CB1", "CA11", "MA5" }, dt.AsEnumerable().Select(r => r["Column1"].ToString()).ToArray());
            DataRow cb1 = dt.Rows[0];
            Assert.Equal("0042", cb1["Column2"]);
            Assert.Equal("Ver81.05", cb1["Column4"]);
            Assert.Equal(DBNull.Value, dt.Rows[1]["Column3"]);
            Assert.Null(dt.GetChanges());
        }

        [Fact]
        public void NurMA5PLCD_BehaeltNurDieMA5PLCDZeilen_AuchInDerFormMitZweiArgumenten()
        {
            // Wie frmEVA55 (ReadEva50_DirectOnline, ReadEvaDirect): DefineDataTable(lines, ref dt_EVA50), gelesen für die MA5*PLCD-Zeile.
            DataTable dt = null;
            new DataTableCS().DefineDataTable(new[] { "CB1*0042*FW12*Ver81.05", "MA5*PLCD*1*Text", "MA5*GW1*0" }, ref dt);

            DataRow row = Assert.Single(dt.Rows.Cast<DataRow>());
            Assert.Equal("PLCD", row["Column2"]);
            Assert.Equal("Text", row["Column4"]);
        }

        [Fact]
        public void LeerePreisliste_GibtEineLeereTabelle_WieEineFehlende()
        {
            // Nach "Preisliste löschen" (MA5*XDEL) liefert der VenCube Liste 55 ohne Zeilen.
            DataTableCS dtc = new DataTableCS { m_dt_EVA55 = new DataTable() };
            DataTable dt = null, dt_Org = null;

            dtc.DefineDataTableEVA55(new string[0], ref dt, ref dt_Org);

            Assert.Equal(0, dt.Rows.Count);
            Assert.Empty(dt.Select("Column1 = 'PA55'"));
        }

        [Fact]
        public void WlanUndPpp_BehaltenSternInAnfuehrungszeichen_AndereZeilenNicht()
        {
            DataTable dt = Load("MA5*NET*WLAN*01*\"mein*netz\"*\"ge*heim\"\r\n" +
                                "MA5*NET*PPP*\"a*b\"*5\r\n" +
                                "MA5*XYZ*\"a*b\"\r\n");

            DataRow wlan = dt.Rows[0];
            Assert.Equal("\"mein*netz\"", wlan["Column5"]);
            Assert.Equal("\"ge*heim\"", wlan["Column6"]);
            Assert.Equal(DBNull.Value, wlan["Column7"]);

            DataRow ppp = dt.Rows[1];
            Assert.Equal("\"a*b\"", ppp["Column4"]);
            Assert.Equal("5", ppp["Column5"]);

            // Nur WLAN und PPP werden mit Rücksicht auf Anführungszeichen geteilt.
            DataRow other = dt.Rows[2];
            Assert.Equal("\"a", other["Column3"]);
            Assert.Equal("b\"", other["Column4"]);
        }

        [Fact]
        public void Wlan_EntwertetMaskierteAnfuehrungszeichenImWert()
        {
            DataTable dt = Load("MA5*NET*WLAN*01*\"netz\"*\"pa\\\"s*s\"\r\n");

            Assert.Equal("\"netz\"", dt.Rows[0]["Column5"]);
            Assert.Equal("\"pa\"s*s\"", dt.Rows[0]["Column6"]);
        }
    }
}
