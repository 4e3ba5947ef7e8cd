namespace SeldeZo.Application.Services.Inpatient.Professional.Command.CallDoctorToBed
{
    /// <summary>
    /// Lists the failures of calling a doctor to a bed; unavailable_doctor is 3, after the person
    /// and patient checks.
    /// </summary>
    public enum CallDoctorToBedErrorCode
    {
        unknown_error,
        invalid_person,
        invalid_patient,
        unavailable_doctor
    }
}
