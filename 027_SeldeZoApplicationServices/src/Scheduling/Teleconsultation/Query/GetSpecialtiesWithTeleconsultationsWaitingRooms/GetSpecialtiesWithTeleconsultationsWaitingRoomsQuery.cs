/*
 * MediatR request for specialties with their linked waiting rooms, optionally narrowed to one
 * room; the reply is a plain ServiceResponse list.
 */
using System.Collections.Generic;
using MediatR;
using API.Services.Responses;
using System.Text.Json.Serialization;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtiesWithTeleconsultationsWaitingRooms
{
    public class GetSpecialtiesWithTeleconsultationsWaitingRoomsQuery : IRequest<ServiceResponse<List<SpecialtyWithTeleconsultationsWaitingRooms>>>
    {
        public int? WaitingRoomId { get; set; }

        /// <summary>
        /// Omitting the argument leaves WaitingRoomId null, and the handler then returns every
        /// configured specialty and room link.
        /// </summary>
        public GetSpecialtiesWithTeleconsultationsWaitingRoomsQuery(int? waitingRoomId = null)
        {
            WaitingRoomId = waitingRoomId;
        }
    }
}
