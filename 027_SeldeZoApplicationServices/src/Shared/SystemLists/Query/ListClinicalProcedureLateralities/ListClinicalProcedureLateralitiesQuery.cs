/*
 * Defines a parameterless MediatR request for clinical procedure lateralities and the item it
 * returns, whose Id is a byte.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedureLateralities;
public class ListClinicalProcedureLateralitiesQuery : IRequest<ServiceResponse<List<Laterality>>>
{
}

public class Laterality
{
    public byte Id { get; set; }
    public string Name { get; set; }
}
