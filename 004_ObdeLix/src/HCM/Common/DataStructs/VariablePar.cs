/*
 * Pairs a string with a double array; Params stores the caller's array reference, not a copy, and
 * both start null.
 */
namespace HCM.Common.DataStructs
{
    public class VariablePar
    {
        private string strVar;
        public string Var
        {
            get { return strVar; }
            set { strVar = value; }
        }

        private double[] arrParams;
        public double[] Params
        {
            get { return arrParams; }
            set { arrParams = value; }
        }
    }
}
