/*
 * Defines the MediatR request for an organization's logo as raw bytes, carrying the organization
 * id and the requesting user's id.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.GetOrganizationLogo;
public class GetLogoQuery : IRequest<ServiceResponse<byte[]>>
{
    public int OrganizationId { get; }
    public long InsertUser { get; }

    public GetLogoQuery(int organizationId, long insertUser)
    {
        OrganizationId = organizationId;
        InsertUser = insertUser;
    }
}
