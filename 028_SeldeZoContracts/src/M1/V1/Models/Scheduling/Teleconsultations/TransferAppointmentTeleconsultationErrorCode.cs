/*
 * Lists the reasons that transferring an appointment's teleconsultation can fail. The appointment
 * may be missing, may have no teleconsultation, or its teleconsultation may be in an invalid
 * state.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum TransferAppointmentTeleconsultationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appoinment,
        [Description("Appointment is not associated to any teleconsultation")]
        invalid_appointment_type,
        [Description("Teleconsultation state is invalid")]
        invalid_teleconsultation_state,
    }
}
