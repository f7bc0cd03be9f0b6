// Stand-in für die MIFARE-Classic-Befehle des Kartenleser-SDK (Schlüssel laden, Block authentifizieren,
// Block lesen und schreiben) über den Stand-in-Leser PcscReader und die Karte aus MifareCard.cs.
// Lesen und Schreiben gelingen nur im zuletzt erfolgreich authentifizierten Sektor.
using System;
using Acs.Readers.Pcsc;

namespace Acs.Readers
{
    /// <summary>
    /// Schlüsselart der Authentifizierung: Schlüssel A (Trailer-Bytes 0-5).
    /// </summary>
    public enum KeyType : byte
    {
        KeyA = 0x60
    }

    public class MifareClassic
    {
        private readonly PcscReader reader;

        public MifareClassic(PcscReader reader)
        {
            this.reader = reader;
        }

        /// <summary>
        /// Legt einen 6-Byte-Schlüssel in den Schlüsselspeicher keyNumber (0 oder 1) des Lesers.
        /// </summary>
        public void loadAuthKey(byte keyNumber, byte[] key)
        {
            reader.CheckConnected();
            if (keyNumber >= reader.keys.Length)
                throw new ArgumentOutOfRangeException(nameof(keyNumber), "Key number must be 0 or 1");
            if (key == null || key.Length != 6)
                throw new ArgumentException("Key must have 6 bytes", nameof(key));

            reader.keys[keyNumber] = (byte[])key.Clone();
        }

        /// <summary>
        /// Authentifiziert den Sektor des Blocks mit dem Schlüssel aus keyNumber gegen Schlüssel A oder B
        /// des Sektor-Trailers. false, wenn der Schlüssel nicht passt; dann ist kein Sektor mehr authentifiziert.
        /// </summary>
        public bool authenticate(byte blockNumber, KeyType keyType, byte keyNumber)
        {
            reader.CheckConnected();
            CheckBlock(blockNumber);
            if (keyNumber >= reader.keys.Length || reader.keys[keyNumber] == null)
                throw new InvalidOperationException("No key loaded in key number " + keyNumber);

            byte[] card = MifareCard.Load();
            // Key A: trailer bytes 0-5.
            int keyOffset = MifareCard.TrailerOf(blockNumber) * MifareCard.BlockSize;

            byte[] key = reader.keys[keyNumber];
            bool match = true;
            for (int i = 0; i < 6; i++)
            {
                if (card[keyOffset + i] != key[i]) match = false;
            }

            reader.authenticatedSector = match ? blockNumber / 4 : -1;
            return match;
        }

        public byte[] readBinary(byte blockNumber, int length)
        {
            reader.CheckConnected();
            CheckBlock(blockNumber);
            CheckAuthenticated(blockNumber);
            if (length < 1 || length > MifareCard.BlockSize)
                throw new ArgumentOutOfRangeException(nameof(length), "Length must be 1 to 16");

            byte[] card = MifareCard.Load();
            byte[] result = new byte[length];
            Array.Copy(card, blockNumber * MifareCard.BlockSize, result, 0, length);
            return result;
        }

        public void updateBinary(byte blockNumber, byte[] data, int length)
        {
            reader.CheckConnected();
            CheckBlock(blockNumber);
            CheckAuthenticated(blockNumber);
            if (length != MifareCard.BlockSize || data == null || data.Length < length)
                throw new ArgumentException("A block write takes 16 bytes");
            if (blockNumber == 0)
                throw new InvalidOperationException("Block 0 (manufacturer block) is read-only");

            byte[] card = MifareCard.Load();
            Array.Copy(data, 0, card, blockNumber * MifareCard.BlockSize, MifareCard.BlockSize);
            MifareCard.Save(card);
        }

        private static void CheckBlock(byte blockNumber)
        {
            if (blockNumber >= MifareCard.BlockCount)
                throw new ArgumentOutOfRangeException(nameof(blockNumber), "Block must be 0 to 63");
        }

        private void CheckAuthenticated(byte blockNumber)
        {
            if (reader.authenticatedSector != blockNumber / 4)
                throw new InvalidOperationException("Block " + blockNumber + " is not authenticated");
        }
    }
}
