using API.Responses;


namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    /// <summary>
    ///     The error response returned by any method which search all the appointments related to a patient.
    ///     so, it returns AppointmentListAllByPatientErrorCode
    /// </summary>
    public class AppointmentListAllByPatientErrorResponse : ErrorResponse<AppointmentListAllByPatientErrorCode>
    {
        /// <summary>
        ///     The AppointmentListAllByPatientErrorResponse constructor
        /// </summary>
        /// <param name="message"></param>
        /// <param name="details"></param>
        public AppointmentListAllByPatientErrorResponse(string message,
            params ErrorDetail<AppointmentListAllByPatientErrorCode>[] details) : base(message, details)
        {
        }
    }
}
