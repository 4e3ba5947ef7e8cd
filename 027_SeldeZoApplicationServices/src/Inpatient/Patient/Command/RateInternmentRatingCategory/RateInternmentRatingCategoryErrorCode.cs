namespace SeldeZo.Application.Services.Inpatient.Patient.Command.RateInternmentRatingCategory
{
    /// <summary>
    /// Lists the category rating failures: invalid_category is 1 and invalid_rating is 2.
    /// </summary>
    public enum RateInternmentRatingCategoryErrorCode
    {
        unknown_error,
        invalid_category,
        invalid_rating
    }
}
