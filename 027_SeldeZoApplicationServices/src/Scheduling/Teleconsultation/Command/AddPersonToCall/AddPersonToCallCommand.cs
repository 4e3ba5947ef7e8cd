using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddPersonToCall
{
    /// <summary>
    /// Calls another person, known by the identifier of their app user, into the teleconsultation's
    /// video call. AuthenticatedAppUserId, when present, must own the teleconsultation.
    /// </summary>
    public class AddPersonToCallCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationId { get; }
        public Identifier PersonIdentifier { get; }
        public string PersonName { get; }
        public long InsertUser { get; }
        public int? AuthenticatedAppUserId { get; }

        public AddPersonToCallCommand(int teleconsultationId, Identifier personIdentifier, string personName, long insertUser, int? authenticatedAppUserId)
        {
            TeleconsultationId = teleconsultationId;
            PersonIdentifier = personIdentifier;
            PersonName = personName;
            InsertUser = insertUser;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }
}
