/*
 * Holds three paging integers; nothing checks that iCurrentPage lies within iLastPage.
 */
namespace ObdeLix.DS
{
    public class PageDetailsDS
    {
        public int iLastPage { get; set; }
        public int iCurrentPage { get; set; }
        public int iPageSize { get; set; }
    }
}
