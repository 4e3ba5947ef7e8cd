namespace SeldeZo.Application.Services.Inpatient.Patient.Command.SetPredefinedRequest
{
    /// <summary>
    /// Lists the predefined request failures; no_organization_info_found is last at 4, after the
    /// patient, request and bed checks.
    /// </summary>
    public enum SetPredefinedRequestErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_request,
        no_inpatient_in_selected_bed,
        no_organization_info_found
    }
}
