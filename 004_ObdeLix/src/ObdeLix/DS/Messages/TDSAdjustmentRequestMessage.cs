using ObdeLix.Infrastructure;


namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// Request carrying one TDS adjustment record.
    /// </summary>
    public class TDSAdjustmentRequestMessage : RequestMessage
    {
        public TDSAdjustmentDS tDSAdjustmentDS { get; set; }

        public TDSAdjustmentRequestMessage() { }
    }
    /// <summary>
    /// Response returning the TDS adjustment record.
    /// </summary>
    public class TDSAdjustmentResponseMessage : ResponseMessage
    {
        public TDSAdjustmentDS tDSAdjustmentDS { get; set; }

        public TDSAdjustmentResponseMessage() { }
    }

}
