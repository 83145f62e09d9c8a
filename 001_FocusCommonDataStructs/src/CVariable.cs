/*
 * Pairs a variable name with a double value, set through either constructor or the two read-write
 * properties.
 */
using System;

namespace Focus.Common.DataStructs {


    public class CVariable
    {

        #region Private Data Members

        private String strVariable;
        private double dValue;
        #endregion


        /// <summary>
        /// Starts with an empty name and 0.0, so the name begins non-null.
        /// </summary>
        public CVariable()
        {

            strVariable = String.Empty;
            dValue = 0.0d;

        }

        /// <summary>
        /// Stores both arguments as given; a null or empty name is not checked.
        /// </summary>
        public CVariable(String strVar, double dVal)
        {

            strVariable = strVar;
            dValue = dVal;

        }

        public String Variable
        {

            get { return strVariable; }
            set { strVariable = value; }

        }

        public double Value
        {

            get { return dValue; }
            set { dValue = value; }

        }

    }
}
