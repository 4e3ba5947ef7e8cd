/*
 * Lists schedule owners for an app user, restricted to organizations where that user has a linked
 * patient covered by the requested financial entity. Handle first validates the organizations, the
 * single clinical procedure and the financial entity, returning all failures together. It then
 * loads the app user's patient links, keeps each organization only if its linked patient exists
 * and has a health plan with the requested financial entity, and asks the legacy service for
 * owners in the surviving organizations. The legacy model is logged by count and mapped to
 * ScheduleOwner.
 */
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnersByAppUser
{
    public class GetScheduleOwnersByAppUserQueryHandler : QueryBase, IRequestHandler<GetScheduleOwnersByAppUserQuery, ServiceResponseWithSuccessOrError<List<ScheduleOwner>, GetScheduleOwnersByAppUserQueryErrorCode>>
    {
        private readonly ILegacyService legacyService;
        private readonly IMapper mapper;
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IPatientsRepository patientsRepository;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly ILogger<GetScheduleOwnersByAppUserQueryHandler> logger;

        public GetScheduleOwnersByAppUserQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILegacyService legacyService, IMapper mapper, IValidationOfExistenceService validationOfExistenceService, IPatientsRepository patientsRepository, IAppUserPatientsRepository appUserPatientsRepository, ILogger<GetScheduleOwnersByAppUserQueryHandler> logger)
                : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.mapper = mapper;
            this.validationOfExistenceService = validationOfExistenceService;
            this.patientsRepository = patientsRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.logger = logger;
        }

        /// <summary>
        /// Validation runs against the full request; the patient filtering only happens afterwards,
        /// so an organization can pass validation and still be dropped.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<List<ScheduleOwner>, GetScheduleOwnersByAppUserQueryErrorCode>> Handle(GetScheduleOwnersByAppUserQuery request, CancellationToken cancellationToken)
        {
            List<ServiceErrorDetail<GetScheduleOwnersByAppUserQueryErrorCode>> errors = new List<ServiceErrorDetail<GetScheduleOwnersByAppUserQueryErrorCode>>();

            // Each organization is checked with its own awaited call; misses are collected into
            // one invalid_organization error.
            List<int> invalidOrganizationIds = new List<int>();
            foreach (var organizationId in request.OrganizationIds)
            {
                if (!await validationOfExistenceService.OrganizationExistsAsync(organizationId))
                    invalidOrganizationIds.Add(organizationId);
            }
            if (invalidOrganizationIds.Any())
            {
                errors.Add(new ServiceErrorDetail<GetScheduleOwnersByAppUserQueryErrorCode>(GetScheduleOwnersByAppUserQueryErrorCode.invalid_organization, invalidOrganizationIds.Select(x => x.ToString()).ToArray()));
            }

            if (!await validationOfExistenceService.ClinicalProcedureExistsAsync(request.ClinicalProcedureId))
            {
                errors.Add(new ServiceErrorDetail<GetScheduleOwnersByAppUserQueryErrorCode>(GetScheduleOwnersByAppUserQueryErrorCode.invalid_clinical_procedure, new[] { request.ClinicalProcedureId.ToString() }));
            }

            if (!await validationOfExistenceService.FinancialEntityExistsAsync(request.FinancialEntityId))
            {
                errors.Add(new ServiceErrorDetail<GetScheduleOwnersByAppUserQueryErrorCode>(GetScheduleOwnersByAppUserQueryErrorCode.invalid_financial_entity, new[] { request.FinancialEntityId.ToString() }));
            }

            // Any validation error returns before the repositories or legacy service are touched.
            if (errors.Any())
            {
                return ServiceResponseWithSuccessOrError<List<ScheduleOwner>, GetScheduleOwnersByAppUserQueryErrorCode>.Error(errors.ToArray());
            }

            // All links for the app user are fetched once and searched in memory for each
            // organization.
            List<AppUserPatient> appUserPatients = await appUserPatientsRepository.ListByAppUserIdAsync(request.AppUserId);
            List<int> organizationIds = new List<int>();
            // Organizations are kept in request order. Example: OrganizationIds [1, 2, 5], links
            // at 1 and 5, and only the patient at 1 holds a plan with the requested entity, giving
            // organizationIds [1].
            foreach (int organizationId in request.OrganizationIds)
            {
                // Only the first link for an organization is considered; other patients linked at
                // the same organization are never examined.
                AppUserPatient? appUserPatient = appUserPatients.FirstOrDefault(x => x.OrganizationId == organizationId);
                // An organization without a link to this app user is dropped.
                if (appUserPatient is null) continue;

                // A link pointing to a missing patient drops the organisation, like a missing link.
                Domain.Patients.Models.Patient? patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);
                if (patient is null) continue;
                // Distinct does not change the outcome, because only Any is tested below.
                var healthPlans = patient.HealthPlans
                                                .Where(x => x.FinancialEntityId == request.FinancialEntityId)
                                                .Select(x => x.HealthPlanId)
                                                .Distinct();
                if (healthPlans.Any()) organizationIds.Add(organizationId);
            }

            // The filtered list may be empty when no organization survives; it is still passed to
            // the legacy service. The single procedure id is wrapped in a one-element list to fit
            // the shared legacy call.
            var response = await legacyService.GetScheduleOwnersAsync(request.FinancialEntityId, new List<int>() { request.ClinicalProcedureId }, organizationIds, request.InsertUser);
            if (response.HasError)
            {
                // The legacy message is kept, but the error code is always unknown_error.
                return ServiceResponseWithSuccessOrError<List<ScheduleOwner>, GetScheduleOwnersByAppUserQueryErrorCode>.Error(response.Message, new ServiceErrorDetail<GetScheduleOwnersByAppUserQueryErrorCode>(GetScheduleOwnersByAppUserQueryErrorCode.unknown_error));
            }

            // The count logged is that of the legacy model, before mapping.
            logger.LogInformation("Listed {Count} schedule owners available for vacancy search", response.Model.Count);

            // This resolves to the ScheduleOwner class in this handler's own namespace.
            List<ScheduleOwner> scheduleOwners = mapper.Map<List<ScheduleOwner>>(response.Model);
            return ServiceResponseWithSuccessOrError<List<ScheduleOwner>, GetScheduleOwnersByAppUserQueryErrorCode>.Success(scheduleOwners);
        }
    }
}
