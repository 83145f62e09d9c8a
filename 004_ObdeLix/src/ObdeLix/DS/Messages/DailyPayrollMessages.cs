/*
 * Request and response types for daily payroll. Both carry one object, a list and a pay group id
 * as public fields. The request adds a vacation flag, and the response embeds a
 * PayrollRequestMessage.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace ObdeLix.DS.Messages
{
    public class DailyPayrollRequestMessage : RequestMessage
    {
        public DailyPayrollDS dailypayrollDS;
        public List<DailyPayrollDS> dailypayrollDSList;
        public int iPayGroupId;
        //Vacation//
        public Boolean bisVacation { get; set; }
         
    }
    public class DailyPayrollResponseMessage : ResponseMessage
    {
        public DailyPayrollDS dailypayrollDS;
        public List<DailyPayrollDS> dailypayrollDSList;
        public int iPayGroupId;

        public PayrollRequestMessage payrollRequest;

    }
}
