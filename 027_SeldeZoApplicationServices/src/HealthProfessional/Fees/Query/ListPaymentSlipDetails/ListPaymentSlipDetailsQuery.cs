/*
 * MediatR request for the detail lines of the payment slip identified by PaymentSlipId, answered
 * with a success response wrapping a list of ListPaymentSlipDetail.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.HealthProfessional.Fees.Query.ListPaymentSlipDetails
{
    public class ListPaymentSlipDetailsQuery : IRequest<ServiceResponseWithSuccess<List<ListPaymentSlipDetail>>>
    {
        public int PaymentSlipId { get; set; }
        public ListPaymentSlipDetailsQuery(int paymentSlipId)
        {
            PaymentSlipId = paymentSlipId;
        }
    }
}
