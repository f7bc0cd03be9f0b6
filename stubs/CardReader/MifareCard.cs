// Stand-in für eine MIFARE-Classic-1K-Karte auf dem Kartenleser (ein Gerät, das hier nicht vorhanden ist):
// 64 Blöcke zu 16 Bytes in der Datei MifareCard_1K.bin neben dieser Assembly. Beim ersten Gebrauch wird
// die Karte im Auslieferungszustand angelegt: alle Blöcke 0, Herstellerblock 0 mit einer UID, jeder
// Sektor-Trailer FFFFFFFFFFFF FF078069 FFFFFFFFFFFF (Schlüssel A, Zugriffsbits, Schlüssel B).
// Die Zugriffsbits werden gespeichert, aber nicht ausgewertet.
using System;
using System.IO;

namespace Acs.Readers
{
    internal static class MifareCard
    {
        internal const int BlockCount = 64;
        internal const int BlockSize = 16;

        internal static string FilePath
        {
            get
            {
                string dir = Path.GetDirectoryName(typeof(MifareCard).Assembly.Location);
                return Path.Combine(dir, "MifareCard_1K.bin");
            }
        }

        /// <summary>
        /// Liest die Karte aus der Datei; legt sie im Auslieferungszustand an, wenn es sie noch nicht gibt.
        /// </summary>
        internal static byte[] Load()
        {
            if (!File.Exists(FilePath))
            {
                Save(CreateTransportState());
            }
            byte[] data = File.ReadAllBytes(FilePath);
            if (data.Length != BlockCount * BlockSize)
                throw new InvalidDataException("Card image " + FilePath + " has " + data.Length + " bytes, expected " + (BlockCount * BlockSize));
            return data;
        }

        internal static void Save(byte[] data)
        {
            File.WriteAllBytes(FilePath, data);
        }

        internal static int TrailerOf(int block)
        {
            return (block / 4) * 4 + 3;
        }

        private static byte[] CreateTransportState()
        {
            byte[] data = new byte[BlockCount * BlockSize];

            // Herstellerblock: 4 Bytes UID, BCC (XOR der UID), SAK 08, ATQA 04 00, Rest Herstellerdaten 0
            byte[] uid = new byte[4];
            new Random().NextBytes(uid);
            Array.Copy(uid, 0, data, 0, 4);
            data[4] = (byte)(uid[0] ^ uid[1] ^ uid[2] ^ uid[3]);
            data[5] = 0x08;
            data[6] = 0x04;
            data[7] = 0x00;

            byte[] trailer = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x07, 0x80, 0x69, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            for (int block = 3; block < BlockCount; block += 4)
            {
                Array.Copy(trailer, 0, data, block * BlockSize, BlockSize);
            }
            return data;
        }
    }
}
