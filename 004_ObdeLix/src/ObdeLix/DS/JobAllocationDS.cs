/*
 * Carries one job-allocation entry that pairs a present value with a proposed one, each as an id
 * and a string. It also holds integer references for position, designation, pay group, reporting
 * person, department and location, plus module and field identifiers.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class JobAllocationDS : IEntityBase
    {

        public JobAllocationDS()
        {
        }

        /// <summary>
        /// Copies each argument into the property of the same name. The assignments run in a
        /// different order from the parameters, which has no effect because each assignment is
        /// independent. iVersion is left at 0.
        /// </summary>
        public JobAllocationDS(int iBodyId, string sName, string sCode, int iMsterId, string sModuleName, int iPresentId, int PraposedId, string presentValue, string praposedValue, int Designation, int Position, int PayGroupName, int ReportingTo, int Department, int Location, int iFieldId)
        {
            this.iBodyId= iBodyId;
            this.sName= sName;
            this.sCode= sCode;
            this.iMsterId= iMsterId;
            this.sModuleName= sModuleName;
            this.iPresentId= iPresentId;
            this.PraposedId= PraposedId;
            this.presentValue= presentValue;
            this.Position= Position;
            this.Designation= Designation;
            this.PayGroupName= PayGroupName;
            this.praposedValue= praposedValue;
            this.ReportingTo = ReportingTo;
            this.Department= Department;
            this.Location= Location;
            this.iFieldId = iFieldId;
        }

        public int iBodyId { get; set; }
        public int iMsterId { get; set; }
        public int iPresentId { get; set; }
        public int PraposedId { get; set; }
        public string sModuleName { get; set; }
        public string presentValue { get; set; }
        public string praposedValue { get; set; }
        public int Position { get; set; }
        public int Designation { get; set; }
        public int PayGroupName { get; set; }
        

        public int ReportingTo { get; set; }
        public int Department { get; set; }
        public int Location { get; set; }
        public string sName { get; set; }
        public string sCode { get; set; }
        public int iFieldId { get; set; }

        

        /// <summary>
        /// iVersion is set only through its property, never by a constructor.
        /// </summary>
        public int iVersion { get; set; }

       
    }
}
