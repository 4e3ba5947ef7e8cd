/*
 * Loads and saves user accounts, translating between the domain User model and the user, person,
 * organization, profile-link, Active Directory and account-relation tables. Reads join the user
 * row to its person and organization, then gather accessible organizations, directory
 * configurations, profile ids and main/secondary account links before building the result through
 * User.Load. Writes create or modify the OrgUtilizadores entity and its directory rows on the
 * shared context, and none of these methods calls SaveChanges. Add and update each run the user
 * step first and hand the resulting entity to the directory step, so new directory rows point at
 * it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using Microsoft.EntityFrameworkCore;
using SeldeZo.Database.Entities.M1Organization;
using SeldeZo.Domain.HealthProfessionals.Models;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using UserAccountRelation = SeldeZo.Domain.HealthProfessionals.Models.UserAccountRelation;

namespace SeldeZo.Database.Repositories.HealthProfessionals
{
    public class UsersRepository : RepositoryBase, IUsersRepository
    {
        public UsersRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// The userId argument is matched against SQL_username, not Pk. Both joins are inner joins,
        /// so a user with no person row, or a person with no organization row, comes back as not
        /// found.
        /// </summary>
        public async Task<User> GetByIdAsync(long userId)
        {
            var query = await dbContext.OrgPessoas
                .Join(dbContext.OrgOrganizacoes, p => p.Pk_organizacao, o => o.Pk, (p, o) => new { Person = new { p.Pk, p.M1SysClKey }, OrganizationId = o.M1SysClKey })
                .Join(dbContext.OrgUtilizadores, p => p.Person.Pk, u => u.Pk_pessoa, (p, u) => new { PersonId = p.Person.M1SysClKey, p.OrganizationId, User = u })
                .AsNoTracking()
                .FirstOrDefaultAsync(x => x.User.SQL_username == userId);

            // query is null when no user has this SQL_username, which is treated as not found.
            if (query == null)
            {
                return null;
            }

            // Collects the external keys (M1SysClKey) of every organization the user's person may
            // access, looked up by the internal person key of the matched user row.
            var organizationIds = await dbContext.OrgPessoasAcessoOrganizacoes
                .Include(x => x.OrgOrganizacoes)
                .Where(x => x.Pk_pessoa == query.User.Pk_pessoa)
                .Select(x => x.OrgOrganizacoes.M1SysClKey)
                .ToListAsync();

            // These lookups are awaited one after another because a single DbContext does not
            // allow concurrent operations.
            var userActiveDirectory = await GetUserActiveDirectoryByIdAsync(userId);
            var userProfileIds = await GetUserProfileIDsByIdAsync(userId);
            var userAccountRelation = await GetUserAccountRelationsByIdAsync(userId);

            return User.Load(query.User.Pk,
              query.User.SQL_username,
              query.PersonId,
              query.OrganizationId,
              query.User.Username,
              organizationIds,
              userActiveDirectory,
              userProfileIds,
              userAccountRelation);
        }

        /// <summary>
        /// Gets a user by the person id
        /// </summary>
        public async Task<User> GetByPersonIdAsync(int personId)
        {
            // Converts the person's external key to the user's SQL_username and then reuses
            // GetByIdAsync. FirstOrDefaultAsync on this projection yields 0 when no user row
            // matches.
            var userId = await dbContext.OrgUtilizadores.Where(x => x.OrgPessoas.M1SysClKey == personId).Select(x => x.SQL_username).FirstOrDefaultAsync();

            // Zero stands for no match, so a user whose SQL_username really is 0 would also be
            // reported as not found.
            if (userId == 0)
            {
                return null;
            }

            return await GetByIdAsync(userId);
        }

        private async Task<List<UserActiveDirectoryConfiguration>> GetUserActiveDirectoryByIdAsync(long userId)
        {
            // Filters on PkAppUser. From GetByIdAsync this receives the SQL_username value. Each
            // row maps to one configuration, and the list is empty when there are none.
            var result = await dbContext.AppUserActiveDirectoryConfiguration.Where(x => x.PkAppUser == userId).ToListAsync();

            var userActiveDirectoryConfiguration = new List<UserActiveDirectoryConfiguration>();

            foreach (var item in result)
            {
                userActiveDirectoryConfiguration.Add(UserActiveDirectoryConfiguration.Load(item.Pk, item.PkActiveDirectoryDomain, item.LDAP, item.SID, item.Username));
            }

            return userActiveDirectoryConfiguration;
        }

        private async Task<List<int>> GetUserProfileIDsByIdAsync(long userId)
        {
            // Returns the linked profile ids, or an empty list when the user has no profile links.
            return await dbContext.UserUserProfileLink.Where(x => x.UserId == userId).Select(x => x.UserProfileId).ToListAsync();
        }

        private async Task<UserAccountRelation> GetUserAccountRelationsByIdAsync(long userId)
        {
            // Fetches both sides of the relation: the user's own row, and any rows that name this
            // user as their main account.
            var result = await dbContext.UserAccountRelation.Where(x => x.MainAccountId == userId || x.UserId == userId).ToListAsync();


            // Defaults to not a main account, with MainAccountId unset. SecondaryAccountsIds stays
            // null until a secondary row is found.
            var userAccountRelation = new UserAccountRelation()
            {
                IsMainAccount = false
            };

            for (int i = 0; i < result.Count; i++)
            {
                var item = result[i];

                // The user's own row has no main account, so the user is itself a main account and
                // becomes its own MainAccountId.
                if (item.UserId == userId && !item.MainAccountId.HasValue)
                {
                    userAccountRelation.IsMainAccount = true;
                    userAccountRelation.MainAccountId = item.UserId;
                    continue;
                }

                // The user's own row points at a main account, so this user is a secondary account
                // of that main account.
                if (item.UserId == userId && item.MainAccountId.HasValue)
                {
                    userAccountRelation.IsMainAccount = false;
                    userAccountRelation.MainAccountId = item.MainAccountId.Value;
                    continue;
                }

                // Any other row passed the filter through MainAccountId == userId, so it is a
                // secondary of this user. Example: with rows (5, null), (7, 5) and (9, 5) and
                // userId 5, the result is IsMainAccount true, MainAccountId 5, secondaries [7, 9].
                // With userId 7, only (7, 5) matches, giving MainAccountId 5 and no secondaries.
                if (userAccountRelation.SecondaryAccountsIds == null)
                {
                    userAccountRelation.SecondaryAccountsIds = new List<long>();
                }

                userAccountRelation.SecondaryAccountsIds.Add(item.UserId);
            }

            return userAccountRelation;
        }

        public async Task AddAsync(User user, long insertUser)
        {
            // The user entity must be created first, so the directory row can reference it through
            // its navigation property.
            var newuser = await AddUserAsync(user, insertUser);

            AddUserActiveDirectoryDomain(user, newuser);
        }

        public async Task<OrgUtilizadores> AddUserAsync(User user, long insertUser)
        {
            // The organization must exist. Its internal Pk and installation key are copied onto
            // the new row.
            var organization = await dbContext.OrgOrganizacoes.FirstOrDefaultAsync(x => x.M1SysClKey == user.OrganizationId);

            // The password is stored through ToString(). The person's external key is translated
            // to its internal Pk, which falls back to the default value when no person matches.
            var result = new OrgUtilizadores
            {
                Pk = user.Pk,
                Pk_organizacao = organization.Pk,
                Pk_instalacao = organization.Pk_instalacao,
                Username = user.Username,
                Pwd = user.Password.ToString(),
                Sys_deleted = false,
                Pk_pessoa = (await dbContext.OrgPessoas.Where(x => x.M1SysClKey == user.PersonId).Select(x => x.Pk).FirstOrDefaultAsync())
            };

            // Up to three profile ids fill the three profile slots in order, each translated from
            // external key to internal Pk. Ids after the third are not stored.
            if (user.UserProfileIds.Any())
            {
                result.Pk_perfil_utilizador1 = await dbContext.SysPerfisUtilizadores.Where(x => x.M1SysClKey == user.UserProfileIds.ElementAt(0)).Select(x => x.Pk).FirstOrDefaultAsync();
            }

            if (user.UserProfileIds.Count > 1)
            {
                result.Pk_perfil_utilizador2 = await dbContext.SysPerfisUtilizadores.Where(x => x.M1SysClKey == user.UserProfileIds.ElementAt(1)).Select(x => x.Pk).FirstOrDefaultAsync();
            }

            if (user.UserProfileIds.Count > 2)
            {
                result.Pk_perfil_utilizador3 = await dbContext.SysPerfisUtilizadores.Where(x => x.M1SysClKey == user.UserProfileIds.ElementAt(2)).Select(x => x.Pk).FirstOrDefaultAsync();
            }

            // The main-account link is set only for a secondary account with a nonzero
            // MainAccountId. For example, IsMainAccount false with MainAccountId 5 gives
            // Pk_conta_principal 5.
            if (!user.UserAccountRelation.IsMainAccount && user.UserAccountRelation.MainAccountId != 0)
            {
                result.Pk_conta_principal = user.UserAccountRelation.MainAccountId;
            }

            // This only stages the insert. The returned entity lets the caller attach related rows
            // before saving.
            dbContext.OrgUtilizadores.Add(result);

            return result;
        }

        private void AddUserActiveDirectoryDomain(User user, OrgUtilizadores newuser)
        {
            // When adding, only the first directory configuration is stored. The rest are ignored.
            if (!user.ActiveDirectoryConfiguration.Any())
            {
                return;
            }

            var newActiveDirectory = new AppUserActiveDirectoryConfiguration();

            newActiveDirectory.PkActiveDirectoryDomain = user.ActiveDirectoryConfiguration.First().ActiveDirectoryId;
            newActiveDirectory.Username = user.ActiveDirectoryConfiguration.First().Username;
            newActiveDirectory.LDAP = user.ActiveDirectoryConfiguration.First().LDAP;
            newActiveDirectory.SID = user.ActiveDirectoryConfiguration.First().SID;

            // Linking through the navigation property lets EF Core fill the foreign key from the
            // user row when changes are saved.
            newActiveDirectory.OrgUtilizadores = newuser;

            dbContext.AppUserActiveDirectoryConfiguration.Add(newActiveDirectory);
        }

        public async Task UpdateAsync(User user, long insertUser)
        {
            var updUser = await UpdateUserAsync(user);
            await UpdateUserActiveDirectoryDomainAsync(user, updUser);
        }

        public async Task<OrgUtilizadores> UpdateUserAsync(User user)
        {
            // FindAsync returns a tracked entity, so every assignment below becomes a pending
            // update. The user must already exist.
            var result = await dbContext.OrgUtilizadores.FindAsync(user.Pk);

            // A null Username or Password leaves the stored value unchanged.
            if (user.Username != null)
            {
                result.Username = user.Username;
            }

            if (user.Password != null)
            {
                result.Pwd = user.Password.ToString();
            }

            if (user.UserAccountRelation != null)
            {
                // A missing MainAccountId, or one equal to the user's own SQL_username, clears the
                // link and makes the user a main account. For a user with SQL_username 5,
                // MainAccountId 5 clears the link, while MainAccountId 9 stores 9.
                if (!user.UserAccountRelation.MainAccountId.HasValue || user.UserAccountRelation.MainAccountId == result.SQL_username)
                {
                    result.Pk_conta_principal = null;
                }
                else
                {
                    result.Pk_conta_principal = user.UserAccountRelation.MainAccountId;
                }
            }

            // Unlike the add path, slots beyond the received count are cleared. For example, one
            // profile id sets slot 1 and nulls slots 2 and 3.
            var userProfileIds = user.UserProfileIds.Count;

            if (userProfileIds > 0)
            {
                result.Pk_perfil_utilizador1 = await dbContext.SysPerfisUtilizadores.Where(x => x.M1SysClKey == user.UserProfileIds.ElementAt(0)).Select(x => x.Pk).FirstOrDefaultAsync();
            }
            else
            {
                result.Pk_perfil_utilizador1 = null;
            }

            if (userProfileIds > 1)
            {
                result.Pk_perfil_utilizador2 = await dbContext.SysPerfisUtilizadores.Where(x => x.M1SysClKey == user.UserProfileIds.ElementAt(1)).Select(x => x.Pk).FirstOrDefaultAsync();
            }
            else
            {
                result.Pk_perfil_utilizador2 = null;
            }

            if (userProfileIds > 2)
            {
                result.Pk_perfil_utilizador3 = await dbContext.SysPerfisUtilizadores.Where(x => x.M1SysClKey == user.UserProfileIds.ElementAt(2)).Select(x => x.Pk).FirstOrDefaultAsync();
            }
            else
            {
                result.Pk_perfil_utilizador3 = null;
            }

            return result;
        }

        private async Task UpdateUserActiveDirectoryDomainAsync(User user, OrgUtilizadores updUser)
        {
            // Synchronises stored directory rows with the received list, keyed on directory domain
            // id. For example, stored {1, 2} and received {2, 3} adds 3, removes 1 and updates 2.
            var databaseUserActiveDirectory = await dbContext.AppUserActiveDirectoryConfiguration.Where(x => x.PkAppUser == user.Id).ToListAsync();

            foreach (var item in user.ActiveDirectoryConfiguration.Where(x => databaseUserActiveDirectory.All(y => y.PkActiveDirectoryDomain != x.ActiveDirectoryId)))
            {
                var newActiveDirectory = new AppUserActiveDirectoryConfiguration();

                newActiveDirectory.PkActiveDirectoryDomain = item.ActiveDirectoryId;
                newActiveDirectory.Username = item.Username;
                newActiveDirectory.LDAP = item.LDAP;
                newActiveDirectory.SID = item.SID;
                newActiveDirectory.OrgUtilizadores = updUser;

                dbContext.AppUserActiveDirectoryConfiguration.Add(newActiveDirectory);
            }

            // Removes stored rows that have no matching received domain. The loop walks the loaded
            // list, not the DbSet.
            foreach (var item in databaseUserActiveDirectory.Where(x => user.ActiveDirectoryConfiguration.All(y => y.ActiveDirectoryId != x.PkActiveDirectoryDomain)))
            {
                dbContext.AppUserActiveDirectoryConfiguration.Remove(item);
            }

            foreach (var activeDirectoryToUpdate in databaseUserActiveDirectory.Where(x => user.ActiveDirectoryConfiguration.Any(y => y.ActiveDirectoryId == x.PkActiveDirectoryDomain)))
            {
                // When several received entries share a domain id, only the first one supplies the
                // values.
                var receivedActiveDirectory = user.ActiveDirectoryConfiguration.First(x => x.ActiveDirectoryId == activeDirectoryToUpdate.PkActiveDirectoryDomain);

                activeDirectoryToUpdate.LDAP = receivedActiveDirectory.LDAP;
                activeDirectoryToUpdate.SID = receivedActiveDirectory.SID;
                activeDirectoryToUpdate.Username = receivedActiveDirectory.Username;
            }
        }
    }
}
