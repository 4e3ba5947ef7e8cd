/*
 * MediatR request for the waiting rooms a person may use now, answered with a list of
 * TeleconsultationWaitingRoom or an error; the handler checks the person and filters rooms by
 * shift.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetPersonAvailableWaitingRooms
{
    public class GetPersonAvailableWaitingRoomsQuery : IRequest<ServiceResponseWithSuccessOrError<List<TeleconsultationWaitingRoom>,
        GetPersonAvailableWaitingRoomsQueryErrorCode>>
    {
        public int PersonId { get; }
        /// <summary>
        /// Passed by the handler to the legacy schedule lookup; the internal setter limits changes
        /// to this assembly.
        /// </summary>
        public long InsertUser { get; internal set; }

        public GetPersonAvailableWaitingRoomsQuery(int personId, long insertUser)
        {
            PersonId = personId;
            InsertUser = insertUser;
        }
    }
}
