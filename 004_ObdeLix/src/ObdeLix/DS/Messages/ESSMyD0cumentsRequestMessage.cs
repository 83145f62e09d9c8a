/*
 * Request holding one EssMyDocumentsDS together with a list of cuPay_EssMyDocuments_DetailsDS
 * records; neither is created here, so both start null.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class ESSMyD0cumentsRequestMessage :ObdeLix.Infrastructure.RequestMessage
    {
        public EssMyDocumentsDS essmydocumentds { get; set; }
        public List<cuPay_EssMyDocuments_DetailsDS> listESSmydocDetailsDS { get; set; }
    }
}
