/*
 * Lists the failure codes for creating an appointment in this namespace, declared without explicit
 * values, so each member is numbered by its position from 0 through 27.
 */
using SeldeZo.Application.Services.Scheduling.Appointment.Common;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.CreateAppointment
{
    public enum CreateAppointmentCommandErrorCode
    {
        /// <summary>
        /// unknown_error is first at 0, so an unset field of this type reads as unknown_error
        /// rather than as a specific failure.
        /// </summary>
        unknown_error,
        invalid_patient,
        invalid_schedule_owner,
        invalid_clinical_procedure,
        invalid_professional,
        invalid_duration,
        invalid_patient_health_plan,
        invalid_scheduling_motive,
        /// <summary>
        /// out_of_hours is 8, while cannot_schedule_out_of_hours is 20; code that matches one of
        /// them does not match the other.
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
        clinical_procedure_exceeds_quotas,
        clinical_procedure_not_allowed_by_health_plan,
        clinical_procedure_not_allowed_by_patient_age_or_gender,
        clinical_procedure_not_allowed_by_schedule_owner_agreements,
        clinical_procedure_not_allowed_by_slot_type,
        /// <summary>
        /// failed_scheduling_teleconsultation is the last of the 28 members, so its value is 27.
        /// </summary>
        failed_scheduling_teleconsultation
    }
}
