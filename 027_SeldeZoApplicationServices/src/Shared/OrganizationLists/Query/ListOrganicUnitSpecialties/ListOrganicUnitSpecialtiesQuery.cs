/*
 * Defines a MediatR request that carries an organization id and a user id. Its answer is a wrapped
 * list of organic units, each with its id, name and its own list of Specialty items.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnitSpecialties;
public class ListOrganicUnitSpecialtiesQuery : IRequest<ServiceResponse<List<OrganicUnitSpecialties>>>
{
    public ListOrganicUnitSpecialtiesQuery(int organizationId, long userId)
    {
        OrganizationId = organizationId;
        UserId = userId;
    }

    public int OrganizationId { get; set; }
    public long UserId { get; set; }
}

public class OrganicUnitSpecialties
{
    public int Id { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// Each unit carries a nested list rather than one flat row per unit and specialty.
    /// </summary>
    public List<Specialty> Specialties { get; set; }
}
