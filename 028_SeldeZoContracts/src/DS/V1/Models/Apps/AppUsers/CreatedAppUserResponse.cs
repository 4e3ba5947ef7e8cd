/*
 * Success payload that hands the new app user's id model and a message to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers
{
    public class CreatedAppUserResponse : SuccessResponse<CreatedAppUserIdentifier>
    {
        public CreatedAppUserResponse(CreatedAppUserIdentifier model, string message) : base(model, message)
        {            
        }        
    }
}
