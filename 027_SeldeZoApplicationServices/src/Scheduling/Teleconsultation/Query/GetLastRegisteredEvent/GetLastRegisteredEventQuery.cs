/*
 * Carries a teleconsultation id and an event type as a MediatR request whose reply is either a
 * TeleconsultationEvent or an error built from GetLastRegisteredEventQueryErrorCode.
 */
using MediatR;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEvent;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetLastRegisteredEvent
{
    public class GetLastRegisteredEventQuery : IRequest<ServiceResponseWithSuccessOrError<TeleconsultationEvent, GetLastRegisteredEventQueryErrorCode>>
    {
        public GetLastRegisteredEventQuery(int teleconsultationId, TeleconsultationEventType eventType)
        {
            TeleconsultationId = teleconsultationId;
            EventType = eventType;
        }

        /// <summary>
        /// Both properties have public setters, so either value can still be changed after
        /// construction.
        /// </summary>
        public int TeleconsultationId { get; set; }
        public TeleconsultationEventType EventType { get; set; }
    }
}
