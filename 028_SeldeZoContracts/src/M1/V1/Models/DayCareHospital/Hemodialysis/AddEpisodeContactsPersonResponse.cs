/*
 * Success payload carrying the identifier of an added episode contact person; if the caller omits
 * the message argument, null is passed to the base.
 */
using API.Responses;
using SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class AddEpisodeContactsPersonResponse : SuccessResponse<EpisodeContactPersonIdentifier>
    {
        public AddEpisodeContactsPersonResponse(EpisodeContactPersonIdentifier model, string message = null)
            : base(model, message)
        {
        }
    }
}
