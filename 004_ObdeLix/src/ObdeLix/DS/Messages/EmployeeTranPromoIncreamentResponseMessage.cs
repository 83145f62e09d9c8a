/*
 * Response with the same five public fields as the request: one EmpTransPromoIncrementDS and four
 * related lists. None is created here, so each starts null until assigned.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class EmployeeTranPromoIncreamentResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public List<JobAllocationDS> jobAllocationDS;
        public List<CompensationDetailsDS> compensationDetailsDS;
        public EmpTransPromoIncrementDS empTransPromoIncrementDS;
        public List<EmpTransPromoIncrement_DetailsDS> empTransPromoIncrement_DetailsDS;
        public List<EmpTransPromoIncrement_Employee_DetailsDS> empTransPromoIncrement_Employee_DetailsDS;
    }
}
