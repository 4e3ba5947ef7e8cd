/*
 * Carries an immutable MediatR request to set the start and optional end time of one surgery event
 * for an episode. StartDateTime is required and EndDateTime may be null.
 * UpdateSurgeryTimesCommandHandler decides how each event type uses them.
 */
using API.Services.Responses;
using SeldeZo.Domain.OperatingRoom.Models.Enums;
using MediatR;
using System;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.UpdateSurgeryTimes
{
    public class UpdateSurgeryTimesCommand : IRequest<ServiceResponse>
    {
        public UpdateSurgeryTimesCommand(int episodeId, SurgeryEvent surgeryEvent, DateTime startDateTime, DateTime? endDateTime, long insertUser)
        {
            EpisodeId = episodeId;
            SurgeryEvent = surgeryEvent;
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
            InsertUser = insertUser;
        }

        public int EpisodeId { get; }
        public SurgeryEvent SurgeryEvent { get; }
        public DateTime StartDateTime { get; }
        public DateTime? EndDateTime { get; }
        public long InsertUser { get; }
    }
}
