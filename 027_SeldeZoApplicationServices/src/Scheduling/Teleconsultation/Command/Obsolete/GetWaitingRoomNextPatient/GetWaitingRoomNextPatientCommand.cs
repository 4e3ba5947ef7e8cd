/*
 * Carries a request to take the next patient from a waiting room for a person, answered with the
 * resulting teleconsultation wrapped in a ServiceResponse.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GetWaitingRoomNextPatient
{
    public class GetWaitingRoomNextPatientCommand : IRequest<ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>
    {
        public int WaitingRoomId { get; }
        public int PersonId { get; }
        /// <summary>
        /// Unlike the other two properties, this one has an internal setter, so code in the same
        /// assembly can replace it after construction.
        /// </summary>
        public long InsertUser { get; internal set; }
        public GetWaitingRoomNextPatientCommand(int waitingRoomId, int personId, long insertUser)
        {
            WaitingRoomId = waitingRoomId;
            PersonId = personId;
            InsertUser = insertUser;
        }
    }
}
