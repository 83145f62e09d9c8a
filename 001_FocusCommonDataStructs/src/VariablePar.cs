/*
 * Pairs a variable name with an array of decimal parameters.
 */
namespace Focus.Common.DataStructs
{
    public class VariablePar
    {
        private string strVar;
        private decimal[] arrParams;
        public string Var
        {
            get
            {
                return strVar;
            }
            set
            {
                strVar = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's array itself, so later changes to that array show through
        /// Params.
        /// </summary>
        public decimal[] Params
        {
            get
            {
                return arrParams;
            }
            set
            {
                arrParams = value;
            }
        }
    }
}
