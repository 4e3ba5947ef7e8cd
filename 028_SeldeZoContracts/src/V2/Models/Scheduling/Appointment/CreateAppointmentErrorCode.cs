/*
 * Failure codes for booking an appointment, implicitly numbered 0 to 27 in declaration order, so
 * inserting a member shifts every number after it. The codes run from missing references, through
 * schedule rule violations, to clinical procedure restrictions and the teleconsultation step.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment;

public enum CreateAppointmentErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,

    [Description("Patient doesn't exist or is inaccessible")]
    invalid_patient,

    [Description("Schedule owner doesn't exist or is inaccessible")]
    invalid_schedule_owner,

    [Description("Clinical procedure doesn't exist")]
    invalid_clinical_procedure,

    [Description("Professional doesn't exist")]
    invalid_professional,

    /// <summary>
    /// invalid_duration covers a duration of 0 or less.
    /// </summary>
    [Description("Duration must be greater than 0")]
    invalid_duration,

    [Description("Patient health plan doesn't exist")]
    invalid_patient_health_plan,

    [Description("Scheduling motive doesn't exist")]
    invalid_scheduling_motive,

    /// <summary>
    /// out_of_hours (8) is booking outside the schedule. cannot_schedule_out_of_hours (20) is a
    /// schedule rule that forbids out-of-hours booking.
    /// </summary>
    [Description("It is not possible to create an appointment out of schedule")]
    out_of_hours,

    /// <summary>
    /// Codes 9 to 21 each name a schedule rule that forbids the requested booking.
    /// </summary>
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
    /// Quota codes 15 and 16 come from schedule rules. Code 22 reports that the clinical procedures
    /// themselves exceed their quotas.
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
    /// Codes 22 to 26 reject the chosen clinical procedures because of quota, health plan, patient
    /// age or gender, owner agreements, or slot type.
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

    /// <summary>
    /// Code 27 covers a failure while scheduling the teleconsultation.
    /// </summary>
    [Description("An error occurred while attempting to schedule the teleconsultation")]
    failed_scheduling_teleconsultation
}
