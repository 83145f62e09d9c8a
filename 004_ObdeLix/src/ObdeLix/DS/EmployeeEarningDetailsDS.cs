/*
 * Names one pay component and carries both an earning component id and a deduction component id,
 * each defaulting to 0.
 */
namespace ObdeLix.DS
{
    public class EmployeeEarningDetailsDS
    {
        public EmployeeEarningDetailsDS()
        { }

        public string sName { get; set; }
        public int iEarningComponentId { get; set; }
        public int iDeductionComponentId { get; set; }
    }
}
