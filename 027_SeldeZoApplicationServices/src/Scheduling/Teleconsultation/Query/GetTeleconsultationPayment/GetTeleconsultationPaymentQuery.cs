/*
 * MediatR request for the information of one teleconsultation payment, chosen by its id and
 * answered with a service response.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationPayment
{
    public class GetTeleconsultationPaymentQuery : IRequest<ServiceResponse<TeleconsultationPaymentInfo>>
    {
        public int TeleconsultationPaymentId { get; }

        public GetTeleconsultationPaymentQuery(int teleconsultationPaymentId)
        {
            TeleconsultationPaymentId = teleconsultationPaymentId;
        }
    }
}
