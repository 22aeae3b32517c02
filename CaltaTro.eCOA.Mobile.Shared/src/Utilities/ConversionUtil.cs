using System;
using System.Globalization;

namespace CaltaTro.eCOA.Mobile.Shared.Utilities
{
    public static class ConversionUtil
    {
        /// <summary>
        /// The character of a hexadecimal code point, such as "00A9" for the copyright sign.
        /// </summary>
        public static string HexToChar(string hex)
        {
            return char.ConvertFromUtf32(int.Parse(hex, NumberStyles.HexNumber));
        }
    }
}
