/*
 * MediatR request asking for one appointment's payment state by its Guid key; the reply is either
 * an AppointmentPaymentState or a GetAppointmentPaymentStateQueryErrorCode error.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetAppointmentPaymentState
{
    public class GetAppointmentPaymentStateQuery : IRequest<ServiceResponseWithSuccessOrError<AppointmentPaymentState, GetAppointmentPaymentStateQueryErrorCode>>
    {
        public Guid PkAppointment { get; }
        public GetAppointmentPaymentStateQuery(Guid pkAppointment)
        {
            PkAppointment = pkAppointment;
        }
    }
}
