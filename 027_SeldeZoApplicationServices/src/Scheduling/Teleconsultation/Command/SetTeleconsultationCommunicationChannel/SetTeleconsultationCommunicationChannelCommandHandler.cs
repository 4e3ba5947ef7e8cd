/*
 * Sets the communication channel on one teleconsultation and, for scheduled ones, rewrites its
 * observations so they start with a line naming the channel. The handler loads the entity and
 * changes it in memory. It then records a channel-change event through the events service and
 * commits the unit of work. Only after that does it notify listeners that the state changed. An
 * unknown id returns an error response before anything is modified.
 */
using API.Services.Responses;
using MediatR;
using System.Threading.Tasks;
using System.Threading;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using API.UnitOfWork;
using System.Text;
using System;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetTeleconsultationCommunicationChannel
{
    public class SetTeleconsultationCommunicationChannelCommandHandler : IRequestHandler<SetTeleconsultationCommunicationChannelCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;
        private readonly IEventNotifierService eventNotifierService;

        public SetTeleconsultationCommunicationChannelCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationEventsObsoleteService teleconsultationEventsService,
            IEventNotifierService eventNotifierService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.eventNotifierService = eventNotifierService;
        }

        public async Task<ServiceResponse> Handle(SetTeleconsultationCommunicationChannelCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                // Nothing is changed or committed on this path, and the error text carries the
                // requested id.
                return ServiceResponse.Error($"Teleconsultation {request.TeleconsultationId} not found");
            }

            teleconsultation.SetChannel(request.Channel);

            // Only scheduled teleconsultations get the channel written into their observations;
            // other types just keep the new channel.
            if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
            {
                var sb = new StringBuilder();

                sb.Append("Forma da consulta: ");
                // VIDEO gets the video-call label, and every other channel value falls through to
                // the voice-call label.
                sb.Append($"{(request.Channel == CommunicationChannel.VIDEO ? "Chamada de vídeo" : "Chamada de voz")}{Environment.NewLine}");

                // Existing observations are kept after a blank line and followed by another blank
                // line. For example, VIDEO with observations "X" yields the channel line, an empty
                // line, X, then an empty line, each ended by Environment.NewLine. Empty or null
                // observations leave just the channel line.
                if (!string.IsNullOrEmpty(teleconsultation.Observations))
                {
                    sb.Append(Environment.NewLine);
                    sb.Append($"{teleconsultation.Observations}{Environment.NewLine}");
                    sb.Append(Environment.NewLine);
                }

                teleconsultation.UpdateObservations(sb.ToString());
            }

            await teleconsultationEventsService.ChangeCommunicationChannelAsync(teleconsultation.Id);
            // The commit comes before the notification so that listeners reading the
            // teleconsultation see the new channel.
            await unitOfWork.CommitAsync();
            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

            return ServiceResponse.Success();
        }
    }
}
