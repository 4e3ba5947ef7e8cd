/*
 * Error codes for creating a teleconsultation for an existing appointment, numbered 0 to 8.
 * Besides lookups of the appointment, creation motive and schedule owner, the enum rejects a
 * patient with no paired app user (2) and a failed claim simulation (3). It also rejects a
 * specialty configuration, state or type mismatch on the appointment (4 to 6).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;

public enum CreateAppointmentTeleconsultationErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Appointment doesn't exist")]
    invalid_appoinment,
    [Description("Appointment's patient is not paired with any app user")]
    invalid_app_user,
    [Description("An error occurred while attempting to simulate the teleconsultation's claim")]
    error_simulating_claim,
    [Description("Appointment specialty configuration is invalid")]
    invalid_specialty_configuration,
    [Description("Appointment state is invalid")]
    invalid_appointment_state,
    [Description("Appointment is not associated to any teleconsultation")]
    invalid_appointment_type,
    [Description("Creation motive doesn't exist")]
    invalid_creation_motive,
    [Description("Schedule owner of the appointment is invalid")]
    invalid_schedule_owner
}
