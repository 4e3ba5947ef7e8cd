/*
 * Two-level tree of rating categories. Each category holds optional subcategories whose ids,
 * titles and descriptions are required keys.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class ListInternmentRatingCategories
    {
        [JsonProperty(Required = Required.Always)]
        public int RatingCategoryId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string RatingCategoryTitle { get; set; }
        /// <summary>
        /// May be null or absent, so consumers must handle a category that has no subcategories.
        /// </summary>
        public List<ListInternmentRatingSubCategories> InternmentRatingSubCategories { get; set; }
    }

    public class ListInternmentRatingSubCategories
    {
        [JsonProperty(Required = Required.Always)]
        public int RatingSubCategoryId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string RatingSubCategoryTitle { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string RatingSubCategoryDescription { get; set; }
        /// <summary>
        /// Nullable and not required, so an absent key yields null. No range is enforced on this
        /// value here.
        /// </summary>
        public int? TodayRating { get;set; }
    }
}
