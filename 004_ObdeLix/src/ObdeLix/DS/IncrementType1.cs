/*
 * Builds a fixed map from the string keys "0", "1" and "2" to three labels.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class IncrementType1
    {
       
        public Dictionary<string, string> val { get; set; }


        public IncrementType1()
        {
            // Keys are strings, so a lookup needs "0", not the integer 0.
            val = new Dictionary<string, string>();
            val.Add("0", "Login");
            val.Add("1", "Date");
            val.Add("2", "CharacterInput");
        }
    }
}
