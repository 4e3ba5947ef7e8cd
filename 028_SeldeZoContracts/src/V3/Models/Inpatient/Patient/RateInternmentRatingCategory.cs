/*
 * Rating request for a category. RatingValue may be null or omitted, but when given it must be 1
 * to 5, so 0 or 6 fails validation.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class RateInternmentRatingCategory
    {
        [JsonProperty(Required = Required.Always)]
        public int RatingCategoryId { get; set; }

        [Range(1, 5)]
        public short? RatingValue { get; set; }

        public string Opinion { get; set; }

    }
}
