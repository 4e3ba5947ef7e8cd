/*
 * Error codes from CreateAppointmentTeleconsultationTransactionAsync. They cover a failed claim
 * simulation and an invalid specialty configuration, appointment state, appointment type, creation
 * motive or schedule owner.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums
{
    public enum CreateAppointmentTeleconsultationErrorCode
    {
        error_simulating_claim,

        invalid_specialty_configuration,

        invalid_appointment_state,

        invalid_appointment_type,

        invalid_creation_motive,

        invalid_schedule_owner
    }
}
