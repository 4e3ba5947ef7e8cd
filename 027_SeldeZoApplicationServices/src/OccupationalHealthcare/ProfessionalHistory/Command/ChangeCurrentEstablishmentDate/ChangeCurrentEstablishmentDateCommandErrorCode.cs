/*
 * Failure codes for changing the current establishment date: a patient not found, or one without
 * health care services.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.ChangeCurrentEstablishmentDate
{
    public enum ChangeCurrentEstablishmentDateCommandErrorCode
    {
        patient_not_found,
        patient_without_health_care_services
    }
}
