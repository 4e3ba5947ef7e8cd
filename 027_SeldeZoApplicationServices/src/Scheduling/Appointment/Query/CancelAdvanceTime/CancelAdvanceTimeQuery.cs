/*
 * MediatR request carrying one appointment id, answered with a nullable int wrapped in a
 * ServiceResponse.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.CancelAdvanceTime
{
    public class CancelAdvanceTimeQuery: IRequest<ServiceResponse<int?>>
    {
        public CancelAdvanceTimeQuery(long appointmentId) => AppointmentId = appointmentId;
        public long AppointmentId { get; }
    }
}
