/*
 * MediatR request naming one definition id; its handler answers with that definition's value
 * formatted as a string.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Shared.Definitions.Query.GetDefinition
{
    public class GetDefinitionQuery : IRequest<ServiceResponse<string>>
    {
        public GetDefinitionQuery(int definitionId)
        {
            DefinitionId = definitionId;
        }

        public int DefinitionId { get; }
    }
}
