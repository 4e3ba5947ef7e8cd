/*
 * Carries the user, the organization, the metrics procedure name and the section keys in get-only
 * properties set once by the constructor. MediatR routes it to a handler that answers with a
 * MetricList or a ListMetricsQueryErrorCode.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Wall.Query
{
    /// <summary>
    /// Runs a wall's metrics procedure for the given sections of an organization.
    /// </summary>
    public class ListMetricsQuery : IRequest<ServiceResponseWithSuccessOrError<MetricList, ListMetricsQueryErrorCode>>
    {
        public long UserId { get; }
        public int OrganizationId { get; }
        public string SpName { get; }
        /// <summary>
        /// The section keys are the Guid Pk values of Section entries returned with each Sector.
        /// </summary>
        public Guid[] PkSections { get; }

        public ListMetricsQuery(long userId, int organizationId, string spName, Guid[] pkSections)
        {
            UserId = userId;
            OrganizationId = organizationId;
            SpName = spName;
            PkSections = pkSections;
        }
    }
}
