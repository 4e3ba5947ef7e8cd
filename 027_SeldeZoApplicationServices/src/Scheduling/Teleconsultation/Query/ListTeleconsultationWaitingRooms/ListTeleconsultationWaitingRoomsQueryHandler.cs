/*
 * Passes the waiting-room query straight to ITeleconsultationWaitingRoomsService.ListAsync with
 * the request's InsertUser value and returns that task as it is, adding no checks, mapping or
 * logging of its own.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.ListTeleconsultationWaitingRooms
{
    public class ListTeleconsultationWaitingRoomsQueryHandler : IRequestHandler<ListTeleconsultationWaitingRoomsQuery, ServiceResponseWithSuccess<List<Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoom>>>
    {
        /// <summary>
        /// The only dependency, so all of this handler's behaviour comes from the service.
        /// </summary>
        private readonly ITeleconsultationWaitingRoomsService teleconsultationWaitingRoomsService;
        public ListTeleconsultationWaitingRoomsQueryHandler(ITeleconsultationWaitingRoomsService teleconsultationWaitingRoomsService)
        {
            this.teleconsultationWaitingRoomsService = teleconsultationWaitingRoomsService;
        }

        /// <summary>
        /// The method is not async and returns the service's task directly, so its result or
        /// exception reaches the caller unchanged.
        /// </summary>
        public Task<ServiceResponseWithSuccess<List<Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoom>>>
            Handle(ListTeleconsultationWaitingRoomsQuery request, CancellationToken cancellationToken)
        {
            return teleconsultationWaitingRoomsService.ListAsync(request.InsertUser);
        }
    }
}
