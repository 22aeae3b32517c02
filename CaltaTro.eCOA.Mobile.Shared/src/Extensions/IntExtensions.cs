/*
 * Clamps an integer into a range and gives the largest number that has a given count of decimal
 * digits.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.Extensions
{
    public static class IntExtensions
    {
        public static int ClipToBounds(this int value, int minValue = 0, int maxValue = 99)
        {
            value = value < minValue ? minValue : value;
            return value > maxValue ? maxValue : value;
        }

        public static int MaxValue(this int digits)
        {
            // Example: 3 digits gives 10^3 - 1 = 999.
            return (int)Math.Pow(10, digits) - 1;
        }
    }
}
