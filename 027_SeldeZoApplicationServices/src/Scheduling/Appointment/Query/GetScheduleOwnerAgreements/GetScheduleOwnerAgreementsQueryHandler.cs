/*
 * Reports, for each requested financial entity, whether a schedule owner has an agreement with it,
 * reading directly from the database through Dapper on one connection. It first looks up the
 * organization of the calling user and refuses with inactive_agreement_system unless that
 * organization has the agreement system turned on. It then checks whether the owner has an
 * agreement row with no health system set; if so every requested entity counts as agreed,
 * otherwise each entity is matched against the owner's agreements, filtered by procedure and end
 * date. The connection is disposed when Handle returns.
 */
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using MediatR;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.CrossCutting.Settings;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreements
{
    public class GetScheduleOwnerAgreementsQueryHandler : QueryBase, IRequestHandler<GetScheduleOwnerAgreementsQuery, ServiceResponseWithSuccessOrError<List<VacancySearchScheduleOwnerAgreement>, GetScheduleOwnerAgreementsQueryErrorCode>>
    {
        public GetScheduleOwnerAgreementsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponseWithSuccessOrError<List<VacancySearchScheduleOwnerAgreement>, GetScheduleOwnerAgreementsQueryErrorCode>> Handle(GetScheduleOwnerAgreementsQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // InsertUser is matched against SQL_username. If no user row is found, or the flag is
            // NULL, Dapper yields default(bool), so the request fails as inactive.
            bool usaSistemaAcordosPessoaActo = await connection.ExecuteScalarAsync<bool>(
                @"SELECT o.Usa_sistema_acordos_pessoa_acto
                    FROM ORG_UTILIZADORES u
                    INNER JOIN ORG_ORGANIZACOES o ON o.Pk = u.Pk_organizacao
                    WHERE u.SQL_username = @userId", new { userId = request.InsertUser });

            if (!usaSistemaAcordosPessoaActo)
            {
                return ServiceResponseWithSuccessOrError<List<VacancySearchScheduleOwnerAgreement>, GetScheduleOwnerAgreementsQueryErrorCode>.Error(
                    new ServiceErrorDetail<GetScheduleOwnerAgreementsQueryErrorCode>(GetScheduleOwnerAgreementsQueryErrorCode.inactive_agreement_system));
            }

            List<VacancySearchScheduleOwnerAgreement> financialEntities = new List<VacancySearchScheduleOwnerAgreement>();
            // The count is read as bool, so any nonzero count means true.
            bool anyRowsChildAgreements = await connection.ExecuteScalarAsync<bool>(
                @"SELECT count(1)
                                FROM M1ORGANIZATION.ViewScheduleOwnersWithAgreements
                                WHERE Pk = @scheduleOwnerPk
	                                AND Sistema_saude IS NULL",
                new { scheduleOwnerPk = request.ScheduleOwnerPk });
            // An agreement row without a health system acts as a blanket agreement: here neither
            // the procedure nor the end date is consulted.
            if (anyRowsChildAgreements)
            {
                // Only ids present in ViewCT_SISTEMAS_SAUDE come back, so unknown ids silently
                // disappear from the result rather than appearing with HasAgreement false.
                financialEntities = (await connection.QueryAsync<VacancySearchScheduleOwnerAgreement>(
                @"SELECT Codigo AS FinancialEntityId
	                ,Descricao AS FinancialEntityName
	                ,cast(1 AS BIT) AS HasAgreement
                FROM ViewCT_SISTEMAS_SAUDE
                WHERE Codigo in @financialEntityIds",
                new { financialEntityIds = request.FinancialEntityIds })).ToList();

            }
            else
            {
                // The LEFT JOIN keeps every requested entity; HasAgreement is true only when an
                // agreement matches this owner, is for any procedure (NULL) or the requested one,
                // and has no end date or one on or after today. Example: Data_fim equal to today
                // still counts, because DateTime.Today is midnight. An entity matched by several
                // agreement rows appears once per matching row.
                financialEntities = (await connection.QueryAsync<VacancySearchScheduleOwnerAgreement>(
                @"SELECT s.Codigo AS FinancialEntityId
	                    ,s.Descricao AS FinancialEntityName
	                    ,CASE 
		                    WHEN a.Pk IS NULL
			                    THEN cast(0 AS BIT)
		                    ELSE cast(1 AS BIT)
		                    END as HasAgreement
                    FROM ViewCT_SISTEMAS_SAUDE s
                    LEFT JOIN M1ORGANIZATION.ViewScheduleOwnersWithAgreements a on a.Sistema_saude = s.Codigo 
                        AND a.Pk = @scheduleOwnerPk
                        AND (
		                    a.PkClinicalProcedure IS NULL
		                    OR a.PkClinicalProcedure = @clinicalProcedureId
		                    )
	                    AND (
		                    a.Data_fim IS NULL
		                    OR a.Data_fim >= @currentDate)
                    WHERE s.Codigo in @financialEntityIds",
                new { scheduleOwnerPk = request.ScheduleOwnerPk, financialEntityIds = request.FinancialEntityIds, clinicalProcedureId = request.ClinicalProcedureId, currentDate = DateTime.Today })).ToList();
            }

            // Success is returned even when the list is empty.
            return ServiceResponseWithSuccessOrError<List<VacancySearchScheduleOwnerAgreement>, GetScheduleOwnerAgreementsQueryErrorCode>.Success(financialEntities);
        }
    }
}
