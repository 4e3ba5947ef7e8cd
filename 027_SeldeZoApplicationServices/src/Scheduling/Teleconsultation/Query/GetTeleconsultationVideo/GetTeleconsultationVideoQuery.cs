using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideo
{
    /// <summary>
    /// Model of the professional's video page for a teleconsultation. ShowMessageId tells the page
    /// which message to show.
    /// </summary>
    public class GetTeleconsultationVideoQuery : IRequest<ServiceResponseWithSuccessOrError<TeleconsultationVideo, GetTeleconsultationVideoQueryErrorCode>>
    {
        public int TeleconsultationId { get; }
        public int ShowMessageId { get; }

        public GetTeleconsultationVideoQuery(int teleconsultationId, int showMessageId)
        {
            TeleconsultationId = teleconsultationId;
            ShowMessageId = showMessageId;
        }
    }
}
