/*
 * Older contract for aborting, leaving and scheduling teleconsultations. The interface and every
 * member carry the same Obsolete message, so any use is flagged at compile time. Abort works from
 * an appointment id and returns an int inside the response. Scheduling takes creation motive ids
 * with the appointment id. Leaving takes the loaded teleconsultation and an optional leave reason
 * id.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;

using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete
{
    [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
    public interface ITeleconsultationObsoleteService
    {
        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        Task<ServiceResponse<int>> AbortTeleconsultation(long appointmentId, long insertUser, AppointmentCancelledBy appointmentCancelledBy);

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        Task<ServiceResponse> LeaveTeleconsultation(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? leaveReasonId, long insertUser);

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        Task<ServiceResponse> ScheduleTeleconsultation(List<int> creationMotivesIds, long appointmentId, long insertUser);
    }
}
