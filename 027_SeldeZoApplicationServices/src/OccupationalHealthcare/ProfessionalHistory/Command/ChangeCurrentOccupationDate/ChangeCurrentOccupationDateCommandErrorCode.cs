/*
 * Failure codes for changing the current occupation date; the same two members, in the same order,
 * as the establishment date codes.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.ChangeCurrentOccupationDate
{
    public enum ChangeCurrentOccupationDateCommandErrorCode
    {
        patient_not_found,
        patient_without_health_care_services
    }
}
