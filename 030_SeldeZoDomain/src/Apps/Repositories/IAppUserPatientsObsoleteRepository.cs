using System.Threading.Tasks;
using System.Collections.Generic;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using System;

namespace SeldeZo.Domain.Apps.Repositories
{
    /// <summary>
    /// <para>Has references to M1TELECONSULTATION.AppUserPatients</para>
    /// </summary>
    [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
    public interface IAppUserPatientsObsoleteRepository
    {
        /// <summary>
        /// <para>Has references to M1TELECONSULTATION.AppUserPatients</para>
        /// </summary>
        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        Task<AppUserPatientObsolete> GetByAppUserIdAsync(int appUserId);

        /// <summary>
        /// <para>Has references to M1TELECONSULTATION.AppUserPatients</para>
        /// </summary>
        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        Task<AppUserPatientObsolete> GetByPatientIdentifierAsync(string patientIdentifier, AppUserIdentifierType identifierType);

        /// <summary>
        /// <para>Has references to M1TELECONSULTATION.AppUserPatients</para>
        /// </summary>
        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        void Add(AppUserPatientObsolete appUserPatient);

        /// <summary>
        /// <para>Has references to M1TELECONSULTATION.AppUserPatients</para>
        /// </summary>
        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        Task<List<AppUserPatientObsolete>> ListByPatientIdAsync(int patientId);
    }
}
