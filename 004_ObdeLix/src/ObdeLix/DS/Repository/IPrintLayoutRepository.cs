/*
 * Declares a print layout repository contract typed on PrintLayoutFieldsDS that also saves and
 * loads PrintLayoutDS headers, and removes and clones layouts by id.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IPrintLayoutRepository : IRepositoryBase<PrintLayoutFieldsDS>, IEntityBase
    {
        void SavePrintLayout(PrintLayoutDS printLayoutDS);
        void SavePrintLayoutFieldInfo(PrintLayoutFieldsDS printLayoutFieldsDS);
        /// <summary>
        /// Deletion takes both a layout id and a page number, while RemovePrintLayoutWizard takes
        /// the layout id alone.
        /// </summary>
        void DeletePrintLayoutByLayoutId(int iLayoutId, int iPageNo);
        List<PrintLayoutFieldsDS> FindByLayoutId(int iLayoutId, int iPageNo, ref string strErrMsg);
        PrintLayoutDS LoadPrintLayout(LayoutDS layoutDS);
        List<PrintLayoutFieldsDS> FindByLayoutIdForPrintFormat(int iLayoutId, int iPageNo, ref string strErrMsg);
        void RemovePrintLayoutWizard(int iLayoutId);
        void ClonePrintLayout(int LayoutId, string LayoutName);
    }
}
