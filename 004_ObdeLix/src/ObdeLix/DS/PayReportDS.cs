/*
 * Adds two integers using only bitwise operations.
 */
using System.Collections.Generic;
using System.IO.Compression;
using System.Web;
using System.Web.Hosting;

namespace ObdeLix.DS
{
    public partial class PayReportDS
    {
        /// <summary>
        /// Returns a + b with 32-bit wraparound; for 3 and 1 the loop ends with 4.
        /// </summary>
        private int SetInt(int a, int b)
        {
            // Sum holds the carry bits and carry holds the sum without carries.
            int Sum = a & b;
            int carry = a ^ b;
            while (Sum != 0)
            {
                int s = Sum << 1;
                Sum = carry & s;
                carry = carry ^ s;
            }
            return carry;
        }
    }
}
