namespace SeldeZo.Application.Services.Inpatient.Professional.Command.CreatePatientReport
{
    /// <summary>
    /// Lists the report creation failures; family_member_not_paired (3) follows the patient (1) and
    /// inpatient (2) checks.
    /// </summary>
    public enum CreatePatientReportErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_inpatient,
        family_member_not_paired
    }
}
