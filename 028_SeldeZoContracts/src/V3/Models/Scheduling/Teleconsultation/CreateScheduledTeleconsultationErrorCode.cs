/*
 * Error codes for creating a scheduled teleconsultation, each with a Description message; values
 * run from unknown_error at 0 to unauthorized_access at 13.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum CreateScheduledTeleconsultationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid app user")]
        invalid_app_user,
        [Description("Patient is not paired")]
        app_user_not_paired,
        [Description("Invalid waiting room")]
        invalid_waiting_room,
        [Description("Invalid creation motives")]
        invalid_creation_motive,
        [Description("Invalid country")]
        invalid_country,
        [Description("Waiting room does not allow this type of teleconsultation")]
        invalid_teleconsultation_type,
        [Description("Teleconsultation payment error")]
        invalid_teleconsultation_payment,
        /// <summary>
        /// Some names are shorter than their messages: patient_with_teleconsultation (8) means the
        /// patient already has a scheduled teleconsultation, patient_health_plan (9) that no health
        /// plan is configured, and schedule_definitions (10) that the vacancy matches no schedule
        /// definition.
        /// </summary>
        [Description("Patient has already a scheduled teleconsultation")]
        patient_with_teleconsultation,
        [Description("Patient does not have any health plan configured")] 
        patient_health_plan,
        [Description("Vacancy does not match to any schedule definition")]
        schedule_definitions,
        [Description("It was not possible to create the associated appointment")]
        appointment_creation,
        [Description("Teleconsultation claim error")]
        invalid_teleconsultation_claim,
        [Description("Unauthorized access")]
        unauthorized_access,
    }
}
