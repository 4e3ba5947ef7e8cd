/*
 * Error codes for obsolete patient registration, including a patient who is not hospitalized.
 */
namespace SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterPatient
{
    public enum RegisterPatientCommandErrorCode
    {
        unknown_error,
        invalid_patient,
        patient_is_not_hospitalized
    }
}
