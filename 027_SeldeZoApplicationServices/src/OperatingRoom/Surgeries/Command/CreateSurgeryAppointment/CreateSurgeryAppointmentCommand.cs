/*
 * Immutable request to book a surgery appointment. It names the patient, the surgical episode, the
 * schedule owner, the start time and the duration, plus the acting user. On success the handler
 * answers with the new appointment id.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.CreateSurgeryAppointment
{
    public class CreateSurgeryAppointmentCommand : IRequest<ServiceResponse<long>>
    {
        public CreateSurgeryAppointmentCommand(int patientId, 
                                               int episodeId, 
                                               Guid pkScheduleOwner, 
                                               DateTime startDateTime, 
                                               int duration,
                                               long insertUser)
        {
            PatientId = patientId;
            EpisodeId = episodeId;
            PkScheduleOwner = pkScheduleOwner;
            StartDateTime = startDateTime;
            Duration = duration;
            InsertUser = insertUser;
        }

        public int PatientId { get; }
        public int EpisodeId { get; }
        public Guid PkScheduleOwner { get; }
        public DateTime StartDateTime { get; }
        /// <summary>
        /// Passed unchanged both to the schedule-rule check and to appointment creation, so the
        /// unit is whatever those legacy calls expect.
        /// </summary>
        public int Duration { get; }
        public long InsertUser { get; }
    }
}
