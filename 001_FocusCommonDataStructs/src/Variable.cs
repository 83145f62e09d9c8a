/*
 * Pairs a variable name with a decimal value through two public fields.
 */
using System.Xml.Serialization;

namespace Focus.Common.DataStructs
{
    public class Variable
    {
        public string strVar;
        public decimal dVal;
    }
}
