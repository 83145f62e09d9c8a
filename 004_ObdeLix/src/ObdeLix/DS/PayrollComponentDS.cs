using System.Collections.Generic;

namespace ObdeLix.DS
{
    //CompoleteComponent Details Used to pass the Data to Front End to Create Payroll Sections
    
    //Component DS
    [System.Serializable]
    public class PayrollComponentDS
    {
        public int iComponentId;
        public string sComponentName;
        public int iLatestRevisionId;
        public long iRevisionDate;

        public List<PayrollComponentRevisionDS> payrollComponentRevisionDSList;
    }

   
    //Revision DS
    [System.Serializable]
    public class PayrollComponentRevisionDS
    {
        public int iDetailId;
        public long iRevisionDate;
        public bool bIsDefaultRecord;
    }


}
