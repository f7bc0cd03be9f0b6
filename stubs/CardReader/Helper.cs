// Stand-in für die Hilfsklasse Acs.Helper des PC/SC-Kartenleser-SDK (nicht beschaffbar):
// Umwandlung zwischen Hex-Text und Bytes, so wie frmInput (MifareTool) sie aufruft.
using System;
using System.Text;

namespace Acs
{
    public static class Helper
    {
        /// <summary>
        /// Hex-Text ("0A1B..." oder "0A 1B ...") in Bytes; Leerzeichen werden übergangen.
        /// </summary>
        public static byte[] getBytes(string hexString)
        {
            string hex = (hexString ?? "").Replace(" ", "");
            if (hex.Length % 2 != 0)
                throw new FormatException("Invalid hex string length: " + hex.Length);

            byte[] result = new byte[hex.Length / 2];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return result;
        }

        /// <summary>
        /// Bytes als Hex-Text, zwei Großbuchstaben je Byte; mit spaceInBetween durch Leerzeichen getrennt.
        /// </summary>
        public static string byteAsString(byte[] data, bool spaceInBetween)
        {
            StringBuilder sb = new StringBuilder();
            if (data == null) return "";
            for (int i = 0; i < data.Length; i++)
            {
                if (spaceInBetween && i > 0) sb.Append(' ');
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
