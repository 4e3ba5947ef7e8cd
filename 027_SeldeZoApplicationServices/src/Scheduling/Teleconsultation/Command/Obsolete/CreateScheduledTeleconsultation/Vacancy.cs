/*
 * Immutable booking slot made of candidate schedule owners and start and end times. The handler
 * books its span as whole minutes and requires exactly one owner for professional-choice rooms.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CreateScheduledTeleconsultation
{
    public class Vacancy
    {
        public Vacancy(List<Guid> scheduleOwners, DateTime startDateTime, DateTime endDateTime)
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
