/*
 * Defines the MediatR request for the organic units of one organization, made on behalf of a user,
 * and the flat row type that the handler fills from the database.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnits;
public class ListOrganicUnitsQuery : IRequest<ServiceResponse<List<OrganicUnit>>>
{
    public ListOrganicUnitsQuery(int organizationId, long userId)
    {
        OrganizationId = organizationId;
        UserId = userId;
    }
 
    public int OrganizationId { get; set; }
    public long UserId { get; set; }
}

public class OrganicUnit
{
    public int Id { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// Null for a unit without a parent; otherwise the parent's key, so callers can rebuild the
    /// tree from flat rows.
    /// </summary>
    public int? ParentId { get; set; }
}
