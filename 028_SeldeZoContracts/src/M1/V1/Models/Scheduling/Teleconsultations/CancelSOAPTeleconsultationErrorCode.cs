/*
 * Lists the reasons that cancelling a SOAP teleconsultation can fail. Its members match
 * CancelSOAPAppointmentErrorCode one for one, with number for number, naming the teleconsultation
 * where that enum names the appointment.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum CancelSOAPTeleconsultationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
        [Description("Cancel reason doesn't exist")]
        invalid_cancel_reason,
        [Description("An error occurred while attempting to cancel the teleconsultation")]
        error_cancelling_teleconsultation,
    }
}
