/*
 * Success reply carrying a SurgeryEpisodeState, which holds three required flags, along with a
 * message passed to SuccessResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class GetSurgeryEpisodeStateResponse : SuccessResponse<SurgeryEpisodeState>
    {
        public GetSurgeryEpisodeStateResponse(SurgeryEpisodeState model, string message) : base(model, message)
        {
        }
    }
}
