using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.GetNextTeleconsultation
{
    /// <summary>
    /// Gets the next teleconsultation waiting in the waiting room for doctors to answer
    /// </summary>
    public class GetNextTeleconsultationCommand : IRequest<ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetNextTeleconsultationCommandErrorCode>>
    {
        /// <summary>
        /// InsertUser has an internal setter, so code in this assembly may replace it after
        /// construction. WaitingRoomId and PersonId are fixed once the command is built.
        /// </summary>
        public GetNextTeleconsultationCommand(int waitingRoomId, int personId, long insertUser)
        {
            this.WaitingRoomId = waitingRoomId;
            this.PersonId = personId;
            this.InsertUser = insertUser;
        }

        /// <summary>
        /// Waiting room id
        /// </summary>
        public int WaitingRoomId { get; }
        /// <summary>
        /// Person taking next call id calling the service
        /// </summary>
        public int PersonId { get; }
        /// <summary>
        /// Value for the insert in database
        /// </summary>
        public long InsertUser { get; internal set; }
    }
}
