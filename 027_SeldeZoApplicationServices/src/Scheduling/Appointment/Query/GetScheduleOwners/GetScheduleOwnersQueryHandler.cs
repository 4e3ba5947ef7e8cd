/*
 * Lists the schedule owners available for a financial entity, a set of clinical procedures and a
 * set of organizations. Handle first validates every organization id, every clinical procedure id
 * and the financial entity through the existence service, gathering all failures into one error
 * response. Only when every check passes does it ask the legacy service for the owners and map its
 * model into this query's ScheduleOwner list.
 */
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwners
{
    public class GetScheduleOwnersQueryHandler : QueryBase, IRequestHandler<GetScheduleOwnersQuery, ServiceResponseWithSuccessOrError<List<ScheduleOwner>, GetScheduleOwnersQueryErrorCode>>
    {
        private readonly ILegacyService legacyService;
        private readonly IMapper mapper;
        private readonly IValidationOfExistenceService validationOfExistenceService;

        public GetScheduleOwnersQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILegacyService legacyService, IMapper mapper, IValidationOfExistenceService validationOfExistenceService) : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.mapper = mapper;
            this.validationOfExistenceService = validationOfExistenceService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ScheduleOwner>, GetScheduleOwnersQueryErrorCode>> Handle(GetScheduleOwnersQuery request, CancellationToken cancellationToken)
        {
            // Errors are accumulated rather than returned at once, so a caller sees every invalid
            // input in a single response.
            List<ServiceErrorDetail<GetScheduleOwnersQueryErrorCode>> errors = new List<ServiceErrorDetail<GetScheduleOwnersQueryErrorCode>>();

            List<int> invalidOrganizationIds = new List<int>();
            // Each id costs one awaited existence check, run one after another; a duplicate id is
            // checked and reported twice. A null list throws here before any check. Example:
            // OrganizationIds [3, 9] with 9 missing gives one invalid_organization error carrying
            // ["9"].
            foreach (var organizationId in request.OrganizationIds)
            {
                if (!await validationOfExistenceService.OrganizationExistsAsync(organizationId))
                    invalidOrganizationIds.Add(organizationId);
            }
            if (invalidOrganizationIds.Any())
            {
                errors.Add(new ServiceErrorDetail<GetScheduleOwnersQueryErrorCode>(GetScheduleOwnersQueryErrorCode.invalid_organization, invalidOrganizationIds.Select(x => x.ToString()).ToArray()));
            }

            List<int> invalidClinicalProcedureIds = new List<int>();
            // The loop variable is reused from the loop above, but here it holds clinical
            // procedure ids, and misses are reported under invalid_clinical_procedure.
            foreach (var organizationId in request.ClinicalProcedureIds)
            {
                if (!await validationOfExistenceService.ClinicalProcedureExistsAsync(organizationId))
                    invalidClinicalProcedureIds.Add(organizationId);
            }
            if (invalidClinicalProcedureIds.Any())
            {
                errors.Add(new ServiceErrorDetail<GetScheduleOwnersQueryErrorCode>(GetScheduleOwnersQueryErrorCode.invalid_clinical_procedure, invalidClinicalProcedureIds.Select(x => x.ToString()).ToArray()));
            }

            // Unlike the lists, the financial entity is a single id and yields at most one error.
            if (!await validationOfExistenceService.FinancialEntityExistsAsync(request.FinancialEntityId))
            {
                errors.Add(new ServiceErrorDetail<GetScheduleOwnersQueryErrorCode>(GetScheduleOwnersQueryErrorCode.invalid_financial_entity, new[] { request.FinancialEntityId.ToString() }));
            }

            // Any error stops here, so the legacy service is never called with ids that failed
            // validation.
            if (errors.Any())
            {
                return ServiceResponseWithSuccessOrError<List<ScheduleOwner>, GetScheduleOwnersQueryErrorCode>.Error(errors.ToArray());
            }

            // The validated lists are passed on unchanged, together with InsertUser.
            var response = await legacyService.GetScheduleOwnersAsync(request.FinancialEntityId, request.ClinicalProcedureIds, request.OrganizationIds, request.InsertUser);
            // A legacy failure keeps its message but is reported only as unknown_error, since the
            // legacy response carries no finer code.
            if (response.HasError)
            {
                return ServiceResponseWithSuccessOrError<List<ScheduleOwner>, GetScheduleOwnersQueryErrorCode>.Error(response.Message, new ServiceErrorDetail<GetScheduleOwnersQueryErrorCode>(GetScheduleOwnersQueryErrorCode.unknown_error));
            }

            // AutoMapper converts the legacy model list into this query's ScheduleOwner list.
            List<ScheduleOwner> scheduleOwners = mapper.Map<List<ScheduleOwner>>(response.Model);
            return ServiceResponseWithSuccessOrError<List<ScheduleOwner>, GetScheduleOwnersQueryErrorCode>.Success(scheduleOwners);
        }
    }
}
