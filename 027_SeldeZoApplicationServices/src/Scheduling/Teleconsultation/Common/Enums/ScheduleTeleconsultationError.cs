/*
 * Failure reasons for scheduling a teleconsultation from an appointment. They run from
 * appointment, state and contact type checks, through patient, app user, waiting room and creation
 * motive lookups, to claim, payment and health plan errors.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums
{
    public enum ScheduleTeleconsultationError
    {
        InvalidAppointment,
        
        InvalidAppointmentState,
        
        InvalidAppointmentContactType,
        
        PatientNotFound,
        
        AppUserNotFound,
        
        TeleconsultationWaitingRoomNotFound,
        
        TeleconsultationCreationMotiveNotFound,
        
        TeleconsultationClaimsError,
        
        TeleconsultationPaymentsError,

        InvalidPatientHealthPlan
    }
}
