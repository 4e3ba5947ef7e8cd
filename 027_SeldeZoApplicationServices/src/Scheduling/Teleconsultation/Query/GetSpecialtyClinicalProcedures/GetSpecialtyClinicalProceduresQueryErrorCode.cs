/*
 * Error returned when the specialty configuration for clinical procedures is invalid.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtyClinicalProcedures
{
    public enum GetSpecialtyClinicalProceduresQueryErrorCode
    {
        invalid_specialty_configuration,
    }
}
