/*
 * MediatR request for an organization's health professionals, carrying the organization id and the
 * id of the user whose access to that organization is checked.
 */
using System.Collections.Generic;
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListHealthProfessionals
{
    public class ListHealthProfessionalsQuery : IRequest<ServiceResponse<List<HealthProfessional>>>
    {
        public ListHealthProfessionalsQuery(int organizationId, long userId)
        {
            OrganizationId = organizationId;
            UserId = userId;
        }

        public int OrganizationId { get; set; }
        public long UserId { get; set; }
    }
}
