namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail
{
    /// <summary>
    /// Lists the patient detail query failures: invalid_inpatient is 1, invalid_organization is 2
    /// and invalid_patient is 3.
    /// </summary>
    public enum GetPatientDetailQueryErrorCode
    {
        unknown_error,
        invalid_inpatient,
        invalid_organization,
        invalid_patient
    }
}
