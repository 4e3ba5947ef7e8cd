/*
 * Failure codes for scheduling a teleconsultation for an appointment, implicitly numbered 0 to 10
 * in declaration order.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum ScheduleTeleconsultationErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,

    /// <summary>
    /// Codes 1 to 5 mean a lookup found nothing: the appointment, patient, app user, creation
    /// motive, or waiting room.
    /// </summary>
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
    /// Codes 6 and 7 cover a failure to create the teleconsultation's payment or its claim.
    /// </summary>
    [Description("Cannot create teleconsultation payment")]
    teleconsultation_payments_error,

    [Description("Cannot create teleconsultation claim")]
    teleconsultation_claims_error,

    /// <summary>
    /// Codes 8 to 10 reject an existing appointment whose state, contact type or patient health
    /// plan doesn't fit.
    /// </summary>
    [Description("Invalid appointment state")]
    invalid_appointment_state,

    [Description("Invalid appointment contact type")]
    invalid_appointment_contact_type,

    [Description("Invalid patient health plan")]
    invalid_patient_health_plan
}
