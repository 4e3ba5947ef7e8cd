/*
 * Failure codes for rating a shared internment reached by pairing code.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient;

public enum RateSharedInternmentErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid pairing code")]
    invalid_pairing_code,
    /// <summary>
    /// invalid_rating covers a request with neither a rating value nor an opinion.
    /// invalid_rating_value covers a value outside 1 to 5.
    /// </summary>
    [Description("Fill in either the rating value or the opinion")]
    invalid_rating,
    [Description("Rating value must be between 1 and 5")]
    invalid_rating_value,
}
