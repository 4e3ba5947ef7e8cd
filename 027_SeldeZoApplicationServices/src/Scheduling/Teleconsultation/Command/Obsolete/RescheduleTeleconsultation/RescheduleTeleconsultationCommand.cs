/*
 * Immutable MediatR request to move a teleconsultation to a new vacancy, answered with the updated
 * domain Teleconsultation. This Vacancy holds a list of schedule owner Guids plus a start and end
 * time.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.RescheduleTeleconsultation
{
    public class RescheduleTeleconsultationCommand : IRequest<ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>
    {
        public RescheduleTeleconsultationCommand(int teleconsultationId,
            Vacancy vacancy,
            long insertUser,
            int? authenticatedAppUserId)
        {
            TeleconsultationId = teleconsultationId;
            Vacancy = vacancy;
            InsertUser = insertUser;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        public int TeleconsultationId { get; }
        public Vacancy Vacancy { get; }
        /// <summary>
        /// Long user id that the handler passes on as InsertUser to the scheduling service.
        /// </summary>
        public long InsertUser { get; }
        public int? AuthenticatedAppUserId { get; }
    }

    public class Vacancy
    {
        public Vacancy(List<Guid> scheduleOwners,
            DateTime startDateTime,
            DateTime endDateTime)
        {
            ScheduleOwners = scheduleOwners;
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
        }

        /// <summary>
        /// Must hold at least one Guid, because the handler calls First() on this list and First()
        /// throws on an empty list. Only that first owner is used.
        /// </summary>
        public List<Guid> ScheduleOwners { get; }
        public DateTime StartDateTime { get; }
        public DateTime EndDateTime { get; }
    }
}
