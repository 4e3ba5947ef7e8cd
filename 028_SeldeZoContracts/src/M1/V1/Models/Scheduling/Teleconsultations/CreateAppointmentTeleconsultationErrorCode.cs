/*
 * Lists the reasons that creating a teleconsultation from an appointment can fail. They cover the
 * appointment, its state and type, the patient's app user pairing, the specialty configuration,
 * the creation motive, the schedule owner, and a failed claim simulation.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum CreateAppointmentTeleconsultationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appoinment,
        [Description("Appointment's patient is not paired with any app user")]
        invalid_app_user,
        /// <summary>
        /// Numbers follow declaration order, so error_simulating_claim is 3 and
        /// invalid_schedule_owner is 8.
        /// </summary>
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
        invalid_schedule_owner,
    }
}
