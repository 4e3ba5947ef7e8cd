/*
 * A MediatR request for every file of one teleconsultation, answered with a ServiceResponse
 * wrapping TeleconsultationFile items.
 */
using System.Collections.Generic;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultationFile;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAllTeleconsultationFiles
{
    public class GetAllTeleconsultationFilesQuery : IRequest<ServiceResponse<List<TeleconsultationFile>>>
    {
        public int TeleconsultationId { get; }
        /// <summary>
        /// Optional caller id: when it has a value, the handler serves only a teleconsultation
        /// owned by that user, and null skips the ownership check.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }

        public GetAllTeleconsultationFilesQuery(int teleconsultationId, int? authenticatedAppUserId)
        {
            TeleconsultationId = teleconsultationId;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }
}
