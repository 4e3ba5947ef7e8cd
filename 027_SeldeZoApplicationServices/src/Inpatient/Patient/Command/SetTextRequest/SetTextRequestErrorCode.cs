namespace SeldeZo.Application.Services.Inpatient.Patient.Command.SetTextRequest
{
    /// <summary>
    /// Lists the text request failures; no_inpatient_in_selected_bed is 2.
    /// </summary>
    public enum SetTextRequestErrorCode
    {
        unknown_error,
        invalid_patient,
        no_inpatient_in_selected_bed
    }
}
