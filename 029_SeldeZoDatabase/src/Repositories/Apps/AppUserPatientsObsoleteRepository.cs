/*
 * Reads and stages the older patient links for app users. Every query eager-loads the linked
 * AppUser. The class and each member carry Obsolete, so every use of them is flagged.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions;

namespace SeldeZo.Database.Repositories.Apps
{
    [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
    public class AppUserPatientsObsoleteRepository : RepositoryBase, IAppUserPatientsObsoleteRepository
    {
        public AppUserPatientsObsoleteRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public Task<AppUserPatientObsolete> GetByAppUserIdAsync(int appUserId)
        {
            // SingleOrDefault assumes one patient link per app user. It returns null when there is
            // none and throws when there are several.
            return dbContext.AppUserPatientsObsolete.Include(x => x.AppUser).SingleOrDefaultAsync(x => x.AppUserId == appUserId);
        }

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public Task<AppUserPatientObsolete> GetByPatientIdentifierAsync(string patientIdentifier, AppUserIdentifierType identifierType)
        {
            // The filter reaches through the AppUser navigation, so the identifier and its type
            // are matched on the joined user row. The same Include fills AppUser on the result.
            return dbContext.AppUserPatientsObsolete.Include(x => x.AppUser).SingleOrDefaultAsync(x => x.AppUser.Identifier == patientIdentifier && x.AppUser.IdentifierType == identifierType);
        }

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public void Add(AppUserPatientObsolete appUserPatient)
        {
            // Only stages the link in the context. It is written when the caller saves.
            dbContext.AppUserPatientsObsolete.Add(appUserPatient);
        }

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public Task<List<AppUserPatientObsolete>> ListByPatientIdAsync(int patientId)
        {
            // Several app users can share one patient, so this returns every matching link. The
            // result is empty, not null, when none match.
            return dbContext.AppUserPatientsObsolete.Include(x => x.AppUser).Where(x => x.PatientId == patientId).ToListAsync();
        }
    }
}
