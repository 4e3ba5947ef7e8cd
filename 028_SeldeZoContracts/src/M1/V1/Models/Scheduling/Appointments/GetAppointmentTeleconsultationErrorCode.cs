/*
 * Lists the reasons that reading an appointment's teleconsultation can fail. It has the same
 * members and numbers as FinishAppointmentErrorCode.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public enum GetAppointmentTeleconsultationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appoinment,
    }
}
