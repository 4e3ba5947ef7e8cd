/*
 * Success envelope wrapping the list of human body parts and a message.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListHumanBodyPartsResponse : SuccessResponse<List<ListHumanBodyPart>>
    {
        public ListHumanBodyPartsResponse(List<ListHumanBodyPart> model, string message) : base(model, message)
        {
        }
    }
}
