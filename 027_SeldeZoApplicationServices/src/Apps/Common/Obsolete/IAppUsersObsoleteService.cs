/*
 * Older contract for app user operations: finding associated patients, fetching an app user,
 * pairing patients and users, registering, and listing app user ids for a patient. The interface
 * and each member carry ObsoleteAttribute with the same message, so any use compiles with a
 * warning naming M1TELECONSULTATION.AppUserPatients. Pairing results are typed with the Obsolete
 * error enums.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Apps.Common.Models.Obsolete;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Patients.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Common.Obsolete
{
    [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
    public interface IAppUsersObsoleteService
    {
        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        Task<List<AppUserAssociatedPatientObsolete>> FindAssociatedPatientsAsync(AppUser appUser);

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        Task<AppUser> GetAppUserAsync(Patient patient, string appointmentBeneficiaryNumber);

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        Task<ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode>> PairPatientAsync(PairPatientObsolete pairPatient);

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        Task<ServiceResponseWithVoidOrError<PairUserObsoleteErrorCode>> PairUserAsync(PairUserObsolete pairUser);

        /// <summary>
        /// Unlike the pairing members, this response type names no error code type, so
        /// RegisterObsoleteErrorCode does not appear in the signature.
        /// </summary>
        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        Task<ServiceResponse<RegisterObsoleteResponse>> RegisterAsync(RegisterObsolete register);

        /// <summary>
        /// Returns bare int ids rather than AppUser objects, so callers must look up each app user
        /// separately.
        /// </summary>
        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        Task<List<int>> GetAppUserIdsForPatientAsync(int patientId);
    }
}
