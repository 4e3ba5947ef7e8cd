/*
 * Creates, cancels and simulates teleconsultation claims, choosing one strategy per call from the
 * configured claims provider. Each creation or simulation path builds a TeleconsultationClaim and
 * passes it to the repository's Add; some creation paths then mark it final. The Dalteno paths
 * delegate pricing and cancellation to legacyService, while the billing path reads invoice data
 * straight from SQL through Dapper on a connection string inherited from QueryBase. The class
 * keeps no state of its own beyond the injected services.
 */
using Dapper;
using SeldeZo.CrossCutting.Helpers;
using SeldeZo.CrossCutting.Settings;
using Settings = SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Common.Models;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Serilog.Context;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Helpers;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public class TeleconsultationClaimsService : QueryBase, ITeleconsultationClaimsService
    {
        /// <summary>
        /// Holds BillingWorkflowSettings.ClaimsProvider, which CreateClaimAsync, CancelClaim and
        /// SimulateClaim each read on every call to choose their branch.
        /// </summary>
        private readonly IRootTeleconsultationSettings rootTeleconsultationSettings;
        private readonly ITeleconsultationClaimsRepository teleconsultationClaimsRepository;
        private readonly ILegacyService legacyService;
        private readonly ILogger<TeleconsultationClaimsService> logger;
        private readonly IHealthPlansService healthPlansService;

        /// <summary>
        /// The connection string options go only to the QueryBase constructor;
        /// CreateBillingClaimAsync later reads the inherited
        /// connectionStrings.GarvaTecConnectionString from it.
        /// </summary>
        public TeleconsultationClaimsService(IRootTeleconsultationSettings rootTeleconsultationSettings, ITeleconsultationClaimsRepository teleconsultationClaimsRepository, ILegacyService legacyService, IOptions<ConnectionStrings> connectionStringsOptions, ILogger<TeleconsultationClaimsService> logger, IHealthPlansService healthPlansService) : base(connectionStringsOptions)
        {
            this.rootTeleconsultationSettings = rootTeleconsultationSettings;
            this.teleconsultationClaimsRepository = teleconsultationClaimsRepository;
            this.legacyService = legacyService;
            this.logger = logger;
            this.healthPlansService = healthPlansService;
        }


        /// <summary>
        /// Any provider not matched here, including None, falls through to a zero-value claim that
        /// is never marked final. Only the FixValue, Free, Dalteno and Billing paths call SetIsFinal.
        /// </summary>
        public async Task<TeleconsultationClaim> CreateClaimAsync(AppUser appUser, int organizationId, int patientId, int financialEntityId, ClinicalProcedure clinicalProcedure, TeleconsultationWaitingRoom teleconsultationWaitingRoom, long insertUser, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            // Each case returns directly, so exactly one strategy runs per call. FIXED_VALUE and
            // FREE finish synchronously, while DALTENO and BILLING await I/O before returning.
            switch (rootTeleconsultationSettings.BillingWorkflowSettings.ClaimsProvider)
            {
                case Settings.ClaimsProvider.FIXED_VALUE:
                    return CreateClaimWithFixValue(appUser, clinicalProcedure, teleconsultationWaitingRoom, teleconsultation, organizationId, financialEntityId, patientId);
                case Settings.ClaimsProvider.FREE:
                    return CreateClaimFree(appUser, clinicalProcedure, teleconsultationWaitingRoom, teleconsultation, organizationId, financialEntityId, patientId);
                case Settings.ClaimsProvider.DALTENO:
                    // insertUser is forwarded only on this path. The other creation strategies
                    // ignore it.
                    return await CreateDaltenoClaimAsync(appUser, organizationId, patientId, financialEntityId, clinicalProcedure, teleconsultationWaitingRoom, insertUser, teleconsultation);
                case Settings.ClaimsProvider.BILLING:
                    return await CreateBillingClaimAsync(appUser, teleconsultationWaitingRoom, teleconsultation, patientId);
                default:
                    return CreateClaimWithOutProvider(appUser, clinicalProcedure, teleconsultationWaitingRoom, teleconsultation, organizationId, financialEntityId, patientId);
            }
        }

        /// <summary>
        /// Requires a non-null clinicalProcedure, because its Code and Id are read without a null
        /// check. Returns null, with nothing added to the repository, when the legacy service gives
        /// no result or reports OtherErrors without a ClaimId.
        /// </summary>
        private async Task<TeleconsultationClaim> CreateDaltenoClaimAsync(AppUser appUser, int organizationId, int patientId, int financialEntityId, ClinicalProcedure clinicalProcedure, TeleconsultationWaitingRoom teleconsultationWaitingRoom, long insertUser, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            var daltenoClaimSubmitResult = await legacyService.SubmitDaltenoTeleconsultationClaimAsync(organizationId, patientId, financialEntityId, appUser.Identifier, clinicalProcedure, insertUser);

            // A null submit result returns null at once, with no warning logged, unlike the
            // OtherErrors case below.
            if (daltenoClaimSubmitResult == null)
            {
                return null;
            }

            // OtherErrors is split in two. Without a ClaimId there is nothing to record, so the
            // method logs and gives up. With a ClaimId, a claim is still stored, priced from the
            // per-item sums.
            if (daltenoClaimSubmitResult.DaltenoSubmitResult == DaltenoClaimResult.OtherErrors)
            {
                if (string.IsNullOrEmpty(daltenoClaimSubmitResult.ClaimId))
                {
                    // Each PushProperty adds a Serilog context property for the duration of the
                    // warning below. The beneficiary identifier passes through Mask() before it is
                    // attached, and all properties are removed when the using blocks end.
                    using (LogContext.PushProperty("OrganizationId", organizationId))
                    using (LogContext.PushProperty("PatientId", patientId))
                    using (LogContext.PushProperty("FinancialEntityId", financialEntityId))
                    using (LogContext.PushProperty("BeneficiaryNumber", appUser.Identifier.Mask()))
                    using (LogContext.PushProperty("ClinicalProcedureId", clinicalProcedure.Id))
                    {
                        logger.LogWarning("Unable to create dalteno claim because {ClaimStatusReason}", daltenoClaimSubmitResult.ClaimStatusReason);
                    }

                    return null;
                }

                // Entity and patient amounts are the sums over DaltenoClaimItems. For example, items
                // with entity amounts 10 and 15 and patient amounts 2 and 3 give 25 and 5.
                var teleconsultationClaim = new TeleconsultationClaim(
                    appUser,
                    teleconsultationWaitingRoom,
                    daltenoClaimSubmitResult.ClaimId,
                    daltenoClaimSubmitResult.DaltenoClaimItems.Sum(x => x.EntityAmount),
                    daltenoClaimSubmitResult.DaltenoClaimItems.Sum(x => x.PatientAmount),
                    clinicalProcedure.Code,
                    string.Empty,
                    teleconsultation,
                    organizationId,
                    financialEntityId,
                    patientId,
                    true);

                // The claim is added first and marked final afterwards, the same order the FREE
                // and FIXED_VALUE paths use.
                teleconsultationClaimsRepository.Add(teleconsultationClaim);

                teleconsultationClaim.SetIsFinal();

                return teleconsultationClaim;
            }

            // This branch handles every result other than OtherErrors. It prices the claim from
            // TotalPayable and PatientPayedValue instead of summing items, and passes false as the
            // last constructor argument where the error branch passes true.
            var teleconsultationClaim2 = new TeleconsultationClaim(
               appUser,
               teleconsultationWaitingRoom,
               daltenoClaimSubmitResult.ClaimId,
               daltenoClaimSubmitResult.TotalPayable,
               daltenoClaimSubmitResult.PatientPayedValue,
               clinicalProcedure.Code,
               string.Empty,
               teleconsultation,
               organizationId,
               financialEntityId,
               patientId,
               false);

            teleconsultationClaimsRepository.Add(teleconsultationClaim2);

            teleconsultationClaim2.SetIsFinal();

            return teleconsultationClaim2;
        }

        /// <summary>
        /// Public, and also the default branch of CreateClaimAsync. It stores an unpriced claim
        /// with empty identifier, zero amounts and no final mark. A null clinicalProcedure gives a
        /// null code rather than an exception.
        /// </summary>
        public TeleconsultationClaim CreateClaimWithOutProvider(AppUser appUser, ClinicalProcedure clinicalProcedure, TeleconsultationWaitingRoom teleconsultationWaitingRoom, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int organizationId, int financialEntityId, int patientId)
        {
            var teleconsultationClaim = new TeleconsultationClaim(
                appUser,
                teleconsultationWaitingRoom,
                string.Empty, 
                0,
                0,
                clinicalProcedure?.Code,
                string.Empty,
                teleconsultation,
                organizationId,
                financialEntityId,
                patientId,
                false);

            teleconsultationClaimsRepository.Add(teleconsultationClaim);

            return teleconsultationClaim;
        }

        /// <summary>
        /// Builds the same zero-amount claim as CreateClaimWithOutProvider. It differs only in
        /// calling SetIsFinal after adding the claim to the repository.
        /// </summary>
        private TeleconsultationClaim CreateClaimFree(AppUser appUser, ClinicalProcedure clinicalProcedure, TeleconsultationWaitingRoom teleconsultationWaitingRoom, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int organizationId, int financialEntityId, int patientId)
        {
            var teleconsultationClaim = new TeleconsultationClaim(
                appUser,
                teleconsultationWaitingRoom,
                string.Empty,
                0,
                0,
                clinicalProcedure?.Code,
                string.Empty,
                teleconsultation,
                organizationId,
                financialEntityId,
                patientId,
                false);

            teleconsultationClaimsRepository.Add(teleconsultationClaim);

            teleconsultationClaim.SetIsFinal();

            return teleconsultationClaim;
        }

        /// <summary>
        /// Charges a fixed patient amount of 2 with an entity amount of 0, in the same argument
        /// positions that hold the entity and patient sums on the Dalteno path. The claim is then
        /// marked final.
        /// </summary>
        private TeleconsultationClaim CreateClaimWithFixValue(AppUser appUser, ClinicalProcedure clinicalProcedure, TeleconsultationWaitingRoom teleconsultationWaitingRoom, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int organizationId, int financialEntityId, int patientId)
        {
            var teleconsultationClaim = new TeleconsultationClaim(
                appUser,
                teleconsultationWaitingRoom,
                string.Empty,
                0,
                2,
                clinicalProcedure?.Code,
                string.Empty,
                teleconsultation,
                organizationId,
                financialEntityId,
                patientId,
                false);

            teleconsultationClaimsRepository.Add(teleconsultationClaim);

            teleconsultationClaim.SetIsFinal();

            return teleconsultationClaim;
        }

        /// <summary>
        /// Reads the amount, specialty, provider, organization and financial entity for the
        /// teleconsultation from the scheduling and invoicing tables, then records them as a claim.
        /// Unlike the other creation paths, the organization comes from the query and not from the
        /// caller, and clinicalProcedure is not used at all.
        /// </summary>
        private async Task<TeleconsultationClaim> CreateBillingClaimAsync(AppUser appUser, TeleconsultationWaitingRoom teleconsultationWaitingRoom, Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int patientId)
        {
            // await using disposes the connection asynchronously when the method exits, including
            // on the early null return. Dapper opens the closed connection for the query itself.
            await using var sqlConnection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Amount falls back to 0 and IsFinal is 0 when no invoice is linked through the
            // billing acts table. Specialty falls back to a fixed label. FinancialEntityId prefers
            // the invoice's entity and then the appointment's paying health plan, and is NULL when
            // neither exists. The INNER JOINs mean a teleconsultation with no appointment,
            // schedule owner, organization or patient contact yields no row. Only the first row is
            // mapped.
            var claimData = await sqlConnection.QueryFirstOrDefaultAsync<ClaimData>(@"SELECT ISNULL(ff.Valor_total, 0)                                     AS Amount,
       CAST(CASE WHEN ff.Pk IS NULL THEN 0 ELSE 1 END AS BIT)        AS IsFinal,
       ISNULL(se.Nome, 'Sem especialidade')                          AS Specialty,
       so.Agenda                                                     AS ProviderName,
       oo.M1SysClKey                                                 AS OrganizationId,
       COALESCE(ff.Pk_entidade_utente, cpsu.Pk_entidade_plano_saude) AS FinancialEntityId
FROM M1TELECONSULTATION.Teleconsultation t
         INNER JOIN M1PATIENT.Teleconsultation pt ON t.Pk = pt.PkTeleconsultation
         INNER JOIN dbo.ORG_MARCACOES_AGENDA oma ON pt.PkAppointment = oma.M1SysClKey
         INNER JOIN M1SYSTEM.ViewScheduleOwners so ON oma.Pk_agenda = so.Pk
         INNER JOIN ORG_ORGANIZACOES oo ON so.Pk_organizacao = oo.Pk
         LEFT JOIN CLI_PLANOS_SAUDE_UTENTES cpsu ON oma.Pk_plano_saude_responsavel_por_pagamento = cpsu.Pk
         LEFT JOIN dbo.CLI_ACTOS_CLINICOS_PARA_FACTURACAO ccpf ON oma.Pk = ccpf.Pk_marcacao
         INNER JOIN dbo.CLI_CONTACTOS_UTENTES ccu ON oma.Pk = ccu.Pk_marcacao
         LEFT JOIN dbo.STD_ESPECIALIDADES se ON ccu.Pk_especialidade = se.M1SysClKey
         LEFT JOIN dbo.FACT_FACTURAS ff ON ccpf.Pk_factura = ff.Pk
WHERE t.Pk = @teleconsultationId;", new
            {
                teleconsultationId = teleconsultation.Id
            });

            // No matching row returns null and adds nothing to the repository.
            if (claimData == null)
            {
                return null;
            }

            // Entity amount is fixed at 0 and the invoice total goes into the patient amount slot.
            // Specialty and ProviderName fill the positions that other paths use for the procedure
            // code and an empty string.
            var teleconsultationClaim = new TeleconsultationClaim(
                appUser,
                teleconsultationWaitingRoom,
                string.Empty,
                0,
                claimData.Amount,
                claimData.Specialty,
                claimData.ProviderName,
                teleconsultation,
                claimData.OrganizationId,
                claimData.FinancialEntityId ?? (await healthPlansService.GetParticularFinancialEntityAsync()).Id,
                patientId,
                false);

            teleconsultationClaimsRepository.Add(teleconsultationClaim);

            // Only claims whose appointment is already tied to an invoice are marked final. Claims
            // without one are stored unfinalised.
            if (claimData.IsFinal)
            {
                teleconsultationClaim.SetIsFinal();
            }

            return teleconsultationClaim;
        }

        /// <summary>
        /// Dapper maps result columns to these properties by name, so each property must match a
        /// column alias in the SQL query above. FinancialEntityId is nullable because the COALESCE
        /// can return NULL. OrganizationId and Amount cannot be null, given the INNER JOIN on the
        /// organization and the ISNULL on the total.
        /// </summary>
        private class ClaimData
        {
            public decimal Amount { get; set; }

            public string Specialty { get; set; }

            public bool IsFinal { get; set; }

            public string ProviderName { get; set; }

            public int OrganizationId { get; set; }

            public int? FinancialEntityId { get; set; }
        }

        /// <summary>
        /// Returns false only when the Dalteno cancellation reports an error; every other path
        /// cancels locally and returns true. Unlike creation, an unknown provider value throws here
        /// instead of falling back.
        /// </summary>
        public async Task<bool> CancelClaim(TeleconsultationClaim teleconsultationClaim, long insertUser)
        {
            // NO_PROVIDER is matched explicitly here, while creation and simulation reach it only
            // through their default branches.
            switch (rootTeleconsultationSettings.BillingWorkflowSettings.ClaimsProvider)
            {
                case Settings.ClaimsProvider.NO_PROVIDER:
                case Settings.ClaimsProvider.FIXED_VALUE:
                case Settings.ClaimsProvider.BILLING:
                case Settings.ClaimsProvider.FREE:
                    return CancelClaimWithOutProvider(teleconsultationClaim);
                case Settings.ClaimsProvider.DALTENO:
                    return await CancelDaltenoClaim(teleconsultationClaim, insertUser);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Cancels locally with no external call, so it always reports success.
        /// </summary>
        private bool CancelClaimWithOutProvider(TeleconsultationClaim teleconsultationClaim)
        {
            teleconsultationClaim.Cancel();

            return true;
        }

        /// <summary>
        /// A claim with an empty ClaimIdentifier was never registered remotely, for example a
        /// zero-value or fixed-value claim created under another provider. Such a claim skips the
        /// legacy call and is cancelled locally.
        /// </summary>
        private async Task<bool> CancelDaltenoClaim(TeleconsultationClaim teleconsultationClaim, long insertUser)
        {
            if (!string.IsNullOrEmpty(teleconsultationClaim.ClaimIdentifier))
            {
                var daltenoClaimsSubmitResult = await legacyService.CancelDaltenoTeleconsultationClaimAsync(teleconsultationClaim.OrganizationId, teleconsultationClaim.FinancialEntityId, teleconsultationClaim.ClaimIdentifier, insertUser);

                // Any result other than OtherErrors counts as a successful remote cancellation. On
                // OtherErrors, Cancel is not called, so the local claim keeps its current state.
                if (daltenoClaimsSubmitResult == DaltenoClaimResult.OtherErrors)
                {
                    return false;
                }
            }

            teleconsultationClaim.Cancel();

            return true;
        }

        /// <summary>
        /// Dalteno is the only provider that consults an external service. Every other provider,
        /// Billing included, simulates with zero amounts, and the fixed-value provider with a
        /// patient amount of 2.
        /// </summary>
        public Task<TeleconsultationClaim> SimulateClaim(AppUser appUser, int organizationId, int patientId, int financialEntityId, List<ClinicalProcedure> clinicalProcedures, TeleconsultationWaitingRoom teleconsultationWaitingRoom, long insertUser)
        {
            // The method is not async. The synchronous strategies are wrapped in completed tasks
            // with Task.FromResult so that every branch returns a Task, and an exception thrown
            // while building one of them surfaces directly from this call rather than through the
            // task.
            Task<TeleconsultationClaim> task = null;

            switch (rootTeleconsultationSettings.BillingWorkflowSettings.ClaimsProvider)
            {
                case Settings.ClaimsProvider.FIXED_VALUE:
                    // The clinicalProcedures list is ignored here and in the default branch, so
                    // these simulated claims carry an empty procedure code.
                    task = Task.FromResult(SimulateClaimWithFixValue(appUser, teleconsultationWaitingRoom, organizationId, financialEntityId, patientId));
                    break;
                case Settings.ClaimsProvider.DALTENO:
                    task = SimulateDaltenoClaim(appUser, organizationId, patientId, financialEntityId, clinicalProcedures, teleconsultationWaitingRoom, insertUser);
                    break;
                default:
                    task = Task.FromResult(SimulateClaimWithoutProvider(appUser, teleconsultationWaitingRoom, organizationId, financialEntityId, patientId));
                    break;
            }

            return task;
        }

        /// <summary>
        /// Simulates each procedure in turn with one awaited legacy call per item, then stores a
        /// single combined claim. The per-procedure claims are built only to be summed and are
        /// never added to the repository. An empty procedure list, or a list where every item is
        /// skipped, returns null.
        /// </summary>
        private async Task<TeleconsultationClaim> SimulateDaltenoClaim(AppUser appUser, int organizationId, int patientId, int financialEntityId, List<ClinicalProcedure> clinicalProcedures, TeleconsultationWaitingRoom teleconsultationWaitingRoom, long insertUser)
        {
            var teleconsultationClaims = new List<TeleconsultationClaim>();

            foreach (var clinicalProcedure in clinicalProcedures)
            {
                var daltenoSimulateResult = await legacyService.SimulateDaltenoTeleconsultationClaimAsync(organizationId, patientId, financialEntityId, appUser.Identifier, clinicalProcedure, insertUser);

                // A null simulation result skips the procedure silently, without logging.
                if (daltenoSimulateResult != null)
                {
                    if (daltenoSimulateResult.DaltenoSubmitResult == DaltenoClaimResult.OtherErrors)
                    {
                        if (string.IsNullOrEmpty(daltenoSimulateResult.ClaimId))
                        {
                            // The same five properties as in CreateDaltenoClaimAsync, here
                            // attached through logger scopes instead of Serilog's LogContext.
                            using (logger.BeginLoggingScope("OrganizationId", organizationId))
                            using (logger.BeginLoggingScope("PatientId", patientId))
                            using (logger.BeginLoggingScope("FinancialEntityId", financialEntityId))
                            using (logger.BeginLoggingScope("BeneficiaryNumber", appUser.Identifier.Mask()))
                            using (logger.BeginLoggingScope("ClinicalProcedureId", clinicalProcedure.Id))
                            {
                                logger.LogWarning("Couldn't simulate dalteno claim because {ClaimStatusReason}", daltenoSimulateResult.ClaimStatusReason);
                            }

                            // Skips only this procedure; the loop continues with the rest.
                            continue;
                        }

                        // The teleconsultation argument is null because a simulation is not tied
                        // to a teleconsultation. The error branch passes true as the last
                        // constructor argument, and the success branch below passes false.
                        var teleconsultationClaim = new TeleconsultationClaim(
                            appUser,
                            teleconsultationWaitingRoom,
                            string.Empty,
                            daltenoSimulateResult.TotalPayable,
                            daltenoSimulateResult.PatientPayedValue,
                            clinicalProcedure.Code,
                            string.Empty,
                            null,
                            organizationId,
                            financialEntityId,
                            patientId,
                            true);

                        teleconsultationClaims.Add(teleconsultationClaim);
                    }
                    else
                    {
                        var teleconsultationClaim = new TeleconsultationClaim(
                            appUser,
                            teleconsultationWaitingRoom,
                            string.Empty,
                            daltenoSimulateResult.TotalPayable,
                            daltenoSimulateResult.PatientPayedValue,
                            clinicalProcedure.Code,
                            string.Empty,
                            null,
                            organizationId,
                            financialEntityId,
                            patientId,
                            false);

                        teleconsultationClaims.Add(teleconsultationClaim);
                    }
                }
            }

            if (!teleconsultationClaims.Any())
            {
                return null;
            }

            // Amounts are summed over the procedures that produced a claim, but the code string
            // joins every input procedure, skipped ones included. For example, procedures A and B
            // where A simulates to 30 and 5 and B returns null give 30, 5 and "A,B". The last
            // argument is true if any item has ConditionedValues set.
            var compareTeleconsultationClaim = new TeleconsultationClaim(
                appUser,
                teleconsultationWaitingRoom,
                string.Empty, 
                teleconsultationClaims.Sum(x => x.EntityAmount),
                teleconsultationClaims.Sum(x => x.PatientAmount),
                string.Join(",", clinicalProcedures.Select(x => x.Code)),
                string.Empty,
                null,
                organizationId,
                financialEntityId,
                patientId,
                teleconsultationClaims.Any(x => x.ConditionedValues));

            // Only this combined claim is persisted by the Dalteno simulation.
            teleconsultationClaimsRepository.Add(compareTeleconsultationClaim);

            return compareTeleconsultationClaim;
        }

        /// <summary>
        /// Used for every provider except FIXED_VALUE and DALTENO, BILLING included. It records a
        /// zero-value claim with no procedure code and no teleconsultation, and never marks it
        /// final.
        /// </summary>
        private TeleconsultationClaim SimulateClaimWithoutProvider(AppUser appUser, TeleconsultationWaitingRoom teleconsultationWaitingRoom, int organizationId, int financialEntityId, int patientId)
        {
            var teleconsultationClaim = new TeleconsultationClaim(
                appUser,
                teleconsultationWaitingRoom,
                string.Empty,
                0,
                0,
                string.Empty,
                string.Empty,
                null,
                organizationId,
                financialEntityId,
                patientId,
                false);

            teleconsultationClaimsRepository.Add(teleconsultationClaim);

            return teleconsultationClaim;
        }

        /// <summary>
        /// Matches SimulateClaimWithoutProvider except for the patient amount of 2, which mirrors
        /// CreateClaimWithFixValue. As with every simulation path, the claim is not marked final.
        /// </summary>
        private TeleconsultationClaim SimulateClaimWithFixValue(AppUser appUser, TeleconsultationWaitingRoom teleconsultationWaitingRoom, int organizationId, int financialEntityId, int patientId)
        {
            var teleconsultationClaim = new TeleconsultationClaim(
                appUser,
                teleconsultationWaitingRoom,
                string.Empty,
                0,
                2,
                string.Empty,
                string.Empty,
                null,
                organizationId,
                financialEntityId,
                patientId,
                false);

            teleconsultationClaimsRepository.Add(teleconsultationClaim);

            return teleconsultationClaim;
        }
    }
}
