/*
 * The request sends a record id as a public field, a FinalSettlementDS and a preview flag. The
 * response returns the settlement with two separate AnnualPayrollData properties,
 * annualPayrollData and payrollData.
 */
using ObdeLix.Infrastructure;


namespace ObdeLix.DS.Messages
{
    public class EndOfServiceRequestMessage : RequestMessage
    {
        public int iRecordId;
        public FinalSettlementDS finalSettlementDS { get; set; }
        public bool bIsPreview { get; set; }
        public EndOfServiceRequestMessage() { }
    }
    public class EndOfServiceResponseMessage : ResponseMessage
    {
        public FinalSettlementDS finalSettlementDS { get; set; }
        public AnnualPayrollData annualPayrollData { get; set; }
        public AnnualPayrollData payrollData { get; set; }
        public EndOfServiceResponseMessage() { }
    }
}
