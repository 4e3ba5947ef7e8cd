/*
 * Error payload for searches of health professional persons; the message and zero or more typed
 * details pass to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.HealthProfessionals
{
    public class SearchPersonErrorResponse : ErrorResponse<SearchPersonErrorCode>
    {       
        public SearchPersonErrorResponse(string message, params ErrorDetail<SearchPersonErrorCode>[] details) : base(message, details)
        {            
        }        
    }        
}
