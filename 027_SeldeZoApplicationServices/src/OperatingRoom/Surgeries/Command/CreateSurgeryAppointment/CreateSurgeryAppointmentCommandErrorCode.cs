/*
 * Failure codes for booking a surgery appointment: record checks, then cannot_ scheduling rules,
 * clinical procedure restrictions and episode outcomes; numbers follow declaration order, so
 * unknown_error is 0 and the default.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.CreateSurgeryAppointment
{
    public enum CreateSurgeryAppointmentCommandErrorCode
    {
        unknown_error,
        invalid_episode,
        invalid_patient,
        invalid_schedule_owner,
        /// <summary>
        /// out_of_hours, value 4, and cannot_schedule_out_of_hours, value 16, are separate members
        /// with their own numbers.
        /// </summary>
        out_of_hours,
        cannot_schedule_for_other_doctors,
        cannot_schedule_in_blocked_periods,
        cannot_schedule_in_holidays,
        cannot_schedule_on_same_day_and_same_schedule,
        cannot_schedule_outside_maximum_time,
        cannot_schedule_without_health_plan,
        cannot_exceed_clinical_procedure_quotas,
        cannot_exceed_financial_entity_quotas,
        cannot_disrespect_slot_duration,
        cannot_disrespect_slot_type,
        cannot_schedule_multiple_appointments,
        cannot_schedule_out_of_hours,
        cannot_schedule_simultaneous_appointments,
        /// <summary>
        /// clinical_procedure_exceeds_quotas, value 18, is distinct from
        /// cannot_exceed_clinical_procedure_quotas, value 11.
        /// </summary>
        clinical_procedure_exceeds_quotas,
        clinical_procedure_not_allowed_by_health_plan,
        clinical_procedure_not_allowed_by_patient_age_or_gender,
        clinical_procedure_not_allowed_by_schedule_owner_agreements,
        clinical_procedure_not_allowed_by_slot_type,
        failed_update_surgery_episode,
        /// <summary>
        /// episode_already_scheduled is the last member, value 24, so a new code added after it
        /// would take 25.
        /// </summary>
        episode_already_scheduled
    }
}
