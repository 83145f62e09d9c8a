using System;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// List Control Data
    /// </summary>
    [Serializable]
    public class ListControlData
    {
        /// <summary>
        /// Table Name / View Name
        /// </summary>
        public string TableView { get; set; }

        /// <summary>
        /// Primary Column
        /// </summary>
        public string PrimaryColumn { get; set; }

        /// <summary>
        /// Display Column
        /// </summary>
        public string DisplayColumn { get; set; }

        /// <summary>
        /// Other Filters
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        /// Mandatory Fields {Might not be present}
        /// </summary>
        public string MandatoryFields { get; set; }
    }
}
