/*
 * Reads and stages links between app users and patients, scoped by organization for single
 * lookups. Each query eager-loads the linked AppUser, so callers can read its identifier fields
 * without another query. Add only stages a link until the context is saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Apps
{
    public class AppUserPatientsRepository : RepositoryBase, IAppUserPatientsRepository
    {
        public AppUserPatientsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public Task<AppUserPatient> GetByAppUserIdAsync(int appUserId, int organizationId)
        {
            // One app user can have links in several organizations. Both ids must match, and more
            // than one match throws.
            return dbContext.AppUserPatients.Include(x => x.AppUser).SingleOrDefaultAsync(x => x.AppUserId == appUserId && x.OrganizationId == organizationId);
        }

        public Task<AppUserPatient> GetByPatientIdentifierAsync(string patientIdentifier, AppUserIdentifierType identifierType, int organizationId)
        {
            // Matches on the joined AppUser identifier and identifier type within one
            // organization. It returns null when nothing matches.
            return dbContext.AppUserPatients.Include(x => x.AppUser).SingleOrDefaultAsync(x => x.AppUser.Identifier == patientIdentifier && x.AppUser.IdentifierType == identifierType && x.OrganizationId == organizationId);
        }

        public void Add(AppUserPatient appUserPatient)
        {
            dbContext.AppUserPatients.Add(appUserPatient);
        }

        public Task<List<AppUserPatient>> ListByPatientIdAsync(int patientId)
        {
            // These list queries ignore organization and return links from every organization.
            return dbContext.AppUserPatients.Include(x => x.AppUser).Where(x => x.PatientId == patientId).ToListAsync();
        }

        public Task<List<AppUserPatient>> ListByPatientIdsAsync(List<int> patientIds)
        {
            // Contains on the list becomes an IN filter over the patient ids. An empty list yields
            // an empty result.
            return dbContext.AppUserPatients.Include(x => x.AppUser).Where(x => patientIds.Contains(x.PatientId)).ToListAsync();
        }

        public Task<List<AppUserPatient>> ListByAppUserIdAsync(int appUserId)
        {
            return dbContext.AppUserPatients.Include(x => x.AppUser).Where(x => x.AppUserId == appUserId).ToListAsync();
        }
    }
}
