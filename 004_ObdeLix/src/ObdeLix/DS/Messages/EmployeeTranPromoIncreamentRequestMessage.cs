/*
 * Request carrying one EmpTransPromoIncrementDS plus four lists of related records. All five
 * members are public fields rather than properties, and each stays null until assigned.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class EmployeeTranPromoIncreamentRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public List<JobAllocationDS> jobAllocationDS;
        public List<CompensationDetailsDS> compensationDetailsDS;
        public EmpTransPromoIncrementDS empTransPromoIncrementDS;
        public List<EmpTransPromoIncrement_DetailsDS> empTransPromoIncrement_DetailsDS;
        public List<EmpTransPromoIncrement_Employee_DetailsDS> empTransPromoIncrement_Employee_DetailsDS;
    }
}
