/*
 * Category rating failures. invalid_rating, value 2, carries text asking for either a rating value
 * or an opinion.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public enum RateInternmentRatingCategoryErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid category rating identifier")]
        invalid_category,
        [Description("Fill in either the rating value or the opinion")]
        invalid_rating
    }
}
