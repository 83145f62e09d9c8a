/*
 * Serializable base implementation of IRenderBase. Its load, save, delete, list and inner-load
 * methods all throw NotImplementedException, so a subclass must override each one its callers use.
 * It also holds shared state for paging, error text, transaction id and several screen flags.
 */
using System;
using System.Collections.Generic;
using Focus.Web.Mvc.Session;
using Focus.Common.DataStructs;

namespace ObdeLix.DS.Service
{
    [Serializable()]
    public class RenderBase : IRenderBase
    {
        /// <summary>
        /// Every parameter after objSource is optional, so callers may pass only a record id and
        /// source object.
        /// </summary>
        public virtual object getLoad(int iRecordId, object objSource, int WizardId = 1, IList<ValueNamePair> list = null, FormBase formBase = null, bool Dialog = false, int PreviousWiz = 0, int ReturnId = 0)
        {
            throw new NotImplementedException();
        }

        public virtual int getSave(object objSource)
        {
            throw new NotImplementedException();
        }

        public virtual int getDelete(int iRecordId, ref string strMsg)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// This overload does not delegate to the other getDelete. A subclass overriding only one
        /// of them still throws from the other.
        /// </summary>
        public virtual int getDelete(int iRecordId, int ScreenId, ref string strMsg)
        {
            throw new NotImplementedException();
        }

        public virtual object getAll(ref string strMsg)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Virtual, so a subclass can report the model type it works with.
        /// </summary>
        public virtual System.Type modelType { get; set; }

        public List<HeaderExtraFieldsDS> lstHeaderExtraFieldsDS { get; set; }

        public string ErrorMessage { get; set; }
        /// <summary>
        /// PageSize, TotalItemCount and CurrentPage are plain properties with no checks. This class
        /// never computes them, so the code doing the paging must keep them consistent.
        /// </summary>
        public int PageSize { get; set; }
        public int TotalItemCount { get; set; }

        public int CurrentPage { get; set; }

        public int iTransId { get; set; }
        public bool isDynamic { get; set; }
        /// <summary>
        /// Same pattern as the other virtual methods: callers get NotImplementedException unless a
        /// subclass overrides it.
        /// </summary>
        public virtual object GetInnerLoad(object objParams)
        {
            throw new NotImplementedException();
        }
        public bool IsSendForApproval { get; set; }

        public int iPayRibbonButton { get; set; }

        public int ApiFlag { get; set; }
        
    }

}
