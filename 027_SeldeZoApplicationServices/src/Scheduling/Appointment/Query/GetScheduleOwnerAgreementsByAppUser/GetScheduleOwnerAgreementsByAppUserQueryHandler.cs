/*
 * Lists, for a schedule owner, whether each financial entity of an app user's patient is covered
 * by an agreement. The handler first checks a flag on the owner's organisation; if the flag is
 * off, it returns inactive_agreement_system without querying further. Otherwise it loads the
 * patient's financial entities and counts the owner's agreement rows that have no health system
 * set. If such a row exists, every known entity of the patient is marked as agreed. If not, each
 * entity is left-joined against the owner's agreements, filtered by clinical procedure and end
 * date. One SqlConnection serves every query in a call.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Application.Services.Patients.Common;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreementsByAppUser
{
    /// <summary>
    /// QueryBase receives the connection options through the constructor and supplies the
    /// connectionStrings member that Handle reads.
    /// </summary>
    public class GetScheduleOwnerAgreementsByAppUserQueryHandler :
        QueryBase,
        IRequestHandler<GetScheduleOwnerAgreementsByAppUserQuery, ServiceResponseWithSuccessOrError<List<VacancySearchScheduleOwnerAgreement>, GetScheduleOwnerAgreementsByAppUserQueryErrorCode>>
    {
        private readonly IPatientInfoService patientInfoService;

        public GetScheduleOwnerAgreementsByAppUserQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            IPatientInfoService patientInfoService
        )
            : base(connectionStrings)
        {
            this.patientInfoService = patientInfoService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<VacancySearchScheduleOwnerAgreement>, GetScheduleOwnerAgreementsByAppUserQueryErrorCode>> Handle(GetScheduleOwnerAgreementsByAppUserQuery request, CancellationToken cancellationToken)
        {
            // Dapper opens and closes the still-closed connection around each call, so the up to
            // three queries share the object but not one open session.
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            
            // The parameter is named userId but bound to ScheduleOwnerPk. When the owner is
            // unknown no row comes back, Dapper yields default(bool), and the request ends in the
            // inactive error.
            bool teleconsultationSystem = await connection.ExecuteScalarAsync<bool>(
                @"SELECT o.Usa_sistema_acordos_pessoa_acto
                                                                                    FROM M1SYSTEM.ViewScheduleOwners s 
                                                                                    INNER JOIN ORG_ORGANIZACOES o ON o.Pk = s.Pk_organizacao
                                                                                    WHERE s.Pk = @userId",
                new
                {
                    userId = request.ScheduleOwnerPk
                }
            );
            
            // The error carries no detail string, unlike other errors in this namespace that pass
            // an identifier.
            if (teleconsultationSystem == false)
            {
                return ServiceResponseWithSuccessOrError<List<VacancySearchScheduleOwnerAgreement>, GetScheduleOwnerAgreementsByAppUserQueryErrorCode>
                    .Error(
                        new ServiceErrorDetail<GetScheduleOwnerAgreementsByAppUserQueryErrorCode>(
                            GetScheduleOwnerAgreementsByAppUserQueryErrorCode.inactive_agreement_system
                        )
                    );
            }

            // Entities are fetched only after the system check, so no patient lookup happens when
            // the organisation's flag is off.
            var patientFinancialEntities = await patientInfoService.ListFinancialEntitiesByAppUserAsync(request.AppUserId);
            List<VacancySearchScheduleOwnerAgreement> agreements = new List<VacancySearchScheduleOwnerAgreement>();
            
            // count(1) is converted to bool: 0 gives false and any positive count gives true. This
            // check ignores clinical procedure and end date, so one open agreement row with a null
            // Sistema_saude turns on the all-entities branch.
            bool teleconsultationAll = await connection.ExecuteScalarAsync<bool>(
                @"SELECT count(1)
                                                                                                    FROM M1ORGANIZATION.ViewScheduleOwnersWithAgreements
                                                                                                    WHERE Pk = @scheduleOwnerPk
	                                                                                                    AND Sistema_saude IS NULL",
                new
                {
                    scheduleOwnerPk = request.ScheduleOwnerPk
                }
            );
            
            if (teleconsultationAll == true)
            {
                // Every patient entity found in ViewCT_SISTEMAS_SAUDE comes back with HasAgreement
                // true; ids missing from that view are dropped. Dapper expands the IN list into
                // parameters, and an empty list matches no rows, so a patient without entities
                // gets an empty result.
                agreements = (await connection.QueryAsync<VacancySearchScheduleOwnerAgreement>(
                    @"SELECT Codigo AS FinancialEntityId
	                                                                                                ,Descricao AS FinancialEntityName
	                                                                                                ,cast(1 AS BIT) AS HasAgreement
                                                                                                FROM ViewCT_SISTEMAS_SAUDE
                                                                                                WHERE Codigo in @financialEntityIds",
                    new
                    {
                        financialEntityIds = patientFinancialEntities.Select(x => x.Id)
                    }
                )).ToList();
            }
            else
            {
                // The agreement filters sit in the ON clause, so each entity row survives and
                // HasAgreement is 0 when nothing matches. A null PkClinicalProcedure matches any
                // procedure, and a null Data_fim never expires. For example, with today as the
                // 10th, an agreement ending on the 9th gives 0 and one ending on the 10th gives 1.
                agreements = (await connection.QueryAsync<VacancySearchScheduleOwnerAgreement>(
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
                    new
                    {
                        scheduleOwnerPk = request.ScheduleOwnerPk,
                        financialEntityIds = patientFinancialEntities.Select(x => x.Id),
                        clinicalProcedureId = request.ClinicalProcedureId,
                        currentDate = DateTime.Today
                    }
                )).ToList();
            }
            
            // Both branches reach Success, and the list may be empty.
            return ServiceResponseWithSuccessOrError<List<VacancySearchScheduleOwnerAgreement>, GetScheduleOwnerAgreementsByAppUserQueryErrorCode>
                .Success(agreements);
        }
    }
}
