// Stand-in für die Klassen des Beispielteils PCSC_Card_Polling zum Kartenleser-SDK (nicht beschaffbar):
// ReaderFunctions verbindet den Stand-in-Leser; CardPolling wird in frmInput nur als Feldtyp geführt.
using Acs.Readers.Pcsc;

namespace PCSC_Card_Polling
{
    public class ReaderFunctions
    {
        private readonly PcscReader reader;

        public ReaderFunctions(PcscReader reader)
        {
            this.reader = reader;
        }

        /// <summary>
        /// Verbindet den Leser readerName mit der aufliegenden Karte.
        /// </summary>
        public void connect(string readerName)
        {
            reader.connect(readerName);
        }
    }

    public class CardPolling
    {
    }
}
