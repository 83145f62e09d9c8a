/*
 * Plain data record for a report entry: app and module names, ids, a stored-procedure name, date
 * and list-view types, layout spans and attached uploads, with no behaviour beyond assignment.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class ExtraRepostDS
    {
        public ExtraRepostDS() { } 
        /// <summary>
        /// Copies its ten arguments into the same-named properties. bfocus, bEss, iColumnSpan,
        /// iRowSpan and iPrintLayout stay 0 and fileUploadDS stays null, so callers must set those
        /// afterwards.
        /// </summary>
        public ExtraRepostDS(int iType, string sAppName, string sModuleName, int iExtrnalModuleType, int iTransId,
        int iAppId, string sSpName, int iDateType, int iListViewType, string sAttachment)
        {
            this.iType = iType;
            this.sAppName = sAppName;
            this.sModuleName = sModuleName;
            this.iExtrnalModuleType = iExtrnalModuleType;
            this.iTransId = iTransId;
            this.iAppId = iAppId;
            this.sSpName = sSpName;
            this.iDateType = iDateType;
            this.iListViewType = iListViewType;
            this.sAttachment = sAttachment;
        }

        public int bfocus { get; set; }
        public int bEss { get; set; }

        public int iType { get; set; }
        public string sAppName { get; set; }
        public string sModuleName { get; set; }
        public int iExtrnalModuleType { get; set; }
        public int iTransId { get; set; }
        public int iAppId { get; set; }
        public string sSpName { get; set; }
        public int iDateType { get; set; }
        public int iListViewType { get; set; }
        public string sAttachment { get; set; }

        public int iColumnSpan { get; set; }
        public int iRowSpan { get; set; }
        public int iPrintLayout { get; set; }


        /// <summary>
        /// Neither constructor creates this list, so it is null until a caller assigns one.
        /// </summary>
        public List<FileUploadDS> fileUploadDS { get; set; } 
    }

}
