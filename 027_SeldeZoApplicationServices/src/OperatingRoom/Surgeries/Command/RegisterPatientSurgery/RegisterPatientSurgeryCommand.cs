/*
 * Requests that a patient surgery be registered for one surgical episode. IgnoreSurgeryRequest
 * picks which legacy creation call the handler uses, and InsertUser identifies the acting user.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.RegisterPatientSurgery
{
    public class RegisterPatientSurgeryCommand : IRequest<ServiceResponse>
    {
        public RegisterPatientSurgeryCommand(int episodeId, bool ignoreSurgeryRequest, long insertUser)
        {
            EpisodeId = episodeId;
            IgnoreSurgeryRequest = ignoreSurgeryRequest;
            InsertUser = insertUser;
        }

        public int EpisodeId { get; }
        public bool IgnoreSurgeryRequest { get; }

        public long InsertUser { get; }
    }
}
