/*
 * Carries the organization and requesting user for listing the episodes still open in that
 * organization. The handler returns invalid_organization when the user lacks access to it.
 */
using MediatR;
using API.Services.Responses;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListCurrentPatients
{
    public class ListCurrentPatientsQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListCurrentPatientsResult>, ListCurrentPatientsErrorCode>>
    {
        public int organizationId { get; set; }
        public long userId { get; set; }

        public ListCurrentPatientsQuery(int organizationId, long userId)
        {
            this.organizationId = organizationId;
            this.userId = userId;
        }
    }
}
