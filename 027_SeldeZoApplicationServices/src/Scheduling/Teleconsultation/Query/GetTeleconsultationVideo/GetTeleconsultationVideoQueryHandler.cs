/*
 * Builds the teleconsultation part of the professional's video page. It loads the teleconsultation
 * by id and, if it is found, copies the id and video room, echoes the requested message id and
 * marks whether the channel is video. A missing teleconsultation is logged as a warning and
 * returned as an invalid_teleconsultation error. The URL and auth token fields are left unset.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideo
{
    public class GetTeleconsultationVideoQueryHandler : IRequestHandler<GetTeleconsultationVideoQuery, ServiceResponseWithSuccessOrError<TeleconsultationVideo, GetTeleconsultationVideoQueryErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ILogger<GetTeleconsultationVideoQueryHandler> logger;

        public GetTeleconsultationVideoQueryHandler(ITeleconsultationsRepository teleconsultationsRepository, ILogger<GetTeleconsultationVideoQueryHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<TeleconsultationVideo, GetTeleconsultationVideoQueryErrorCode>> Handle(GetTeleconsultationVideoQuery request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't get teleconsultation video page because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                // The error detail carries the requested id as text; for example, a request for 42
                // yields the detail "42".
                return ServiceResponseWithSuccessOrError<TeleconsultationVideo, GetTeleconsultationVideoQueryErrorCode>.Error(
                    new ServiceErrorDetail<GetTeleconsultationVideoQueryErrorCode>(GetTeleconsultationVideoQueryErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }

            // IsVideoCall is true only for the VIDEO channel and false for any other channel.
            // VideoCallRoomId is copied either way, so a non-video teleconsultation still passes
            // its room id on.
            return ServiceResponseWithSuccessOrError<TeleconsultationVideo, GetTeleconsultationVideoQueryErrorCode>.Success(new TeleconsultationVideo
            {
                TeleconsultationId = teleconsultation.Id,
                ShowMessageId = request.ShowMessageId,
                VideoCallRoomId = teleconsultation.VideoCallRoomId,
                IsVideoCall = teleconsultation.Channel == CommunicationChannel.VIDEO
            });
        }
    }
}
