/*
 * Converts an int to a 32-bit BitArray, with bit 0 as the least significant, and copies a BitArray
 * of at most 32 bits back into an int.
 */
using System;
using System.Collections;

namespace ObdeLix.DS
{
    public static class BinaryConverter
    {
        /// <summary>
        /// Convert from Numeral to Binary
        /// </summary>
        public static BitArray ToBinary(this Int32 numeral)
        {
            return new BitArray(new[] { numeral });
        }

        /// <summary>
        /// Convert from Binary to Numeral
        /// </summary>
        public static Int32 ToNumeral(this BitArray binary)
        {
            if (binary == null)
                throw new ArgumentNullException("binary");
            if (binary.Length > 32)
                throw new ArgumentException("must be at most 32 bits long");

            var result = new int[1];
            // Bits beyond the array's length stay zero, so a three-bit array true,false,true
            // yields 5.
            binary.CopyTo(result, 0);
            return result[0];
        }
    }
}
