/*
 * Wraps a list of ListRoomType rows in SuccessResponse, with a message that defaults to null when
 * omitted.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class ListRoomTypeResponse : SuccessResponse<List<ListRoomType>>
    {
        /// <inheritdoc />
        public ListRoomTypeResponse(List<ListRoomType> model, string message = null) : base(model, message)
        {
        }
    }
}
