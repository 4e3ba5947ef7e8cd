namespace SeldeZo.Contracts {
    using Newtonsoft.Json;
    using System.Collections.Generic;

    /// <summary>
    /// Model used for paged responses
    /// </summary>
    /// <typeparam name="T">Type of object to be included in the paged model</typeparam>
    public class PagedModel<T> {
        // Current Page 
        [JsonProperty(Required = Required.Always)]
        public int CurrentPage { get; set; }

        // Total number of pages available
        [JsonProperty(Required = Required.Always)]
        public int TotalPages { get; set; }

        // Max ammount of records per page
        [JsonProperty(Required = Required.Always)]
        public int PageSize { get; set; }

        // Number of total records available
        [JsonProperty(Required = Required.Always)]
        public int TotalItemsCount { get; set; }

        // Records to be included in current page, should have PageSize or less records.
        [JsonProperty(Required = Required.Always)]
        public List<T> Items { get; set; }

        // Whether or not there is a page before the current page.
        [JsonProperty(Required = Required.Always)]
        public bool HasPrevious => CurrentPage > 1;

        // Whether or not there is a page after the current page.
        [JsonProperty(Required = Required.Always)]
        public bool HasNext => CurrentPage < TotalPages;
    }
}
