using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum CreateSurgeryAppointmentErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid surgery episode
        /// </summary>
        [Description("Surgery episode doesn't exist")]
        invalid_episode,

        /// <summary>
        /// Invalid patient
        /// </summary>
        [Description("Patient doesn't exist or is inaccessible")]
        invalid_patient,

        /// <summary>
        /// Invalid schedule Owner
        /// </summary>
        [Description("Schedule owner doesn't exist or is inaccessible")]
        invalid_schedule_owner,

        /// <summary>
        /// Appointment out of hours
        /// </summary>
        [Description("It is not possible to create an appointment out of schedule")]
        out_of_hours,

        /// <summary>
        /// Out of rules: rule.CannotScheduleForOtherDoctors
        /// </summary>
        [Description("Schedule rules do not not allow scheduling for other doctors")]
        cannot_schedule_for_other_doctors,

        /// <summary>
        /// Out of rules: rule.CannotScheduleInBlockedPeriods
        /// </summary>
        [Description("Schedule rules do not not allow scheduling in blocked periods")]
        cannot_schedule_in_blocked_periods,

        /// <summary>
        /// Out of rules: rule.CannotScheduleInHolidays
        /// </summary>
        [Description("Schedule rules do not not allow scheduling in holidays")]
        cannot_schedule_in_holidays,

        /// <summary>
        /// Out of rules: rule.CannotScheduleOnSameDayAndSameSchedule
        /// </summary>
        [Description("Schedule rules do not not allow scheduling on same day at same schedule")]
        cannot_schedule_on_same_day_and_same_schedule,

        /// <summary>
        /// Out of rules: rule.CannotScheduleOutsideMaximumTime
        /// </summary>
        [Description("Schedule rules do not not allow scheduling outside maximum time")]
        cannot_schedule_outside_maximum_time,

        /// <summary>
        /// Out of rules: rule.CannotScheduleWithoutHealthPlan
        /// </summary>
        [Description("Schedule rules do not not allow scheduling without health plan")]
        cannot_schedule_without_health_plan,

        /// <summary>
        /// Out of rules: rule.CannotExceedClinicalProcedureQuotas
        /// </summary>
        [Description("Schedule rules do not not allow exceeding clinical procedure quotas")]
        cannot_exceed_clinical_procedure_quotas,

        /// <summary>
        /// Out of rules: rule.CannotExceedFinancialEntityQuotas
        /// </summary>
        [Description("Schedule rules do not not allow exceeding financial entity quotas")]
        cannot_exceed_financial_entity_quotas,

        /// <summary>
        /// Out of rules: rule.CannotDisrespectSlotDuration
        /// </summary>
        [Description("Schedule rules do not not allow to disrespect slot duration")]
        cannot_disrespect_slot_duration,

        /// <summary>
        /// Out of rules: rule.CannotDisrespectSlotType
        /// </summary>
        [Description("Schedule rules do not not allow to disrespect slot type")]
        cannot_disrespect_slot_type,

        /// <summary>
        /// Out of rules: rule.CannotScheduleMultipleAppointments
        /// </summary>
        [Description("Schedule rules do not not allow scheduling multiple appointments")]
        cannot_schedule_multiple_appointments,

        /// <summary>
        /// Out of rules: rule.CannotScheduleOutOfHours
        /// </summary>
        [Description("Schedule rules do not not allow scheduling out-of-hours")]
        cannot_schedule_out_of_hours,

        /// <summary>
        /// Out of rules: rule.CannotScheduleSimultaneousAppointments
        /// </summary>
        [Description("Schedule rules do not not allow scheduling simultaneous appointments")]
        cannot_schedule_simultaneous_appointments,

        /// <summary>
        /// Clinical procedure exceeds the quotas
        /// </summary>
        [Description("Clinical procedures exceed the quotas")]
        clinical_procedure_exceeds_quotas,

        /// <summary>
        /// Clinical procedure not allowed by the health plan
        /// </summary>
        [Description("Clinical procedures are not allowed by the health plan")]
        clinical_procedure_not_allowed_by_health_plan,

        /// <summary>
        /// Clinical procedure not allowed by the age or gender
        /// </summary>
        [Description("Clinical procedures are not allowed according to the patient age or gender")]
        clinical_procedure_not_allowed_by_patient_age_or_gender,

        /// <summary>
        /// Clinical procedure not allowed by the schedule owner
        /// </summary>
        [Description("Clinical procedures are not allowed by the schedule owner agreements")]
        clinical_procedure_not_allowed_by_schedule_owner_agreements,

        /// <summary>
        /// Clinical procedure not allowed by the slot type
        /// </summary>
        [Description("Clinical procedures are not allowed by the slot type")]
        clinical_procedure_not_allowed_by_slot_type,

        /// <summary>
        /// Failed to update surgery episode
        /// </summary>
        [Description("An error occurred while attempting to update surgery episode")]
        failed_update_surgery_episode,

        /// <summary>
        /// Episode already scheduled
        /// </summary>
        [Description("Episode already scheduled, cancel schedule first")]
        episode_already_scheduled,
    }
}
