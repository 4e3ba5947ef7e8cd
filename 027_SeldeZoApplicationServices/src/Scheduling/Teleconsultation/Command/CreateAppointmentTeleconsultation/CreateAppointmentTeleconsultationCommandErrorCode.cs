/*
 * Eight codes with implicit values 0 to 7, from invalid_appointment, which is the default, to
 * invalid_schedule_owner. Reordering the members changes these numbers.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateAppointmentTeleconsultation
{
    public enum CreateAppointmentTeleconsultationCommandErrorCode
    {
        invalid_appointment,
        invalid_app_user,
        error_simulating_claim,
        invalid_specialty_configuration,
        invalid_appointment_state,
        invalid_appointment_type,
        invalid_creation_motive,
        invalid_schedule_owner
    }
}
