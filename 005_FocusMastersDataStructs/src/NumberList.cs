using System;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Utility class for creating an array of IdNamePair objects.
    /// </summary>
    public static class NumberList
    {
        /// <summary>
        /// Creates IdNamePair arrays from the csv list.
        /// The format of the list should be "101,Asset,202,Expenses,..."
        /// </summary>
        /// <param name="strDefaultValue">comma separated list of id and name pairs</param>
        /// <returns>Array of IdNamePair</returns>
        public static IdNamePair[] CreateNumberList(string strDefaultValue)
        {
            IdNamePair[] arrNameValue = null;
            try
            {
                if (strDefaultValue.Trim().Length == 0) return null;

                string[] list = strDefaultValue.Split(',');
                arrNameValue = new IdNamePair[list.Length / 2];
                // An odd item count leaves the last id without a name. The index+1 read then
                // throws, and the pairs read so far are returned.
                for (int index = 0, listIndex = 0; index < list.Length; index += 2)
                {
                    // An id that is not an integer throws and ends the parse at that pair.
                    arrNameValue[listIndex++] =
                        new IdNamePair(Convert.ToInt32(list[index]), list[index + 1]);

                }
            }
            catch
            {
                return arrNameValue == null ? null : Array.FindAll(arrNameValue, p => p != null);
            }

            return arrNameValue;
        }
    }
}
