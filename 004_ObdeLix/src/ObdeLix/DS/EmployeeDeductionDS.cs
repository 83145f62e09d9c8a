/*
 * Holds a list of double-valued id/value pairs, which the constructor starts empty so that a new
 * instance never carries a null list.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using System.Runtime;

namespace ObdeLix.DS
{
    public class EmployeeDeductionDS
    {
        public List<IdValuePair<double>> dDeductionInput;

        public EmployeeDeductionDS()
        {
            dDeductionInput = new List<IdValuePair<double>>();
        }
    }
}
