/*
 * Declares the parameterless MediatR request for human body parts and the reply row: a short id
 * and a name.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListHumanBodyParts
{
    using API.Services.Responses;
    using MediatR;
    using System.Collections.Generic;

    public class ListHumanBodyPartsQuery : IRequest<ServiceResponse<List<HumanBodyPart>>>
    {
    }

    public class HumanBodyPart
    {
        public short Id { get; set; }
        public string Name { get; set; }
    }
}
