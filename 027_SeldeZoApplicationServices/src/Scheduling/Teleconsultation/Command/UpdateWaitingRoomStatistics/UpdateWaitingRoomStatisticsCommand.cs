/*
 * Immutable MediatR request that carries new statistics for one teleconsultation waiting room.
 * UpdateWaitingRoomStatisticsCommandHandler loads the room by TeleconsultationWaitingRoomId and
 * passes the three nullable values on to it.
 */
using System;
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.UpdateWaitingRoomStatistics
{
    public class UpdateWaitingRoomStatisticsCommand : IRequest<ServiceResponse>
    {
        /// <summary>
        /// The constructor takes persons count before patients count, while the handler passes
        /// patients count first to UpdateStatistics, so match arguments by name when calling either
        /// one.
        /// </summary>
        public UpdateWaitingRoomStatisticsCommand(int teleconsultationWaitingRoomId, int? personsCount, int? patientsCount, DateTime? expectedConsultationTime)
        {
            TeleconsultationWaitingRoomId = teleconsultationWaitingRoomId;
            PersonsCount = personsCount;
            PatientsCount = patientsCount;
            ExpectedConsultationTime = expectedConsultationTime;
        }

        public int TeleconsultationWaitingRoomId { get; }
        public int? PersonsCount { get; }
        public int? PatientsCount { get; }
        public DateTime? ExpectedConsultationTime { get; }
    }
}
