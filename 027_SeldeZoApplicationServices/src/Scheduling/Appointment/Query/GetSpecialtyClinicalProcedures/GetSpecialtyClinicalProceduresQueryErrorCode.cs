/*
 * invalid_appointment is 0 and the default; invalid_specialty_configuration is 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetSpecialtyClinicalProcedures
{
    public enum GetSpecialtyClinicalProceduresQueryErrorCode
    {
        invalid_appointment,
        invalid_specialty_configuration
    }
}
