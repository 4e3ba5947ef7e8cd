/*
 * Lists the reasons that cancelling an appointment's teleconsultation can fail. It separates a
 * missing appointment, an appointment with no teleconsultation, and a teleconsultation in an
 * invalid state.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum CancelAppointmentTeleconsultationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appointment,
        [Description("Appointment is not associated to any teleconsultation")]
        invalid_appointment_type,
        [Description("Associated teleconsultation state is invalid")]
        invalid_teleconsultation_state,
    }
}
