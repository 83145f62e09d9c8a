/*
 * Holds a list of double-valued id/value pairs, which the constructor starts empty so that a new
 * instance never carries a null list.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using System.Runtime;

namespace ObdeLix.DS
{
    public class EmployeeEarningDS
    {
        public List<IdValuePair<double>> dEarningInput;

        public EmployeeEarningDS()
        {
            dEarningInput = new List<IdValuePair<double>>();
        }
    }
}
