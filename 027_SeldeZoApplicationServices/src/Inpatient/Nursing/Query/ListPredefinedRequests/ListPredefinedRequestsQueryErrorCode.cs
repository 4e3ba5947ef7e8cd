namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequests
{
    /// <summary>
    /// Lists the request list failures; no_inpatient_in_selected_bed (2) is kept apart from
    /// invalid_patient (1).
    /// </summary>
    public enum ListPredefinedRequestsQueryErrorCode
    {
        unknown_error,
        invalid_patient,
        no_inpatient_in_selected_bed
    }
}
