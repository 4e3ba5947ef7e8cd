/*
 * MediatR request naming the teleconsultation whose video call participants are wanted, answered
 * with a service response wrapping the participant list.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideoParticipants
{
    public class GetTeleconsultationVideoParticipantsQuery : IRequest<ServiceResponse<List<TeleconsultationVideoParticipant>>>
    {
        public int TeleconsultationId { get; }

        public GetTeleconsultationVideoParticipantsQuery(int teleconsultationId)
        {
            TeleconsultationId = teleconsultationId;
        }
    }
}
