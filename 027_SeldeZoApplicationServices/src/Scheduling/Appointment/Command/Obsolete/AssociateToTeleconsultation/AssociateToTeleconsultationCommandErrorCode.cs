/*
 * Eleven codes with implicit values: unknown_error comes first, so it is 0 and the type's default,
 * and invalid_patient_health_plan is last at 10.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.AssociateToTeleconsultation
{
    public enum AssociateToTeleconsultationCommandErrorCode
    {
        unknown_error,
        invalid_appointment,
        patient_not_found,
        app_user_not_found,
        teleconsultation_creation_motive_not_found,
        teleconsultation_waiting_room_not_found,
        teleconsultation_payments_error,
        teleconsultation_claims_error,
        invalid_appointment_state,
        invalid_appointment_contact_type,
        invalid_patient_health_plan
    }
}
