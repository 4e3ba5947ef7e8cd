namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequestHistory
{
    /// <summary>
    /// Lists the request history query failures; invalid_patient is 1.
    /// </summary>
    public enum ListPredefinedRequestHistoryQueryErrorCode
    {
        unknown_error,
        invalid_patient
    }
}
