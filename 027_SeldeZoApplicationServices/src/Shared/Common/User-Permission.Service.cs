/*
 * Answers access-control questions for a user by running Dapper queries against the organization,
 * user, patient, schedule and billing views. The user is identified by the value stored in the
 * SQL_username column. Most checks resolve the organization that owns a resource (clinical
 * episode, person, user, billing document or episode contact) and pass it to
 * UserHasAccessToOrganizationAsync. That method compares it with the user's home organization and
 * the organizations granted through the person-access view. The patient, schedule and billing
 * checks add their own rules based on user flags. Each method opens and disposes its own
 * connection, including when one method calls another.
 */
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System.Threading.Tasks;
using Dapper;
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.Shared.Models.Enums;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SeldeZo.Application.Services.Shared.Common
{
    public class UserPermissionService : QueryBase, IUserPermissionService
    {
        public UserPermissionService(IOptions<ConnectionStrings> connectionStrings)
            : base(connectionStrings)
        {
        }

        /// <inheritdoc />
        public async Task<bool> UserHasAccessToEpisodeOrganizationAsync(long userId, Guid pkClinicalEpisode)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // If the episode does not exist, QueryFirstOrDefaultAsync<int> yields 0, and the
            // organization check then runs with organization id 0.
            var organizationId = await connection.QueryFirstOrDefaultAsync<int>(
                $@"SELECT PkOrganization FROM M1PATIENT.ViewClinicalEpisode where Pk = @{nameof(pkClinicalEpisode)}",
                new {pkClinicalEpisode = pkClinicalEpisode});

            return await UserHasAccessToOrganizationAsync(userId, organizationId);
        }

        /// <inheritdoc />
        public async Task<bool> UserHasAccessToPatientAsync(long userId, long patientId)
        {
            var patientVisibilityLevel = await GetPatientVisibilityLevelAsync(userId);

            // Only EntireDatabase grants access outright. FilteredByOrganization grants it only
            // when the patient's organization is reachable by the user, and any other level denies
            // access. Because of short-circuiting, the patient query runs only in the filtered
            // case.
            var hasAccess = patientVisibilityLevel == PatientVisibilityLevel.EntireDatabase ||
                            (patientVisibilityLevel == PatientVisibilityLevel.FilteredByOrganization && await IsPatientAccessibleAsync(userId, patientId));

            return hasAccess;
        }

        /// <inheritdoc />
        public async Task<PatientVisibilityLevel> GetPatientVisibilityLevelAsync(long userId)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            
            // When no user row matches, the enum's default value is returned.
            return await connection.QueryFirstOrDefaultAsync<PatientVisibilityLevel>(
                $@"SELECT Nivel_visibilidade_utentes
                                                                                FROM ViewSYS_INSTALACOES i
                                                                                INNER JOIN ViewORG_UTILIZADORES o
                                                                                    ON o.Pk_instalacao = i.Pk
                                                                                WHERE o.SQL_username = @{nameof(userId)}",
                new { userId = userId });
        }

        /// <inheritdoc />
        public async Task<bool> UserHasAccessToScheduleOwnerAsync(long userId, Guid pkScheduleOwner)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The first query reads the user's all-schedules flag, with NULL treated as false. A
            // missing user also yields false and falls through to the per-user checks.
            if (await connection.QueryFirstOrDefaultAsync<bool>($@"SELECT ISNULL(Acesso_todas_agendas, 0) FROM ViewORG_UTILIZADORES WHERE SQL_username = @{nameof(userId)}",
                                                                new { userId = userId }))
            {
                // A user with the all-schedules flag may reach any schedule owner in their own
                // organization. The organization is taken from the first matching user row, and a
                // count above zero maps to true.
                return await connection.QueryFirstOrDefaultAsync<bool>(
                    $@"SELECT count(1)
                                                                FROM M1System.ViewScheduleOwners s
                                                                WHERE Pk = @{nameof(pkScheduleOwner)}
                                                                    AND Pk_organizacao = (
                                                                        SELECT TOP 1 Pk_organizacao
                                                                        FROM ViewORG_UTILIZADORES
                                                                        WHERE SQL_username = @{nameof(userId)})",
                    new { userId = userId, pkScheduleOwner = pkScheduleOwner });
            }
            else
            {
                Guid? pkUser = await connection.QueryFirstOrDefaultAsync<Guid?>(
                    $@"SELECT Pk FROM ViewORG_UTILIZADORES WHERE SQL_username = @{nameof(userId)}", new { userId = userId });

                // The schedule owner is the user themselves, so access depends on whether that
                // user has a booking schedule flag set.
                if (pkUser.HasValue && pkUser == pkScheduleOwner)
                {
                    return await connection.QueryFirstOrDefaultAsync<bool>(
                        $@"SELECT Tem_agenda_marcacoes FROM ViewORG_UTILIZADORES WHERE SQL_username = @{nameof(userId)}", new { userId = userId });
                }
                else
                {
                    // Otherwise, access requires an explicit row linking this user to the schedule
                    // in the available-schedules table.
                    return await connection.QueryFirstOrDefaultAsync<bool>(
                        $@"SELECT count(1)
                                                                    FROM ViewORG_AGENDAS_DISPONIVEIS_UTILIZADORES a
                                                                    INNER JOIN ViewORG_UTILIZADORES o
                                                                        ON a.Pk_utilizador = o.Pk
                                                                            AND o.SQL_username = @{nameof(userId)}
                                                                            AND a.Pk_agenda = @{nameof(pkScheduleOwner)}",
                        new { userId = userId, pkScheduleOwner = pkScheduleOwner });
                }
            }
        }

        /// <inheritdoc />
        public async Task<bool> UserHasAccessToOrganizationAsync(long userId, int organizationId)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The inner UNION joins the user's home organization with those reached through the
            // person-access view; the outer filter keeps the requested id, and a count above zero
            // maps to true. For example, a user with home organization 3 and granted 8 gets true
            // for 3 or 8 and false for 5.
            return await connection.QueryFirstOrDefaultAsync<bool>(
                $@"SELECT count(1)
                                                            FROM (
	                                                            SELECT o.M1SysClKey AS Id
	                                                            FROM ViewORG_UTILIZADORES u
	                                                            INNER JOIN ViewORG_ORGANIZACOES o ON u.Pk_organizacao = o.Pk
	                                                            WHERE u.SQL_username = @{nameof(userId)}
	
	                                                            UNION
	
	                                                            SELECT o.M1SysClKey AS Id
	                                                            FROM ViewORG_UTILIZADORES u
	                                                            INNER JOIN ViewORG_PESSOAS_ACESSO_ORGANIZACOES a ON u.Pk_pessoa = a.Pk_pessoa
	                                                            INNER JOIN ViewORG_ORGANIZACOES o ON a.Pk_organizacao = o.Pk
	                                                            WHERE u.SQL_username = @{nameof(userId)}
	                                                            ) AS t
                                                            WHERE t.Id = @{nameof(organizationId)}",
                new { userId = userId, organizationId = organizationId });
        }

        /// <inheritdoc />
        public async Task<List<int>> UserAccessToOrganizationsAsync(long userId)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // This uses the same organization set as UserHasAccessToOrganizationAsync, returned as
            // ids instead of tested. An unknown user gives an empty list.
            var organizationIds = await connection.QueryAsync<int>(
                $@"SELECT DISTINCT Id
                                                            FROM (
	                                                            SELECT o.M1SysClKey AS Id
	                                                            FROM ViewORG_UTILIZADORES u
	                                                            INNER JOIN ViewORG_ORGANIZACOES o ON u.Pk_organizacao = o.Pk
	                                                            WHERE u.SQL_username = @{nameof(userId)}
	
	                                                            UNION
	
	                                                            SELECT o.M1SysClKey AS Id
	                                                            FROM ViewORG_UTILIZADORES u
	                                                            INNER JOIN ViewORG_PESSOAS_ACESSO_ORGANIZACOES a ON u.Pk_pessoa = a.Pk_pessoa
	                                                            INNER JOIN ViewORG_ORGANIZACOES o ON a.Pk_organizacao = o.Pk
	                                                            WHERE u.SQL_username = @{nameof(userId)}
	                                                            ) AS t",
                new { userId = userId });

            return organizationIds.ToList();
        }

        /// <inheritdoc />
        public async Task<bool> UserHasAccessToOrganizationBillingAsync(long userId, int organizationId)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The first branch tags the user's all-organizations billing flag with the requested
            // id, and the second lists each organization granted explicitly for billing with 1.
            // MAX over the rows for the requested id is true if either source grants access. For
            // example, with the flag 0 and org 12 granted, asking for 12 yields rows (12,0) and
            // (12,1), MAX 1, so true; asking for 13 yields only (13,0), so false. No rows, or only
            // a NULL flag, gives NULL, which becomes false.
            return await connection.QueryFirstOrDefaultAsync<bool?>(
                $@"
            SELECT MAX(t.HasAccess)
            FROM (SELECT @{nameof(organizationId)} AS OrganizationId, u.Tem_acesso_todas_organizacoes_para_facturacao AS HasAccess
                  FROM dbo.ORG_UTILIZADORES u
                  WHERE u.SQL_username = @{nameof(userId)}
                  UNION ALL
                  SELECT oo.M1SysClKey, 1
                  FROM dbo.ORG_UTILIZADORES u
                           INNER JOIN dbo.ORG_ORGANIZACOES_ACESSIVEIS_PARA_FACTURACAO oaf ON u.Pk = oaf.Pk_utilizador
                           INNER JOIN dbo.ORG_ORGANIZACOES oo ON oaf.Pk_organizacao = oo.Pk
                  WHERE u.SQL_username = @{nameof(userId)}) AS t
            WHERE t.OrganizationId = @{nameof(organizationId)}", new {userId = userId, organizationId = organizationId}) ?? false;
        }

        /// <summary>
        /// Utilizado pelo <see cref="UserPermissionService.UserHasAccessToPatientAsync"/>
        /// </summary>
        private async Task<bool> IsPatientAccessibleAsync(long userId, long patientId)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // A count above zero means the patient, matched by M1SysClKey, belongs to an
            // organization in the union of the user's person-access organizations and home
            // organization.
            return await connection.QueryFirstOrDefaultAsync<bool>(
                $@"SELECT count(1)
                                                            FROM ViewCLI_UTENTES c
                                                            INNER JOIN ViewORG_ORGANIZACOES o
                                                                ON c.Pk_organizacao = o.Pk
                                                            WHERE c.M1SysClKey = @{nameof(patientId)}
                                                                AND o.M1SysClKey IN (
                                                                    SELECT o.M1SysClKey
                                                                    FROM ViewORG_PESSOAS_ACESSO_ORGANIZACOES p
                                                                    INNER JOIN ViewORG_UTILIZADORES u
                                                                        ON p.Pk_pessoa = u.Pk_pessoa
                                                                    INNER JOIN ViewORG_ORGANIZACOES o
                                                                        ON p.Pk_organizacao = o.Pk
                                                                                WHERE u.SQL_username = @{nameof(userId)}
                                                                    UNION
                                                                    SELECT o.M1SysClKey
                                                                    FROM ViewORG_UTILIZADORES u
                                                                    INNER JOIN ViewORG_ORGANIZACOES o
                                                                        ON u.Pk_organizacao = o.Pk
                                                                    WHERE u.SQL_username = @{nameof(userId)})",
                new { userId = userId, patientId = patientId });
        }

        /// <inheritdoc />
        public async Task<bool> UserHasAccessToPersonAsync(long userId, int personIdToAccess)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The nullable int lets a missing person be told apart from a real organization id, so
            // an unknown person is denied without running the organization check.
            var organizationIdToAccess = await connection.QueryFirstOrDefaultAsync<int?>(
                $@"SELECT o.M1SysClKey FROM ViewORG_PESSOAS p INNER JOIN ViewORG_ORGANIZACOES o ON p.Pk_organizacao = o.Pk WHERE p.M1SysClKey = @personId",
                new { personId = personIdToAccess });

            if (!organizationIdToAccess.HasValue)
            {
                return false;
            }

            return await UserHasAccessToOrganizationAsync(userId, organizationIdToAccess.Value);
        }

        /// <inheritdoc />
        public async Task<bool> UserHasAccessToUserAsync(long userId, long userIdToAccess)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The @userId placeholder is bound to userIdToAccess, so this resolves the target
            // user's home organization. The caller's userId is used only in the follow-up
            // organization check.
            var organizationIdToAccess = await connection.QueryFirstOrDefaultAsync<int?>(
                $@"SELECT o.M1SysClKey FROM ViewORG_UTILIZADORES u INNER JOIN ViewORG_ORGANIZACOES o ON u.Pk_organizacao = o.Pk WHERE u.SQL_username = @{nameof(userId)}",
                new { userId = userIdToAccess });

            if (!organizationIdToAccess.HasValue)
            {
                return false;
            }

            return await UserHasAccessToOrganizationAsync(userId, organizationIdToAccess.Value);
        }

        /// <inheritdoc />
        public async Task<bool> UserHasAccessToBillingDocumentAsync(long userId, BillingDocumentType billingDocumentType, Guid pkDocument)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            int? organizationId = null;

            // Each document type looks up its issuing organization in its own view. Types without
            // a case leave organizationId null and are denied.
            switch (billingDocumentType)
            {
                case BillingDocumentType.INVOICE:
                    organizationId = await connection.QueryFirstOrDefaultAsync<int?>(
                        $@"SELECT voo.M1SysClKey 
                                                                                       FROM dbo.ViewFACT_FACTURAS vff
                                                                                       INNER JOIN dbo.ViewORG_ORGANIZACOES voo ON voo.Pk = vff.Pk_organizacao_emissora
                                                                                       WHERE vff.Pk = @{nameof(pkDocument)}",
                        new { pkDocument = pkDocument });
                    break;
                case BillingDocumentType.CREDIT_NOTE:
                    organizationId = await connection.QueryFirstOrDefaultAsync<int?>(
                        $@"SELECT voo.M1SysClKey 
                                                                                       FROM dbo.ViewFACT_NOTAS_CREDITO_DEBITO vfncd
                                                                                       INNER JOIN dbo.ViewORG_ORGANIZACOES voo ON voo.Pk = vfncd.Pk_organizacao_emissora
                                                                                       WHERE vfncd.Pk = @{nameof(pkDocument)}",
                        new { pkDocument = pkDocument });
                    break;
            }

            // Denies access both for a document that is not found and for an unhandled document
            // type.
            if (!organizationId.HasValue)
            {
                return false;
            }

            return await UserHasAccessToOrganizationAsync(userId, organizationId.Value);
        }
        
        /// <inheritdoc />
        public async Task<bool> UserIsSystemAsync(long userId)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Any exception from the query, such as a connection failure, is reported as not being
            // a system user rather than propagated.
            try
            {
                // A NULL flag is treated as false, and a missing user also yields false.
                return await connection.QueryFirstOrDefaultAsync<bool>(
                    $@"
                        SELECT isnull(u.Utilizador_sistema,0)
                              FROM dbo.ViewORG_UTILIZADORES u
                              WHERE u.SQL_username = @{nameof(userId)}",
                    new {userId = userId});
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <inheritdoc />
        public async Task<bool> UserHasAccessToEpisodeContactAsync(long userId, int episodeContactPersonId)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // Reaches the organization through the day-care episode the contact belongs to. A
            // missing contact yields 0, and the organization check then runs with organization id
            // 0.
            var organizationId = await connection.QueryFirstOrDefaultAsync<int>(
                $@"
                                SELECT PkOrganization FROM 
                                M1PATIENT.ViewDayCareEpisodeContactPerson cp inner join
                                M1PATIENT.ViewClinicalEpisode  ce on cp.PkDayCareEpisode = ce.Pk
                                where cp.Pk = @pkContactPerson",
                new { pkContactPerson = episodeContactPersonId });

            return await UserHasAccessToOrganizationAsync(userId, organizationId);
        }
    }
}
