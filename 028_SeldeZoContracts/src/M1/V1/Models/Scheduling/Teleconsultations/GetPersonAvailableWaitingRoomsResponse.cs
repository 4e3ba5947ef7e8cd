/*
 * Success response wrapping a list of PersonAvailableTeleconsultationWaitingRoom. The message has
 * no default, so callers must pass one, even if it is null.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class GetPersonAvailableWaitingRoomsResponse : SuccessResponse<List<PersonAvailableTeleconsultationWaitingRoom>>
    {
        public GetPersonAvailableWaitingRoomsResponse(List<PersonAvailableTeleconsultationWaitingRoom> model, string message)
            : base(model, message)
        { }
    }
}
