using System;
using System.Collections;

namespace LanvaLio
{
    internal struct Utilitites
    {
        /// <summary>
        /// Rounds to the nearest half (123.3 -> 123.5, 123.2 -> 123.0).
        /// </summary>
        public static double RoundToHalf(double value)
        {
            return Math.Round(value * 2, MidpointRounding.AwayFromZero) / 2;
        }

        /// <summary>
        /// The value of the bits, bit 0 being the lowest.
        /// </summary>
        public static int getIntFromBitArray(BitArray bitArray)
        {
            int[] array = new int[1];
            bitArray.CopyTo(array, 0);
            return array[0];
        }
    }
}
