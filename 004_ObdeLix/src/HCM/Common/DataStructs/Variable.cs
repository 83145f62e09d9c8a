/*
 * Pairs a string strVar with a double dVal in public fields.
 */
namespace HCM.Common.DataStructs
{
    public class Variable
    {
        public string strVar;
        public double dVal;
    }
}
