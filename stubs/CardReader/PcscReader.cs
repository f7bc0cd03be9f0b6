// Stand-in für den PC/SC-Kartenleser des Kartenleser-SDK (Acs.Readers.Pcsc; Gerät und SDK nicht beschaffbar):
// ein einziger Leser, auf dem immer die Karte aus MifareCard.cs liegt. Hält die Verbindung, die beiden
// Schlüsselspeicher des Lesers und den zuletzt authentifizierten Sektor.
using System;

namespace Acs.Readers.Pcsc
{
    public class PcscReader
    {
        private static readonly string[] readerNames = { "Virtual MIFARE Reader 0" };

        internal bool connected = false;
        internal byte[][] keys = new byte[2][];
        internal int authenticatedSector = -1;

        public PcscReader()
        {
        }

        /// <summary>
        /// Namen der angeschlossenen Leser.
        /// </summary>
        public string[] listReaders()
        {
            return (string[])readerNames.Clone();
        }

        /// <summary>
        /// Verbindet mit dem Leser und der aufliegenden Karte; eine neue Verbindung hebt jede Authentifizierung auf.
        /// </summary>
        public void connect(string readerName)
        {
            if (Array.IndexOf(readerNames, readerName) < 0)
                throw new InvalidOperationException("Unknown reader: " + readerName);

            MifareCard.Load();
            authenticatedSector = -1;
            connected = true;
        }

        /// <summary>
        /// Zustand der Karte auf dem Leser wie bei PC/SC: 2 Karte liegt auf (nicht verbunden), 6 Karte bereit (verbunden).
        /// </summary>
        public int getStatus()
        {
            return connected ? 6 : 2;
        }

        internal void CheckConnected()
        {
            if (!connected)
                throw new InvalidOperationException("Reader is not connected");
        }
    }

    /// <summary>
    /// Stand-in für die Kartenauswahl des SDK; frmInput legt nur eine Instanz an.
    /// </summary>
    public class CardSelector
    {
        public CardSelector()
        {
        }
    }
}
