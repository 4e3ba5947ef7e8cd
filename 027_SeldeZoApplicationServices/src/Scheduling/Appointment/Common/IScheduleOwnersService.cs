/*
 * Contract for fetching schedule owners asynchronously from a list of Guid keys, returning the
 * matches as a list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Legacy.Models;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Common
{
    public interface IScheduleOwnersService
    {
        Task<List<ScheduleOwner>> ListScheduleOwnersByPkAsync(List<Guid> scheduleOwnerPks);
    }
}
