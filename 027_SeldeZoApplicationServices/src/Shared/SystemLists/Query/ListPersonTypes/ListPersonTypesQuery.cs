/*
 * Declares the parameterless MediatR request for person types and the reply row: a Guid id and a
 * name.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListPersonTypes
{
    using API.Services.Responses;
    using MediatR;
    using System;
    using System.Collections.Generic;

    public class ListPersonTypesQuery : IRequest<ServiceResponse<List<PersonType>>>
    {
    }

    public class PersonType
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
