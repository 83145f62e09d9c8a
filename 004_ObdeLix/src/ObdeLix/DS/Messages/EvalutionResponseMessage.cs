/*
 * Response that can return evaluation records, RoundsDS, LeftEvalJobsDS, an EvalutionEditDS,
 * EvalDecisionDS entries, RowValue entries and raw byte arrays. Nothing is initialized, so every
 * member starts null.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class EvalutionResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public List<EvalutionDS> lstEvalutionDS { get; set; }
        public EvalutionDS evalutionDS { get; set; }
        public List<RoundsDS> lstRoundsDS { get; set; }
        public List<LeftEvalJobsDS> lstLeftEvalJobsDS { get; set; }
        public EvalutionEditDS evalutionEditDS { get; set; }
        public List<EvalDecisionDS> lstEvalDecisionDS { get; set; }
        public List<RowValue> lstRowValue { get; set; }
        public List<byte[]> lstByteArray { get; set; }
    }
}
