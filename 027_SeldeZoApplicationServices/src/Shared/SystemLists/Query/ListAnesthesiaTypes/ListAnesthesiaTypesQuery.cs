/*
 * Defines a parameterless MediatR request for all anesthesia types and the id-and-name item it
 * returns in a wrapped list.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListAnesthesiaTypes;
public class ListAnesthesiaTypesQuery : IRequest<ServiceResponse<List<AnesthesiaType>>>
{
}

public class AnesthesiaType
{
    public int Id { get; set; }
    public string Name { get; set; }
}
