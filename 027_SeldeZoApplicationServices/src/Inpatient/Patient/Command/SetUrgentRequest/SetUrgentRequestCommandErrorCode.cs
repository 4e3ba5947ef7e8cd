namespace SeldeZo.Application.Services.Inpatient.Patient.Command.SetUrgentRequest
{
    /// <summary>
    /// Lists the urgent request failures; invalid_organization is last at 4, after the patient,
    /// request and bed checks.
    /// </summary>
    public enum SetUrgentRequestCommandErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_request,
        no_inpatient_in_selected_bed,
        invalid_organization
    }
}
