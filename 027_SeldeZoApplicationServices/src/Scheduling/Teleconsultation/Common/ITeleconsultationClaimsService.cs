/*
 * Contract for creating, simulating and cancelling teleconsultation claims. Creation comes in an
 * async form that also takes the inserting user, and a synchronous form without a provider.
 * Simulation takes a list of clinical procedures instead of one and no teleconsultation, so it can
 * price a claim before one exists.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public interface ITeleconsultationClaimsService
    {
        Task<TeleconsultationClaim> CreateClaimAsync(AppUser appUser, int organizationId, int patientId, int financialEntityId,
            ClinicalProcedure clinicalProcedure, TeleconsultationWaitingRoom teleconsultationWaitingRoom, long insertUser, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);

        TeleconsultationClaim CreateClaimWithOutProvider(AppUser appUser, ClinicalProcedure clinicalProcedure,
            TeleconsultationWaitingRoom teleconsultationWaitingRoom, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            int organizationId, int financialEntityId, int patientId);

        Task<TeleconsultationClaim> SimulateClaim(AppUser appUser, int organizationId, int patientId, int financialEntityId, List<ClinicalProcedure> clinicalProcedure,
            TeleconsultationWaitingRoom teleconsultationWaitingRoom, long insertUser);

        /// <summary>
        /// Reports the cancellation outcome only as a bool, not as an error code.
        /// </summary>
        Task<bool> CancelClaim(TeleconsultationClaim teleconsultationClaim,long insertUser);
    }
}
