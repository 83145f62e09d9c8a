/*
 * Response message returning LeaveDS records, revision rows in bodyData, a
 * PayrollComponentTemplateDS, template and details ids, and a CanDeleteRevision flag that is false
 * unless set.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{    
    public class LeavesPreferenceResponseMessage : ResponseMessage
    {
        #region Data Members
       public List<LeaveDS> lstData;
       public List<LeavesDetailsRevisionsDS> bodyData;
       public PayrollComponentTemplateDS revisions;
       public int iTemplateId;
       public int iLeaveDetailsId;
       public bool CanDeleteRevision;
        #endregion
    }
}
