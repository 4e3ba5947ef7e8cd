/*
 * Error codes for associating an appointment with a teleconsultation, each tied to a readable
 * message through a System.ComponentModel Description attribute. Values are implicit and count up
 * from 0 in declaration order, so unknown_error is 0 and invalid_patient_health_plan is 10.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum AssociateToTeleconsultationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appointment,
        [Description("Patient doesn't exist")]
        patient_not_found,
        [Description("AppUser doesn't exist")]
        app_user_not_found,
        [Description("Teleconsultation creation motive doesn't exist")]
        teleconsultation_creation_motive_not_found,
        [Description("Teleconsultation waiting room doesn't exist")]
        teleconsultation_waiting_room_not_found,
        /// <summary>
        /// Payment (6) and claim (7) failures follow the lookup failures; adding new codes at the
        /// end keeps every existing number unchanged.
        /// </summary>
        [Description("Cannot create teleconsultation payment")]
        teleconsultation_payments_error,
        [Description("Cannot create teleconsultation claim")]
        teleconsultation_claims_error,
        [Description("Invalid appointment state")]
        invalid_appointment_state,
        [Description("Invalid appointment contact type")]
        invalid_appointment_contact_type,
        [Description("Invalid patient health plan")]
        invalid_patient_health_plan,
    }
}
