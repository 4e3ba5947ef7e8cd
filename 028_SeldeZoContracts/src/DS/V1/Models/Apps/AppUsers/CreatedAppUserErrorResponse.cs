/*
 * Error payload for creating an app user; the message and zero or more typed details pass straight
 * to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers
{
    public class CreatedAppUserErrorResponse : ErrorResponse<CreatedAppUserErrorCode>
    {       
        public CreatedAppUserErrorResponse(string message, params ErrorDetail<CreatedAppUserErrorCode>[] details) : base(message, details)
        {            
        }        
    }        
}
