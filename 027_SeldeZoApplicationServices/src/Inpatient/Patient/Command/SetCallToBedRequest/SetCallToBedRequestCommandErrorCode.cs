namespace SeldeZo.Application.Services.Inpatient.Patient.Command.SetCallToBedRequest
{
    /// <summary>
    /// Lists the call-to-bed failures: request_without_profiles (1), profile_without_professionals
    /// (2) and no_inpatient_in_selected_bed (3).
    /// </summary>
    public enum SetCallToBedRequestCommandErrorCode
    {
        unknown_error,
        request_without_profiles,
        profile_without_professionals,
        no_inpatient_in_selected_bed
    }
}
