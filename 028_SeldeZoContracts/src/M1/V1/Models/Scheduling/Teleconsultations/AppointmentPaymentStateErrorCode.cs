/*
 * Lists the reasons that reading an appointment's payment state can fail. unknown_error is 0 and
 * invalid_appointment is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum AppointmentPaymentStateErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Appointment doesn't exist")]
        invalid_appointment,
    }
}
