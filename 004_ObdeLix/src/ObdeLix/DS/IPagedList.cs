#region Using Directives

using System.Collections.Generic;

#endregion

namespace ObdeLix.DS
{
    /// <summary>
    /// interface PagedList
    /// </summary>
    public interface IPagedList<T> : IList<T>
    {
        /// <summary>
        /// Gets the page count.
        /// </summary>
        /// <value>The page count.</value>
        int PageCount { get; }

        /// <summary>
        /// Gets the total count of items.
        /// </summary>
        /// <value>The total count of items.</value>
        int TotalItemCount { get; }

        /// <summary>
        /// Gets the index of the page.
        /// </summary>
        /// <value>The index of the page.</value>
        int PageIndex { get; }

        /// <summary>
        /// Gets the number of the page.
        /// </summary>
        /// <value>The number of the page.</value>
        int PageNumber { get; }

        /// <summary>
        /// Gets the size of the page.
        /// </summary>
        /// <value>The size of the page.</value>
        int PageSize { get; }

        /// <summary>
        /// Gets a value indicating whether page has previous page.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if has previous page; otherwise, <c>false</c>.
        /// </value>
        bool HasPreviousPage { get; }

        /// <summary>
        /// Gets a value indicating whether page has next page.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if has next page; otherwise, <c>false</c>.
        /// </value>
        bool HasNextPage { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is first page.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is first page; otherwise, <c>false</c>.
        /// </value>
        bool IsFirstPage { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is last page.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is last page; otherwise, <c>false</c>.
        /// </value>
        bool IsLastPage { get; }

        /// <summary>
        /// Gets the item start.
        /// </summary>
        /// <value>The item start.</value>
        int ItemStart { get; }

        /// <summary>
        /// Gets the item end.
        /// </summary>
        /// <value>The item end.</value>
        int ItemEnd { get; }
    }
}
