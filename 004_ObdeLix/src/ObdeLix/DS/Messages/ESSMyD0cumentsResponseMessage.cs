/*
 * Response with the same pair as the request, one EssMyDocumentsDS and a list of
 * cuPay_EssMyDocuments_DetailsDS records, both null until set.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class ESSMyD0cumentsResponseMessage:ObdeLix.Infrastructure.ResponseMessage
    {
        public EssMyDocumentsDS essmydocumentds { get; set; }
        public List<cuPay_EssMyDocuments_DetailsDS> listESSmydocDetailsDS { get; set; }
    }
}
