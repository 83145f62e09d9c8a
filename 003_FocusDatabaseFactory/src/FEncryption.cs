/*
 * Reversible character scrambling for '~'-prefixed passwords found in the config file and instance
 * records. Encrypt adds 19 to each character and multiplies it by a weight that counts down from
 * the array length to 1, writing each result as four hex digits. Decrypt parses four-digit groups
 * and divides and subtracts with the same weights.
 */
using System;

namespace Focus.DatabaseFactory
{
    public static class FEncryption
    {
        /// <summary>
        /// Mutates the array passed in. E.g. 'A','B' (65, 66): (65+19)*2 = 168 and (66+19)*1 = 85,
        /// giving '00a80055'. The product is cast to char, so values above 65535 wrap.
        /// </summary>
        public static string Encrypt(Char[] ac)
        {
            int i = 0;
            int j = ac.Length;
            while (i < ac.Length)
            {
                ac[i] = (char)((ac[i] + 19) * j);
                i++;
                j--;
            }
            return getHexString(ac);
        }


        /// <summary>
        /// Returns null for null or blank input. Reversing the example above gives 168/2-19 = 65
        /// and 85/1-19 = 66. The hex length must be a multiple of four.
        /// </summary>
        public static string Decrypt(string s)
        {
            if (s != null && s.Trim().Length > 0)
            {
                Char[] ac = getCharArrayFromHex(s);
                int i = 0;
                int j = ac.Length;
                while (i < ac.Length)
                {
                    ac[i] = (char)(ac[i] / j - 19);
                    i++;
                    j--;
                }
                return new string(ac);
            }
            return null;
        }




        /// <summary>
        /// Pads each character code to exactly four lowercase hex digits, so every input character
        /// becomes four output characters.
        /// </summary>
        public static string getHexString(Char[] chArr)
        {
            string s = "";
            for (int i = 0; i < chArr.Length; i++)
            {
                if (chArr[i] >= 4096)
                {
                    int m = chArr[i];
                    s = s + m.ToString("x");
                }
                else if (chArr[i] >= 256)
                {
                    int k = chArr[i];
                    s = s + "0" + k.ToString("x");
                }
                else if (chArr[i] >= 16)
                {
                    int l = chArr[i];
                    s = s + "00" + l.ToString("x");
                }
                else
                {
                    int i1 = chArr[i];
                    s = s + "000" + i1.ToString("x");
                }
            }
            return s;
        }

        /// <summary>
        /// Reads the string in four-character groups, each parsed as one 16-bit value. If the
        /// length is not divisible by four, the last group reads past the end and throws.
        /// </summary>
        public static char[] getCharArrayFromHex(string strHexString)
        {
            strHexString = strHexString.ToUpper();
            char[] chArr = new char[strHexString.Length / 4];
            int i = 0;
            int j = 0;
            while (i < strHexString.Length)
            {
                char[] nChar = new char[4];
                for (int k = 0; k < 4; k++)
                    nChar[k] = strHexString[i + k];

                int num0 = int.Parse(((Char)nChar.GetValue(0)).ToString(), System.Globalization.NumberStyles.HexNumber);
                int num1 = int.Parse(((Char)nChar.GetValue(1)).ToString(), System.Globalization.NumberStyles.HexNumber);
                int num2 = int.Parse(((Char)nChar.GetValue(2)).ToString(), System.Globalization.NumberStyles.HexNumber);
                int num3 = int.Parse(((Char)nChar.GetValue(3)).ToString(), System.Globalization.NumberStyles.HexNumber);
                chArr[j] = (char)(num0 * 4096 + num1 * 256 + num2 * 16 + num3);
                i += 4;
                j++;
            }
            return chArr;
        }
    }
}
