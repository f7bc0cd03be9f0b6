using Xunit;

namespace VenToolWin.Tests
{
    /// <summary>
    /// MifareTool.Globals.ValidateTextBoxRange: Grundlage von txtKartennummer_Validating
    /// (frmInput.ValidationAndMenu.cs), die Kartennummer darf bis uint.MaxValue gehen (4 Bytes auf der Karte).
    /// </summary>
    public class MifareGlobalsTests
    {
        [Fact]
        public void Kartennummer_BisUIntMaxValue_WirdAngenommen()
        {
            // Über int.MaxValue und genau an der Grenze: gültig, kein Abbruch (e.Cancel = false).
            Assert.False(MifareTool.Globals.ValidateTextBoxRange("2147483648", 0, uint.MaxValue, true));
            Assert.False(MifareTool.Globals.ValidateTextBoxRange("4294967295", 0, uint.MaxValue, true));
        }
    }
}
