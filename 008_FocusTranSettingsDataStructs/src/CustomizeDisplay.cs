/*
 * Serializable display settings for a report: VWCustomizeDisplay holds the report name, a
 * default-format flag, a header line count and a total width, and VWCustomizeDisplayGrid pairs a
 * numeric tag with a column header text.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.TranSettings.DataStructs
{
    [Serializable]
    [DataContract]
    public class VWCustomizeDisplay
    {
        [DataMember]
        public string ReportName { get; set; }
        [DataMember]
        public bool MakeDefaultFormat { get; set; }
        /// <summary>
        /// A plain int with no range check, so zero or negative line counts and widths are stored
        /// as given.
        /// </summary>
        [DataMember]
        public int LinesInHeader { get; set; }
        [DataMember]
        public int TotalWidth { get; set; }

        #region Constructors
        /// <summary>
        /// Normal constructor
        /// </summary>
        public VWCustomizeDisplay()
        {
        }

        #endregion
    }
    
    [Serializable]
    [DataContract]
    public class VWCustomizeDisplayGrid
    {
        [DataMember]
        public int TagID { get; set; }
        [DataMember]
        public string Header { get; set; }

        #region Constructors
        /// <summary>
        /// Normal constructor
        /// </summary>
        public VWCustomizeDisplayGrid()
        {
        }
        #endregion
    }
}
