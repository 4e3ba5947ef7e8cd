/*
 * Collects the data needed to bill one teleconsultation: the claim identifier, the patient's
 * health plan and entity, the waiting room, its schedule place and the patient's organization.
 * Handle picks one of two SQL texts from the configured patient identifier type and reads the
 * first matching row into TeleconsultationBillingRules. When there is no row it answers
 * invalid_teleconsultation. Inside a trace scope keyed by the teleconsultation id, it then asks
 * the specialty service for the teleconsultation's clinical procedures and copies the
 * teleconsultation procedure id into BillingClinicalProcedureId. The connection is disposed in the
 * finally block.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using Dapper;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.CrossCutting.Settings;
using Settings = SeldeZo.CrossCutting.Settings.Settings;
using API.Services.Responses;
using Logging.Common;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationBillingRules
{
    public class GetTeleconsultationBillingRulesQueryHandler : QueryBase, IRequestHandler<GetTeleconsultationBillingRulesQuery, ServiceResponseWithSuccessOrError<TeleconsultationBillingRules, GetTeleconsultationBillingRulesQueryErrorCode>>
    {
        private readonly IRootApiSettings rootApiSettings;
        private readonly ISpecialtyService specialtyService;
        private readonly ILogger<GetTeleconsultationBillingRulesQueryHandler> logger;

        public GetTeleconsultationBillingRulesQueryHandler(
            IRootApiSettings rootApiSettings,
            IOptions<ConnectionStrings> connectionStrings, 
            ISpecialtyService specialtyService,
            ILogger<GetTeleconsultationBillingRulesQueryHandler> logger) : base(connectionStrings)
        {
            this.rootApiSettings = rootApiSettings;
            this.specialtyService = specialtyService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<TeleconsultationBillingRules, GetTeleconsultationBillingRulesQueryErrorCode>> Handle(GetTeleconsultationBillingRulesQuery request, CancellationToken cancellationToken)
        {
            string sql;

            // With beneficiary numbers, the health plan is found through the health system record
            // whose beneficiary number equals the app user's identifier, and EntityId comes from
            // that plan. Otherwise the plan is the one whose entity matches the claim's PkEntity,
            // and EntityId is the claim's own entity.
            if (rootApiSettings.ConstantIdentifiers.PatientIdType == Settings.IdentifierType.BENEFICIARY_NUMBER)
            {
                // Column aliases must match TeleconsultationBillingRules property names, because
                // Dapper maps columns to properties by name.
                sql = @"SELECT t.Pk                         AS TeleconsultationId,
       tc.ClaimId                   AS ClaimIdentifier,
       cpsu.Pk                      AS PkPatientHealthPlan,
       cpsu.Pk_entidade_plano_saude AS EntityId,
       wr.PkPlace                   AS WaitingRoomScheduleOwner,
       oo.M1SysClKey                AS OrganizationId,
       wr.Pk                        AS WaitingRoomId
FROM M1TELECONSULTATION.Teleconsultation t
         INNER JOIN M1TELECONSULTATION.WaitingRoom wr ON t.PkWaitingRoom = wr.Pk
         INNER JOIN M1TELECONSULTATION.TeleconsultationPayment tp ON t.PkTeleconsultationPayment = tp.Pk
         INNER JOIN M1TELECONSULTATION.TeleconsultationClaim tc ON tp.PkTeleconsultationClaim = tc.Pk
         INNER JOIN M1TELECONSULTATION.AppUser au ON tc.PkAppUser = au.Pk
         INNER JOIN M1APP.AppUserPatient aup ON au.Pk = aup.PkAppUser AND tp.PkPatient = aup.PkPatient
         INNER JOIN CLI_UTENTES cu ON aup.PkPatient = cu.M1SysClKey
         INNER JOIN ORG_ORGANIZACOES oo ON cu.Pk_organizacao = oo.Pk
         INNER JOIN CLI_SISTEMAS_SAUDE_UTENTES cssu
                    ON cu.Pk = cssu.Pk_utente AND cssu.Num_beneficiario = au.AppUserIdentifier
         INNER JOIN CLI_PLANOS_SAUDE_UTENTES cpsu ON cssu.M1SysClKey = cpsu.Pk_sistema_saude_utente
WHERE t.Pk = @teleconsultationId";
            }
            else
            {
                // Uses the same aliases and the same joins up to the organization as the branch
                // above; only the health plan join and the source of EntityId differ.
                sql = @"SELECT t.Pk          AS TeleconsultationId,
       tc.ClaimId    AS ClaimIdentifier,
       cpsu.Pk       AS PkPatientHealthPlan,
       tc.PkEntity   AS EntityId,
       wr.PkPlace    AS WaitingRoomScheduleOwner,
       oo.M1SysClKey AS OrganizationId,
       wr.Pk         AS WaitingRoomId
FROM M1TELECONSULTATION.Teleconsultation t
         INNER JOIN M1TELECONSULTATION.WaitingRoom wr ON t.PkWaitingRoom = wr.Pk
         INNER JOIN M1TELECONSULTATION.TeleconsultationPayment tp ON t.PkTeleconsultationPayment = tp.Pk
         INNER JOIN M1TELECONSULTATION.TeleconsultationClaim tc ON tp.PkTeleconsultationClaim = tc.Pk
         INNER JOIN M1TELECONSULTATION.AppUser au ON tc.PkAppUser = au.Pk
         INNER JOIN M1APP.AppUserPatient aup ON au.Pk = aup.PkAppUser AND tp.PkPatient = aup.PkPatient
         INNER JOIN CLI_UTENTES cu ON aup.PkPatient = cu.M1SysClKey
         INNER JOIN ORG_ORGANIZACOES oo ON cu.Pk_organizacao = oo.Pk
         INNER JOIN CLI_PLANOS_SAUDE_UTENTES cpsu
                    ON cu.Pk = cpsu.Pk_utente AND tc.PkEntity = cpsu.Pk_entidade_plano_saude
WHERE t.Pk = @teleconsultationId";
            }

            // Created after the SQL is chosen and disposed in the finally block, whichever path
            // Handle takes.
            var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            try
            {
                // Every join is INNER, so a missing payment, claim, app-user link, patient,
                // organization or health plan row also yields null here. When the joins match
                // several plans, only the first row is used.
                var teleconsultationBillingRules = await connection.QueryFirstOrDefaultAsync<TeleconsultationBillingRules>(sql, new { teleconsultationId = request.TeleconsultationId });

                if (teleconsultationBillingRules == null)
                {
                    logger.LogWarning("Couldn't get teleconsultation billing rules because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                    // The teleconsultation id is attached to the error detail as text.
                    return ServiceResponseWithSuccessOrError<TeleconsultationBillingRules, GetTeleconsultationBillingRulesQueryErrorCode>.Error(new[]
                    {
                        new ServiceErrorDetail<GetTeleconsultationBillingRulesQueryErrorCode>(GetTeleconsultationBillingRulesQueryErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString())
                    });
                }


                // Opened only after the row is found, so the warning above is written outside this
                // scope.
                using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, request.TeleconsultationId))
                {
                    // Lookup specialty related configuration and assign billing clinical procedure
                    var specialtyClinicalProcedures = await specialtyService.GetByTeleconsultationIdAsync(request.TeleconsultationId);
                    // Missing specialty configuration is not an error here:
                    // BillingClinicalProcedureId keeps its default null and the rules are still
                    // returned.
                    if (specialtyClinicalProcedures != null)
                    {
                        teleconsultationBillingRules.BillingClinicalProcedureId = specialtyClinicalProcedures.TeleconsultationClinicalProcedureId;
                    }

                    logger.LogInformation("Got billing rules for teleconsultation {TeleconsultationId}", request.TeleconsultationId);
                    // Returning inside the using ends the scope before the finally block disposes
                    // the connection.
                    return ServiceResponseWithSuccessOrError<TeleconsultationBillingRules, GetTeleconsultationBillingRulesQueryErrorCode>.Success(teleconsultationBillingRules);
                }
            }
            finally
            {
                if (connection != null)
                {
                    await connection.DisposeAsync();
                }
            }

        }
    }
}
