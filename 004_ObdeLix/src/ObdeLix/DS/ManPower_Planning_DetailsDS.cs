/*
 * Holds one position line of a manpower plan, linked to its header by iManPowerPlanningId. It
 * carries opening, existing and required counts, budget, actual and turnover values, resignations
 * and job grade.
 */
using System;
using ObdeLix.Infrastructure;
using System.Xml.Serialization;
using Focus.Common.DataStructs;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace ObdeLix.DS
{
    [Serializable()]
    public class ManPower_Planning_DetailsDS : EntityBase
    {
        public ManPower_Planning_DetailsDS()
        {
        }
        /// <summary>
        /// iRequired arrives as Int32 and widens implicitly to the Decimal property, e.g. 5 is
        /// stored as 5m. iPosition is a string.
        /// </summary>
        public ManPower_Planning_DetailsDS(Int32 iBodyId,Int32 iManPowerPlanningId,string iPosition,Int32 iOpening,Int32 iAlreadyExist,Int32 iRequired,string sRemarks)
        {
            this.iBodyId = iBodyId;
	        this.iManPowerPlanningId = iManPowerPlanningId;
	        this.iPosition = iPosition;
	        this.iOpening = iOpening;
	        this.iAlreadyExist = iAlreadyExist;
	        this.iRequired = iRequired;
	        this.sRemarks = sRemarks;
        }

        public Int32 iBodyId { get; set; }
        public Int32 iManPowerPlanningId { get; set; }
        public string iPosition { get; set; }
        public Int32 iOpening { get; set; }
        public Int32 iAlreadyExist { get; set; }
        /// <summary>
        /// Decimal, so values set directly can be fractional even though the constructor only
        /// passes whole numbers.
        /// </summary>
        public Decimal iRequired { get; set; }
        public string sRemarks { get; set; }
        /// <summary>
        /// An Int32 rather than bool, so what nonzero values mean is left to the code that reads
        /// it.
        /// </summary>
        public Int32 bIsDeleted { get; set; }
        public Decimal BudgetValue { get; set; }
        public Int32 iBudgetId { get; set; }
        public Decimal iActualValue { get; set; }
        public Decimal iTurnoverValue { get; set; }
        public Int32 iResigned { get; set; }
        public Int32 iJobGrade { get; set; }
        public string sJobGrade { get; set; }
        public Int32 iVersion { get; set; }
    }
}
