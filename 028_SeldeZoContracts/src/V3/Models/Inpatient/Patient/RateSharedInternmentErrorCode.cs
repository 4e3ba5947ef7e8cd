/*
 * Shared stay rating failures, values 0 to 3.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public enum RateSharedInternmentErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid pairing code")]
        invalid_pairing_code,
        [Description("Fill in either the rating value or the opinion")]
        invalid_rating,
        /// <summary>
        /// This is separate from invalid_rating, and its text bounds the rating value to 1 through
        /// 5.
        /// </summary>
        [Description("Rating value must be between 1 and 5")]
        invalid_rating_value
    }
}
