/*
 * A MediatR request that carries the Guid key of one appointment and is answered with that
 * appointment's payment state or an error.
 */
using System;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAppointmentPaymentState
{
    public class GetAppointmentPaymentStateQuery : IRequest<ServiceResponse<AppointmentPaymentState>>
    {
        public Guid AppointmentPk { get; }

        public GetAppointmentPaymentStateQuery(Guid appointmentPk)
        {
            AppointmentPk = appointmentPk;
        }
    }
}
