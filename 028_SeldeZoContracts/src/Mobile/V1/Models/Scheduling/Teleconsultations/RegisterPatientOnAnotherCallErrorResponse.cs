/*
 * Error envelope for recording that a patient is on another call; the message and zero or more
 * coded details pass straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
    public class RegisterPatientOnAnotherCallErrorResponse : ErrorResponse<RegisterPatientOnAnotherCallErrorCode> {
        public RegisterPatientOnAnotherCallErrorResponse(string message, params ErrorDetail<RegisterPatientOnAnotherCallErrorCode>[] details) : base(message, details) {
        }
    }
}
