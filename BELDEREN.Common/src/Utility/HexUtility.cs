using System;

namespace BELDEREN.Common.Utility
{
    public static class HexUtility
    {
        /// <summary>
        /// "0A1B" gives { 0x0A, 0x1B }; an odd length or a non-hex character throws.
        /// </summary>
        public static byte[] GetBytes(string szHex)
        {
            if (szHex.Length % 2 != 0) throw new FormatException("The hex string has an odd length.");

            byte[] bytes = new byte[szHex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(szHex.Substring(i * 2, 2), 16);
            }
            return bytes;
        }
    }
}
