/*
 * Error codes for creating an appointment, numbered 0 to 27 by declaration order. Lookups and the
 * duration check come first (1 to 6). Schedule-rule refusals prefixed cannot_ follow (8 to 20),
 * then clinical procedure restrictions (21 to 25). Last come failures while creating the
 * teleconsultation or the appointment (26, 27).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;

public enum CreateAppointmentErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Schedule owner doesn't exist")]
    invalid_schedule_owner,
    [Description("Clinical procedure doesn't exist")]
    invalid_clinical_procedure,
    [Description("Professional doesn't exist")]
    invalid_professional,
    /// <summary>
    /// The duration check is the only range check among the early codes. A duration of 0 or less
    /// yields invalid_duration (4).
    /// </summary>
    [Description("Duration must be greater than 0")]
    invalid_duration,
    [Description("Patient health plan doesn't exist")]
    invalid_patient_health_plan,
    [Description("Scheduling motive doesn't exist")]
    invalid_scheduling_motive,
    /// <summary>
    /// out_of_hours (7) and cannot_schedule_out_of_hours (19) are separate values. The first sits
    /// outside the schedule-rule group, so a caller that handles one does not handle the other.
    /// </summary>
    [Description("It is not possible to create an appointment out of schedule")]
    out_of_hours,
    [Description("Schedule rules do not not allow scheduling for other doctors")]
    cannot_schedule_for_other_doctors,
    [Description("Schedule rules do not not allow scheduling in blocked periods")]
    cannot_schedule_in_blocked_periods,
    [Description("Schedule rules do not not allow scheduling in holidays")]
    cannot_schedule_in_holidays,
    [Description("Schedule rules do not not allow scheduling on same day at same schedule")]
    cannot_schedule_on_same_day_and_same_schedule,
    [Description("Schedule rules do not not allow scheduling outside maximum time")]
    cannot_schedule_outside_maximum_time,
    [Description("Schedule rules do not not allow scheduling without health plan")]
    cannot_schedule_without_health_plan,
    /// <summary>
    /// cannot_exceed_clinical_procedure_quotas (14) belongs to the schedule rules, while
    /// clinical_procedure_exceeds_quotas (21) belongs to the procedure group. Both need handling.
    /// </summary>
    [Description("Schedule rules do not not allow exceeding clinical procedure quotas")]
    cannot_exceed_clinical_procedure_quotas,
    [Description("Schedule rules do not not allow exceeding financial entity quotas")]
    cannot_exceed_financial_entity_quotas,
    [Description("Schedule rules do not not allow to disrespect slot duration")]
    cannot_disrespect_slot_duration,
    [Description("Schedule rules do not not allow to disrespect slot type")]
    cannot_disrespect_slot_type,
    [Description("Schedule rules do not not allow scheduling multiple appointments")]
    cannot_schedule_multiple_appointments,
    [Description("Schedule rules do not not allow scheduling out-of-hours")]
    cannot_schedule_out_of_hours,
    [Description("Schedule rules do not not allow scheduling simultaneous appointments")]
    cannot_schedule_simultaneous_appointments,
    /// <summary>
    /// Codes 21 to 25 each name the source that rejected the procedure: quotas, the health plan,
    /// patient age or gender, owner agreements or slot type.
    /// </summary>
    [Description("Clinical procedures exceed the quotas")]
    clinical_procedure_exceeds_quotas,
    [Description("Clinical procedures are not allowed by the health plan")]
    clinical_procedure_not_allowed_by_health_plan,
    [Description("Clinical procedures are not allowed according to the patient age or gender")]
    clinical_procedure_not_allowed_by_patient_age_or_gender,
    [Description("Clinical procedures are not allowed by the schedule owner agreements")]
    clinical_procedure_not_allowed_by_schedule_owner_agreements,
    [Description("Clinical procedures are not allowed by the slot type")]
    clinical_procedure_not_allowed_by_slot_type,
    [Description("An error occurred while attempting to schedule the teleconsultation")]
    error_scheduling_teleconsultation,
    /// <summary>
    /// error_creating_appointment (27) is a distinct value from unknown_error (0), though both
    /// describe unexpected failures.
    /// </summary>
    [Description("An unexpected error occurred while attempting to create the appointment")]
    error_creating_appointment
}
