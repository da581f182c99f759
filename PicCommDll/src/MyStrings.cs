using System;

namespace WBStrings
{
    /// <summary>
    /// Hex text helpers shared by DUT, SFRList and TestList.
    /// </summary>
    public class MyStrings
    {
        /// <summary>
        /// True for a non-empty string of hex digits only, e.g. "0F0F"; false for "" or "PORTA".
        /// </summary>
        public static bool IsHex(string s)
        {
            if (string.IsNullOrEmpty(s))
                return false;
            foreach (char c in s)
            {
                if (!Uri.IsHexDigit(c))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// "F11" gives 0xF11; throws on text that is not hex or is over FFFF.
        /// </summary>
        public static ushort HexToInt(string s)
        {
            return Convert.ToUInt16(s.Trim(), 16);
        }

        /// <summary>
        /// Upper-case hex padded to the given digits: 10 with 2 digits gives "0A".
        /// </summary>
        public static string IntToHex(int value, int digits)
        {
            return value.ToString("X" + digits);
        }

        /// <summary>
        /// Upper-case hex with no leading zeros: 0xF11 gives "F11".
        /// </summary>
        public static string IntAddrToHex(int value)
        {
            return value.ToString("X");
        }
    }
}
