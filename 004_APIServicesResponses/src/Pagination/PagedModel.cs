using System;
using System.Collections.Generic;

namespace API.Pagination
{
    /// <summary>
    /// One page of records with its paging metadata (member names as in the contracts' PagedModel, which it is mapped to).
    /// </summary>
    /// <typeparam name="T">Type of the records in the page</typeparam>
    public class PagedModel<T>
    {
        public PagedModel(List<T> items, int totalCount, PaginationParameters paginationParameters)
        {
            Items = items;
            TotalItemsCount = totalCount;
            CurrentPage = paginationParameters.PageNumber;
            PageSize = paginationParameters.PageSize;
            TotalPages = (int)Math.Ceiling(totalCount / (double)paginationParameters.PageSize);
        }

        // Current page
        public int CurrentPage { get; }

        // Total number of pages available
        public int TotalPages { get; }

        // Max amount of records per page
        public int PageSize { get; }

        // Number of total records available
        public int TotalItemsCount { get; }

        // Records of the current page
        public List<T> Items { get; }

        // Whether or not there is a page before the current page
        public bool HasPrevious => CurrentPage > 1;

        // Whether or not there is a page after the current page
        public bool HasNext => CurrentPage < TotalPages;
    }
}
