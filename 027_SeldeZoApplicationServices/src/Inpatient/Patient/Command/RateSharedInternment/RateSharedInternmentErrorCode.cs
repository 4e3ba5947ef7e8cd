namespace SeldeZo.Application.Services.Inpatient.Patient.Command.RateSharedInternment
{
    /// <summary>
    /// Lists the shared rating failures; invalid_rating (2) and invalid_rating_value (3) are
    /// distinct codes, after invalid_pairing_code at 1.
    /// </summary>
    public enum RateSharedInternmentErrorCode
    {
        unknown_error,
        invalid_pairing_code,
        invalid_rating,
        invalid_rating_value
    }
}
