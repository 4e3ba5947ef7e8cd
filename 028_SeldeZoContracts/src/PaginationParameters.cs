/*
 * Binds paging values from the query string, defaulting to page 1 with 10 records per page.
 */
namespace SeldeZo.Contracts {
    using Microsoft.AspNetCore.Mvc;

    public class PaginationParameters {
        private const int maxPageSize = 100;
        private int pageSize = 10;

        [FromQuery(Name = "pageNumber")]
        public int PageNumber { get; set; } = 1;

        [FromQuery(Name = "pageSize")]
        public int PageSize {
            get {
                return pageSize;
            }
            set {
                // Caps the size without error: pageSize=250 stores 100, and any value of 100 or
                // less is kept as given.
                pageSize = (value > maxPageSize) ? maxPageSize : value;
            }
        }
    }
}
