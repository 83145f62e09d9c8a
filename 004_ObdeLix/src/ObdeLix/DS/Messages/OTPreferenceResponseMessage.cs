/*
 * Response message returning a list of OTDS and an iTemplateId that is 0 unless set.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{    
    public class OTPreferenceResponseMessage : ResponseMessage
    {
        #region Data Members       
        public List<OTDS> oTDsList;
        public int iTemplateId;
        #endregion
    }
}
