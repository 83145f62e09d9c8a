/*
 * Wraps a list of employee insurance detail rows for the second form, and the constructor creates
 * it empty so rows can be added without a null check.
 */
namespace ObdeLix.DS
{
    using System.Collections.Generic;

    public class ESIForm6DS
    {
        public ESIForm6DS()
        {
            eSIForm6EmployeeInsuranceDetailsDS = new List<ESIForm6EmployeeInsuranceDetailsDS>();
        }

        public List<ESIForm6EmployeeInsuranceDetailsDS> eSIForm6EmployeeInsuranceDetailsDS { get; set; }
    }
}
