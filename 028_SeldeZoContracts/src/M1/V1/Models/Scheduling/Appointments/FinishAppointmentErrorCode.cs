/*
 * Lists the reasons that finishing an appointment can fail. unknown_error is 0 and
 * invalid_appoinment is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public enum FinishAppointmentErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appoinment,
    }
}
