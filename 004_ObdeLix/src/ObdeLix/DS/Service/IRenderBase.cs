/*
 * Declares a rendering contract that does not extend IServiceBase. It offers load, save, delete
 * and list operations on untyped objects. It also has settable properties for page size, total
 * item count, current page, transaction id, approval flag and an error message.
 */
using System;
using System.Collections.Generic;
using ObdeLix.DS;
using ObdeLix.Infrastructure;
using System.Web;

namespace ObdeLix.DS.Service
{
    public interface IRenderBase
    {
        object getLoad(int iRecordId, object objSource, int WizardId = 1, IList<ValueNamePair> list = null, FormBase formBase = null, bool Dialog = false, int PreviousWiz = 0, int ReturnId = 0);
        int getSave(object objSource);
        /// <summary>
        /// Returns an int and can also hand back a message through the ref strMsg.
        /// </summary>
        int getDelete(int iRecordId, ref string strMsg);
        object GetInnerLoad(object objParams);
        Type modelType { get; set; }
        object getAll(ref string strMsg);
        List<HeaderExtraFieldsDS> lstHeaderExtraFieldsDS { get; set; }
        int PageSize { get; set; }
        int TotalItemCount { get; set; }
        int CurrentPage { get; set; }
        int iTransId { get; set; }
        bool IsSendForApproval { get; set; }
        int iPayRibbonButton { get; set; }
        string ErrorMessage { get; set; }
    }
}
