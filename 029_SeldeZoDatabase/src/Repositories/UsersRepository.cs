/*
 * Builds a domain User from the user whose SQL_username equals the given id. GetByIdAsync first
 * runs one untracked query joining person to organization and person to user, then a second query
 * for the M1SysClKey of every organization the person may access, and passes both results to
 * User.Load.
 */
using AutoMapper;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories
{
    public class UsersRepository : RepositoryBase, IUsersRepository
    {
        public UsersRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<User> GetByIdAsync(long userId)
        {
            // These are inner joins, so a user whose person or organization row is missing is not
            // found, and the method returns null.
            var query = await (dbContext.OrgPessoas.Join(dbContext.OrgOrganizacoes,
                                                         p => p.Pk_organizacao,
                                                         o => o.Pk,
                                                         (p, o) => new { Person = new { Pk = p.Pk, M1SysClKey = p.M1SysClKey }, OrganizationId = o.M1SysClKey })
                                     .Join(dbContext.OrgUtilizadores,
                                           p => p.Person.Pk,
                                           u => u.Pk_pessoa,
                                           (p, u) => new { PersonId = p.Person.M1SysClKey, p.OrganizationId, User = u })
                                     .AsNoTracking().FirstOrDefaultAsync(x => x.User.SQL_username == userId));

            // If no user matched, return null.
            if (query == null)
                return null;

            // Uses the matched user's Pk_pessoa; a person with no access rows gets an empty list.
            var pkOrganization = await dbContext.OrgPessoasAcessoOrganizacoes.Include(x => x.OrgOrganizacoes)
                .Where(x => x.Pk_pessoa == query.User.Pk_pessoa).Select(x => x.OrgOrganizacoes.M1SysClKey).ToListAsync();

            // The organization from the join and the access list are passed separately, so the
            // first need not appear in the second.
            return User.Load(query.User.Pk, query.User.SQL_username, query.PersonId, query.OrganizationId, query.User.Username, pkOrganization);
        }
    }
}
