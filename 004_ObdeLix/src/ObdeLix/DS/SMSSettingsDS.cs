/*
 * Serializable holder for SMS sending settings: an id, a method code, a URL and a send-via code.
 * It also implements IMessageSettings; iSmsId, iMethod, sUrl and iSendVia are all the constructor
 * sets.
 */
using System;
using ObdeLix.DS.Common;

namespace ObdeLix.DS
{
    [Serializable]
    public class SMSSettingsDS : Infrastructure.EntityBase, IMessageSettings
    {
        public SMSSettingsDS()
        {
        }
        public SMSSettingsDS(int iSmsId, int iMethod, string sUrl, int iSendVia)
        {
            this.iSmsId = iSmsId;
            this.iMethod = iMethod;
            this.iSendVia = iSendVia;
            this.sUrl = sUrl;
        }

        #region Properties
        public int iSendVia { get; set; }
         public int iMethod { get; set; }
         public string sUrl { get; set; }
         public int iSmsId { get; set; }
        #endregion

    }
}
