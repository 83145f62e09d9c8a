using System;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Label and Values of a Virtual Data Contract
    /// </summary>
    [Serializable]
    public class _RDVirtualValue
    {
        /// <summary>
        /// Id to map to fComparison Table
        /// </summary>
        public int ConditionId { get; set; }

        /// <summary>
        /// Label Shown on the UI
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Identify if String based Table
        /// Or Numeric Signature of the Virtual Field
        /// 
        /// Format
        ///     IF STRING => &lt;comma&gt; seperated values
        ///     IF Range  => a~b => Any Value between a and b both include
        ///     IF Range  => a    => Greater than a inclusive
        ///     IF Range  => ~b   => LessThan b inclusive
        /// </summary>
        public string[] Values { get; set; }

        /// <summary>
        /// Start Value
        /// </summary>
        public double StartValue { get; set; }

        /// <summary>
        /// End Value
        /// </summary>
        public double EndValue { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public _RDVirtualValue()
        {
        }
    }
}
