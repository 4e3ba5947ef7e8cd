namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea
{
    /// <summary>
    /// Lists the patient list failures; invalid_area (1) and invalid_inpatient_area (2) are
    /// separate values.
    /// </summary>
    public enum GetPatientsListByInpatientAreaQueryErrorCode
    {
        unknown_error,
        invalid_area,
        invalid_inpatient_area
    }
}
