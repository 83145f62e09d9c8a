/*
 * Carries master report listings over DataContract serialization. Each MasterReports row names a
 * report for a master type, user and module, with a Checked flag. MasterReportsWithSelection
 * bundles an array of those rows with the int array SelectedRep.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Focus.Masters.DataStructs
{
    [DataContract()]
    [Serializable()]
    public class MasterReports
    {
        [DataMember()]
        public int MasterTypeId { set; get; }
        [DataMember()]
        public int UserId { set; get; }
        [DataMember()]
        public int ReportId { set; get; }
        [DataMember()]
        public Boolean Checked { set; get; }
        [DataMember()]
        public string ReportName { set; get; }
        [DataMember()]
        public string ReportCaption { set; get; }
        [DataMember()]
        public int ModuleTypeId { set; get; }
    }
    /// <summary>
    /// Both properties are data members, so they are carried by DataContract serialization.
    /// </summary>
    [DataContract()]
    [Serializable()]
    public class MasterReportsWithSelection
    {
        [DataMember()]
        public MasterReports[] MasterReports { set; get; }
        /// <summary>
        /// No code here ties these ids to the rows in MasterReports.
        /// </summary>
        [DataMember()]
        public int[] SelectedRep { set; get; }
    }

}
