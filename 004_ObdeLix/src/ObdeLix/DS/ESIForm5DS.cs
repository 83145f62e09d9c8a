/*
 * Wraps a list of employee insurance detail rows, and the constructor creates it empty so callers
 * can add rows straight away.
 */
namespace ObdeLix.DS
{
    using System.Collections.Generic;

    public class ESIForm5DS
    {
        public ESIForm5DS()
        {
            eSIForm5EmployeeInsuranceDetailsDS = new List<ESIForm5EmployeeInsuranceDetailsDS>();
        }

        public List<ESIForm5EmployeeInsuranceDetailsDS> eSIForm5EmployeeInsuranceDetailsDS { get; set; }

    }
}
