/*
 * Builds the list of password rules an organization enforces for one user from the organization's
 * stored password settings. The settings are read in one projected query, and each configured
 * setting becomes a rule object. When a reuse limit is set, a second query loads that user's most
 * recent stored password hashes so the rule can check new passwords against them. Rules come back
 * in a fixed order: minimum length, letters and numbers, mixed case, then no repetition.
 */
using Microsoft.EntityFrameworkCore;
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.HealthProfessionals.Models;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.HealthProfessionals
{
    public class PasswordRuleRepository : RepositoryBase, IPasswordRuleRepository
    {
        public PasswordRuleRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public async Task<List<IPasswordRule>> GetByOrganizationAsync(int organizationId, long userId)
        {
            // Only the four settings columns are read; FirstOrDefaultAsync yields null when no
            // organization row has this key.
            var rulesResult = await dbContext.OrgOrganizacoes
                .Where(x => x.M1SysClKey == organizationId)
                .Select(x => new
                {
                    x.Tamanho_minimo_password_utilizadores,
                    x.Obrigar_letra_numero_definicao_password,
                    x.Obrigar_maiuscula_minuscula_definicao_password,
                    x.Num_maximo_reutilizacoes_acesso
                })
                .FirstOrDefaultAsync();

            // Each rule is added only when its setting is present (and enabled, for the flags), so
            // an organization with no settings gets an empty list.
            var rules = new List<IPasswordRule>();
            // An unknown organization (a person that was not found) has no rules.
            if (rulesResult == null)
            {
                return rules;
            }
            // Any stored length is used as is, zero included.
            if (rulesResult.Tamanho_minimo_password_utilizadores != null)
            {
                rules.Add(new PasswordTooSmall(rulesResult.Tamanho_minimo_password_utilizadores.Value));
            }
            
            // Only a stored true adds the rule; false or missing skips it.
            if (rulesResult.Obrigar_letra_numero_definicao_password == true)
            {
                rules.Add(new PasswordMustHaveLettersAndNumbers());
            }
            
            if (rulesResult.Obrigar_maiuscula_minuscula_definicao_password == true)
            {
                rules.Add(new PasswordMustHaveLowercaseUppercase());
            }
            
            // A null limit compares as false here, so a missing or zero limit skips the history
            // query.
            if (rulesResult.Num_maximo_reutilizacoes_acesso > 0)
            {
                // Sorting by the null test first puts the row with no end date (the current
                // password) ahead, then ended ones newest first; with a limit of 3 that gives the
                // current hash plus the two latest previous ones.
                var passwords = await dbContext.OrgHistoricoPasswordsUtilizadores
                    .Where(x => x.OrgUtilizadores.SQL_username == userId)
                    .OrderByDescending(x => x.Data_fim == null)
                    .ThenByDescending(x => x.Data_fim)
                    .Take(rulesResult.Num_maximo_reutilizacoes_acesso.Value)
                    .Select(x => x.Hash_pwd)
                    .ToListAsync();

                rules.Add(new PasswordCannotBeRepeated(passwords));
            }

            return rules;
        }
    }
}
