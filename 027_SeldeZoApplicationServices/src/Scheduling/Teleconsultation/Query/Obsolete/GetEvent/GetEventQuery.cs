/*
 * MediatR request for a single teleconsultation event, selected by teleconsultation id and event
 * type, and answered with a ServiceResponse of TeleconsultationEvent.
 */
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEvent
{
    public class GetEventQuery : IRequest<ServiceResponse<TeleconsultationEvent>>
    {
        public GetEventQuery(int teleconsultationId, TeleconsultationEventType eventType)
        {
            TeleconsultationId = teleconsultationId;
            EventType = eventType;
        }

        /// <summary>
        /// Both criteria have public setters, so they can still be changed after construction and
        /// before the request is sent.
        /// </summary>
        public int TeleconsultationId { get; set; }
        public TeleconsultationEventType EventType { get; set; }
    }
}
