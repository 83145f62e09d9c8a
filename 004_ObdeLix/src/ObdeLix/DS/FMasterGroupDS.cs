/*
 * Entity carrying a list of RowValue items as a tree source, null until assigned.
 */
namespace ObdeLix.DS
{
    using System.Collections.Generic;

    public class FMasterGroupDS : ObdeLix.Infrastructure.EntityBase
    {
        public List<RowValue> lstTreeSource { get; set; }
    }
}
