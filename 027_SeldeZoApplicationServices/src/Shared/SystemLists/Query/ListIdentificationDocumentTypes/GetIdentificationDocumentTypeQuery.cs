/*
 * Declares the parameterless MediatR request for identification document types and the reply row:
 * an integer id, a name and a code.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListIdentificationDocumentTypes
{
    using API.Services.Responses;
    using MediatR;
    using System.Collections.Generic;

    public class ListIdentificationDocumentTypesQuery : IRequest<ServiceResponse<List<IdentificationDocumentType>>>
    {
    }

    public class IdentificationDocumentType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
