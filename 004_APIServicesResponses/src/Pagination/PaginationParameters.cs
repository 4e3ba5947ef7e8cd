namespace API.Pagination
{
    /// <summary>
    /// Page requested by a query: the page number (starting at 1) and the number of records per page.
    /// </summary>
    public class PaginationParameters
    {
        public PaginationParameters(int pageNumber, int pageSize)
        {
            PageNumber = pageNumber;
            PageSize = pageSize;
        }

        public int PageNumber { get; }

        public int PageSize { get; }
    }
}
