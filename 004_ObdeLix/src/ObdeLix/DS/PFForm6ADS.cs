/*
 * Wraps a list of PFForm6APayrollDetailsDS rows, which the constructor sets empty so callers can
 * add rows directly.
 */
using System.Collections.Generic;
using System.Web;

namespace ObdeLix.DS
{
    public class PFForm6ADS
    {
        public PFForm6ADS()
        {
            pFForm6APayrollDetailsDS = new List<PFForm6APayrollDetailsDS>();
        }
        public List<PFForm6APayrollDetailsDS> pFForm6APayrollDetailsDS { get; set; }
    }
}
