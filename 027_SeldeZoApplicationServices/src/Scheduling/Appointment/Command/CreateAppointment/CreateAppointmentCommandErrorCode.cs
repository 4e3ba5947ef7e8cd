/*
 * Lists the failure codes for the appointment-creation command as a plain enum without explicit
 * values. Each member's number is therefore its position counted from 0, so reordering members or
 * inserting one in the middle renumbers every member after it.
 */
using SeldeZo.Application.Services.Scheduling.Appointment.Common;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.CreateAppointment
{
    public enum CreateAppointmentCommandErrorCode
    {
        /// <summary>
        /// As the first member, invalid_app_user holds 0, which is also what
        /// default(CreateAppointmentCommandErrorCode) and any unassigned field of this type yield.
        /// </summary>
        invalid_app_user,
        invalid_schedule_owner,
        invalid_clinical_procedure,
        invalid_professional,
        invalid_duration,
        invalid_patient_health_plan,
        invalid_scheduling_motive,
        invalid_country,
        /// <summary>
        /// out_of_hours is 8 and cannot_schedule_out_of_hours further down is 20, so they are two
        /// distinct values that never compare equal.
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
        error_scheduling_teleconsultation,
        error_creating_appointment,
        /// <summary>
        /// Last of the 30 members, so it holds 29; appending new members after it leaves every
        /// earlier number unchanged.
        /// </summary>
        invalid_device
    }
}
