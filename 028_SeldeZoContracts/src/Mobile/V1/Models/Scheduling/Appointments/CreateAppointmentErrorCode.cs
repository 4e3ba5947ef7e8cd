/*
 * Reasons creating an appointment can fail, each with an explicit number from 0 to 30 and a
 * Description. The members fall into blocks: missing or invalid inputs, schedule rules, clinical
 * procedure checks, failures during creation, and a device check at the end. The initializers fix
 * the numbers, so a new member needs an unused value such as 31, even if it is placed inside a
 * block.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments {
    
    public enum CreateAppointmentErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        /// <summary>
        /// Codes 1 to 8 each name a referenced item that was not found or is not valid: the app
        /// user's pairing, the schedule owner, clinical procedure, professional, duration, country,
        /// health plan and scheduling motive.
        /// </summary>
        [Description("App user is not paired with schedule owner's organizations")]
        invalid_app_user = 1,
        
        [Description("Schedule owner doesn't exist")]
        invalid_schedule_owner = 2,
        
        [Description("Clinical procedure doesn't exist")]
        invalid_clinical_procedure = 3,
        
        [Description("Professional doesn't exist")]
        invalid_professional = 4,
        
        /// <summary>
        /// According to its Description, a duration of 0 or less falls here.
        /// </summary>
        [Description("Duration must be greater than 0")]
        invalid_duration = 5,
        
        [Description("Country doesn't exist")]
        invalid_country = 6,
        
        [Description("Patient health plan doesn't exist")]
        invalid_patient_health_plan = 7,
        
        [Description("Scheduling motive doesn't exist")]
        invalid_scheduling_motive = 8,
        
        /// <summary>
        /// out_of_hours (9) and cannot_schedule_out_of_hours (21) are separate codes. The first is
        /// described as creating outside the schedule; the second is a schedule rule that forbids
        /// out-of-hours scheduling.
        /// </summary>
        [Description("It is not possible to create an appointment out of schedule")]
        out_of_hours = 9,
        
        /// <summary>
        /// Codes 10 to 22 each describe a schedule rule that forbids the request, from scheduling
        /// for other doctors through to simultaneous appointments.
        /// </summary>
        [Description("Schedule rules do not not allow scheduling for other doctors")]
        cannot_schedule_for_other_doctors = 10,
        
        [Description("Schedule rules do not not allow scheduling in blocked periods")]
        cannot_schedule_in_blocked_periods = 11,
        
        [Description("Schedule rules do not not allow scheduling in holidays")]
        cannot_schedule_in_holidays = 12,
        
        [Description("Schedule rules do not not allow scheduling on same day at same schedule")]
        cannot_schedule_on_same_day_and_same_schedule = 13,
        
        [Description("Schedule rules do not not allow scheduling outside maximum time")]
        cannot_schedule_outside_maximum_time = 14,
        
        [Description("Schedule rules do not not allow scheduling without health plan")]
        cannot_schedule_without_health_plan = 15,
        
        [Description("Schedule rules do not not allow exceeding clinical procedure quotas")]
        cannot_exceed_clinical_procedure_quotas = 16,
        
        [Description("Schedule rules do not not allow exceeding financial entity quotas")]
        cannot_exceed_financial_entity_quotas = 17,
        
        [Description("Schedule rules do not not allow to disrespect slot duration")]
        cannot_disrespect_slot_duration = 18,
        
        [Description("Schedule rules do not not allow to disrespect slot type")]
        cannot_disrespect_slot_type = 19,
        
        [Description("Schedule rules do not not allow scheduling multiple appointments")]
        cannot_schedule_multiple_appointments = 20,
        
        [Description("Schedule rules do not not allow scheduling out-of-hours")]
        cannot_schedule_out_of_hours = 21,
        
        [Description("Schedule rules do not not allow scheduling simultaneous appointments")]
        cannot_schedule_simultaneous_appointments = 22,
        
        /// <summary>
        /// Codes 23 to 27 reject the clinical procedures: quotas are exceeded, or the health plan,
        /// the patient's age or gender, the schedule owner agreements or the slot type does not
        /// allow them. Code 23 is distinct from cannot_exceed_clinical_procedure_quotas (16), which
        /// is described as a schedule rule.
        /// </summary>
        [Description("Clinical procedures exceed the quotas")]
        clinical_procedure_exceeds_quotas = 23,
        
        [Description("Clinical procedures are not allowed by the health plan")]
        clinical_procedure_not_allowed_by_health_plan = 24,
        
        [Description("Clinical procedures are not allowed according to the patient age or gender")]
        clinical_procedure_not_allowed_by_patient_age_or_gender = 25,
        
        [Description("Clinical procedures are not allowed by the schedule owner agreements")]
        clinical_procedure_not_allowed_by_schedule_owner_agreements = 26,

        [Description("Clinical procedures are not allowed by the slot type")]
        clinical_procedure_not_allowed_by_slot_type = 27,

        /// <summary>
        /// Codes 28 and 29 report errors raised while scheduling the teleconsultation or creating
        /// the appointment itself.
        /// </summary>
        [Description("An error occurred while attempting to schedule the teleconsultation")]
        error_scheduling_teleconsultation = 28,

        [Description("An unexpected error occurred while attempting to create the appointment")]
        error_creating_appointment = 29,

        /// <summary>
        /// invalid_device comes last at 30, although it is an input check like codes 1 to 8.
        /// CancelAppointmentErrorCode also ends with invalid_device, at 9.
        /// </summary>
        [Description("Device doesn't exist")]
        invalid_device = 30
    }
}
