/*
 * A MediatR request that carries only an app user id and is answered with a success response
 * wrapping a list of domain teleconsultations.
 */
using System.Collections.Generic;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.ListAppUserActiveTeleconsultations
{
    public class ListAppUserActiveTeleconsultationsQuery : IRequest<ServiceResponseWithSuccess<List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>>
    {
        /// <summary>
        /// Read-only after construction, so a handler sees exactly the id passed to the
        /// constructor.
        /// </summary>
        public int AppUserId { get; }

        public ListAppUserActiveTeleconsultationsQuery(int appUserId)
        {
            AppUserId = appUserId;
        }
    }
}
