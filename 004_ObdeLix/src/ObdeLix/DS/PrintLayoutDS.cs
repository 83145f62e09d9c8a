/*
 * Describes one print layout: transaction, layout and module ids, page count, page size,
 * orientation and a default flag, plus a list of field definitions. It holds values only and
 * validates none of them.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class PrintLayoutDS : EntityBase
    {
        public PrintLayoutDS()
        {
            PrintLayoutFieldsDSList = new List<PrintLayoutFieldsDS>();
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one does not create PrintLayoutFieldsDSList.
        /// The list stays null, and Add on it throws until a list is assigned.
        /// </summary>
        public PrintLayoutDS(
            int iTransId,
            int iLayoutId,
            int iModuleId,
            int iNoOfPages,
            string sPageSize,
            string sOrientation,
            bool IsDefault)
        {
            this.iTransId = iTransId;
            this.iLayoutId = iLayoutId;
            this.iModuleId = iModuleId;
            this.iNoOfPages = iNoOfPages;
            this.sPageSize = sPageSize;
            this.sOrientation = sOrientation;
            this.IsDefault = IsDefault;
        }

        public int iTransId { get; set; }
        public int iLayoutId { get; set; }
        public int iModuleId { get; set; }
        public int iNoOfPages { get; set; }
        public string sPageSize { get; set; }
        public string sOrientation { get; set; }
        public bool IsDefault { get; set; }

        public  List<PrintLayoutFieldsDS> PrintLayoutFieldsDSList { get; set; } 
    }

}
