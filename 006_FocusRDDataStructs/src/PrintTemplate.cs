using System;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Print Template
    /// </summary>
    [Serializable]
    public class PrintTemplate
    {
        /// <summary>
        /// Template Name
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Output Format
        /// </summary>
        public int Output { get; set; }

        /// <summary>
        /// Report Parameter
        /// </summary>
        public IdValuePair[] ReportParam { get; set; }
    }
}
