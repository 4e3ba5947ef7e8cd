/*
 * Success envelope wrapping the registration type list together with a message for the caller.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class RegistrationTypesListResponse : SuccessResponse<List<RegistrationType>>
    {
        public RegistrationTypesListResponse(List<RegistrationType> model, string message) : base(model, message)
        {
        }
    }
}
