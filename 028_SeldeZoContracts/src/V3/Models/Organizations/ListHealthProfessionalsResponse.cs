/*
 * Success reply with a list of ListHealthProfessional items; the message defaults to null, so
 * callers may pass only the list.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class ListHealthProfessionalsResponse : SuccessResponse<List<ListHealthProfessional>>
    {
        public ListHealthProfessionalsResponse(List<ListHealthProfessional> model, string message = null) : base(model, message)
        {
        }
    }
}
