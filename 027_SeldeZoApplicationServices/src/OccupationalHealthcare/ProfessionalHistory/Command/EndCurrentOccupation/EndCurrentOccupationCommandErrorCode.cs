/*
 * Failure codes for ending the current occupation; state_not_found follows the two patient checks
 * it shares with the date-change commands, so it is 2.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.EndCurrentOccupation
{
    public enum EndCurrentOccupationCommandErrorCode
    {
        patient_not_found,
        patient_without_health_care_services,
        state_not_found
    }
}
