/*
 * Error code for a failed send of a pre-authorization payment.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums
{
    public enum TeleconsultationPaymentError
    {
        send_pre_authorization_payment
    }
}
