/*
 * Groups the payment-related success responses: creation and simulation both carry a
 * TeleconsultationPayment, the check returns TeleconsultationPaymentInfo, the callback carries
 * TeleconsultationCallbackPayment, and two report episode and appointment payment states. Each
 * constructor only forwards model and message to SuccessResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class CreateTeleconsultationPaymentResponse : SuccessResponse<TeleconsultationPayment>
    {
        public CreateTeleconsultationPaymentResponse(TeleconsultationPayment model, string message)
            : base(model, message)
        {
        }
    }

    public class SimulateTeleconsultationPaymentResponse : SuccessResponse<TeleconsultationPayment>
    {
        public SimulateTeleconsultationPaymentResponse(TeleconsultationPayment model, string message)
            : base(model, message)
        {
        }
    }

    /// <summary>
    /// The check reply uses TeleconsultationPaymentInfo, whose OperationType is a string and whose
    /// keys are all optional.
    /// </summary>
    public class CheckTeleconsultationPaymentResponse : SuccessResponse<TeleconsultationPaymentInfo>
    {
        public CheckTeleconsultationPaymentResponse(TeleconsultationPaymentInfo model, string message)
           : base(model, message)
        {
        }
    }

    public class CallbackPaymentResponse : SuccessResponse<TeleconsultationCallbackPayment>
    {
        public CallbackPaymentResponse(TeleconsultationCallbackPayment model, string message)
           : base(model, message)
        {
        }
    }

    public class EpisodePaymentStateResponse: SuccessResponse<EpisodePaymentState>
    {
        public EpisodePaymentStateResponse(EpisodePaymentState model, string message)
            : base(model, message)
        {

        }
    }

    public class AppointmentPaymentStateResponse : SuccessResponse<AppointmentPaymentState>
    {
        public AppointmentPaymentStateResponse(AppointmentPaymentState model, string message)
            : base(model, message)
        {

        }
    }
}
