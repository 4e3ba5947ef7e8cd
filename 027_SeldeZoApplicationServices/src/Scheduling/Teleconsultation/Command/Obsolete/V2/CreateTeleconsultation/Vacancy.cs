/*
 * Immutable vacancy holding a list of schedule owner Guids and a start and end time, with the same
 * shape as the Vacancy next to RescheduleTeleconsultationCommand but in its own namespace.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.V2.CreateTeleconsultation
{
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

        public List<Guid> ScheduleOwners { get; }
        public DateTime StartDateTime { get; }
        public DateTime EndDateTime { get; }
    }
}
