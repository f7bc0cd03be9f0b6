using System;
using System.Data;
using System.Linq;
using VenToolWin;
using Xunit;

namespace VenToolWin.Tests
{
    /// <summary>
    /// EVA Liste 14 (frmEVA14): die Liste wird mit einer DataTableCS-Instanz eingelesen und nach dem Senden bzw.
    /// beim Einlesen einer Datei mit derselben Instanz erneut eingelesen, während der vorige Stand als Original
    /// (Kopie) erhalten bleibt.
    /// </summary>
    public class EVA14Tests
    {
        [Fact]
        public void Liste14_ErneutesEinlesen_ErsetztDieTabelle_UndLaesstDasOriginalUnveraendert()
        {
            DataTableCS dtc = new DataTableCS();
            DataTable dt = new DataTable();
            dtc.m_dt_EVA = dt;

            dtc.DefineDataTable(new[] { "MA5*UTCD*1", "MA5*BWZ1*1*8*0*5*18*0", "MA5*FDL*02*1*2*3" }, ref dt, false, null);
            DataTable first = dt;
            DataTable org = dt.Copy();

            // Nach dem Senden liefert der VenCube die Liste mit geändertem Zeitfenster zurück.
            dtc.DefineDataTable(new[] { "MA5*UTCD*0", "MA5*BWZ1*1*9*30*5*18*0" }, ref dt, false, null);

            Assert.NotSame(first, dt);
            Assert.Equal(new[] { "UTCD", "BWZ1" }, dt.AsEnumerable().Select(r => r["Column2"].ToString()).ToArray());
            Assert.Equal(9, dt.Columns.Count);
            Assert.Equal("30", dt.Select("Column1 = 'MA5' AND Column2 = 'BWZ1'")[0]["Column5"]);

            Assert.Equal(3, org.Rows.Count);
            Assert.Equal("0", org.Select("Column1 = 'MA5' AND Column2 = 'BWZ1'")[0]["Column5"]);
            Assert.Equal("1", org.Select("Column1 = 'MA5' AND Column2 = 'FDL' AND Column3 = '02'")[0]["Column4"]);
        }
    }
}
