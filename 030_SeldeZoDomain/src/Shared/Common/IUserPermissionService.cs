/*
 * Permission checks for a user id. They cover access to another user, an organization and its
 * billing, a patient, a schedule owner, a billing document, a person, an episode or an episode
 * contact. The contract also gives the user's patient visibility level, says whether the user is a
 * system user, and lists the organizations the user can reach.
 */
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.Shared.Models.Enums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Common
{
    public interface IUserPermissionService
    {
        Task<bool> UserHasAccessToUserAsync(long userId, long userIdToAccess);
        Task<bool> UserHasAccessToOrganizationAsync(long userId, int organizationId);
        /// <summary>
        /// The patient id is a long here, while IValidationOfExistenceService.PatientExistsAsync
        /// takes an int.
        /// </summary>
        Task<bool> UserHasAccessToPatientAsync(long userId, long patientId);
        Task<bool> UserHasAccessToScheduleOwnerAsync(long userId, Guid pkScheduleOwner);
        /// <summary>
        /// A billing document is identified by both its type and its pk.
        /// </summary>
        Task<bool> UserHasAccessToBillingDocumentAsync(long userId, BillingDocumentType billingDocumentType, Guid pkDocument);
        Task<bool> UserHasAccessToPersonAsync(long userId, int personIdToAccess);
        Task<PatientVisibilityLevel> GetPatientVisibilityLevelAsync(long userId);
        Task<bool> UserHasAccessToOrganizationBillingAsync(long userId, int organizationId);
        Task<bool> UserIsSystemAsync(long userId);
        Task<bool> UserHasAccessToEpisodeOrganizationAsync(long userId, Guid pkClinicalEpisode);
        Task<bool> UserHasAccessToEpisodeContactAsync(long userId, int episodeContactPersonId);
        /// <summary>
        /// Returns the accessible organization ids instead of a yes-or-no answer.
        /// </summary>
        Task<List<int>> UserAccessToOrganizationsAsync(long userId);
    }
}
