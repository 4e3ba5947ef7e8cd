/*
 * A MediatR request for an app user's active teleconsultations, carrying the target user id and an
 * optional authenticated caller id for the handler to compare.
 */
using System.Collections.Generic;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAppUserActiveTeleconsultations
{
    public class GetAppUserActiveTeleconsultationsQuery : IRequest<ServiceResponse<List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>>
    {
        public GetAppUserActiveTeleconsultationsQuery(int appUserId, int? authenticatedAppUserId)
        {
            AppUserId = appUserId;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
        /// <summary>
        /// Unlike AuthenticatedAppUserId, this property has a public setter, so it can be changed
        /// after construction.
        /// </summary>
        public int AppUserId { get; set; }
        public int? AuthenticatedAppUserId { get; }

    }
}
