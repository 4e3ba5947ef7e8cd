/*
 * Success envelope returning the identification document types as a list, together with a message
 * for the caller.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class IdentificationDocumentTypesListResponse : SuccessResponse<List<IdentificationDocumentType>>
    {
        public IdentificationDocumentTypesListResponse(List<IdentificationDocumentType> model, string message) : base(model, message)
        {
        }
    }
}
