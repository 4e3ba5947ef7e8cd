/*
 * Success response wrapping a list of ListSpecialty entries together with a message.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Shared.SystemLists {
    using System.Collections.Generic;
    using API.Responses;

    public class ListSpecialtiesResponse : SuccessResponse<List<ListSpecialty>> {
        public ListSpecialtiesResponse(List<ListSpecialty> model, string message) : base(model, message) {
        }
    }
}
