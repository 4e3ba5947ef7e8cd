/*
 * Builds a weekly vacancy view for an app user across the organizations of the requested schedule
 * owners, running one legacy search per health plan. A search date before today is rejected first.
 * For each distinct organization, the user's first patient link there is loaded, and that
 * patient's health plans for the requested financial entity group the organization's schedule
 * owner pks by plan; each new plan's name is read from a database table. Each plan's group then
 * goes to the legacy weekly search. The results are merged into one entry per schedule owner and
 * one vacancy per date time, and each vacancy lists the patient health plans that found it.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using Dapper;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesWeeklyByAppUser
{
    public class SearchVacanciesWeeklyByAppUserQueryHandler : QueryBase, MediatR.IRequestHandler<SearchVacanciesWeeklyByAppUserQuery, ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesWeeklyByAppUserQueryErrorCode>>
    {
        private readonly ILegacyService legacyService;
        private readonly IMapper mapper;
        private readonly ILogger<SearchVacanciesWeeklyByAppUserQueryHandler> logger;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IScheduleOwnersService scheduleOwnersService;

        public SearchVacanciesWeeklyByAppUserQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            ILegacyService legacyService,
            IMapper mapper,
            ILogger<SearchVacanciesWeeklyByAppUserQueryHandler> logger,
            IAppUserPatientsRepository appUserPatientsRepository,
            IPatientsRepository patientsRepository,
            IScheduleOwnersService scheduleOwnersService
        )
            : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.mapper = mapper;
            this.logger = logger;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.patientsRepository = patientsRepository;
            this.scheduleOwnersService = scheduleOwnersService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesWeeklyByAppUserQueryErrorCode>> Handle(SearchVacanciesWeeklyByAppUserQuery request, CancellationToken cancellationToken)
        {
            if (request.SearchDate.Date < DateTime.Today)
            {
                logger.LogWarning("Couldn't search vacancies weekly because search date is before current date");
                return ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesWeeklyByAppUserQueryErrorCode>.Error(new ServiceErrorDetail<SearchVacanciesWeeklyByAppUserQueryErrorCode>(SearchVacanciesWeeklyByAppUserQueryErrorCode.invalid_start_date));
            }

            // Loads every patient link of the app user; the organization loop uses only the first
            // link in each organization.
            var appUserPatients = await appUserPatientsRepository.ListByAppUserIdAsync(request.AppUserId);

            var scheduleOwners = await scheduleOwnersService.ListScheduleOwnersByPkAsync(request.ScheduleOwnerPks);
            // The distinct organization ids drive the loop, so each organization is handled once.
            var organizations = scheduleOwners.Select(x => x.OrganizationId).Distinct().ToList();
            // These three collections are shared by the later steps: plan id to schedule owner pks
            // for the searches, organization id to patient for attaching plans to vacancies, and
            // plan id and name pairs for the names shown.
            var healthPlanScheduleOwners = new Dictionary<int, List<Guid>>(); //<healthPlanId, List<scheduleOwnerPk> 
            var patientsDictionary = new Dictionary<int, Domain.Patients.Models.Patient>();
            var healthPlans = new List<(int Id, string Name)>();

            foreach (var organizationId in organizations)
            {
                // An organization with no link for this user is skipped, so its schedule owners
                // are never searched.
                var appUserPatient = appUserPatients.FirstOrDefault(x => x.OrganizationId == organizationId);
                if (appUserPatient != null)
                {
                    var patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);
                    if (patient == null) continue;
                    // The patient is stored only when at least one plan matches the financial
                    // entity, so every organization in patientsDictionary has a plan to search
                    // under.
                    var healthPlansIds = patient.HealthPlans.Where(x => x.FinancialEntityId == request.FinancialEntityId).Select(x => x.HealthPlanId).Distinct();
                    if (healthPlansIds.Any())
                    {
                        // Dictionary.Add throws on a duplicate key, but organization ids are
                        // already distinct.
                        patientsDictionary.Add(organizationId, patient);
                        foreach (var healthPlanId in healthPlansIds)
                        {
                            // A new list is built for each plan, so the lists stored under
                            // different plan ids never share an instance. Example: organizations A
                            // with owners a1 and a2, and B with b1, whose patients both hold plan
                            // 7, give plan 7 the list a1, a2, b1 and one search.
                            var scheduleOwnerFromOrganization = scheduleOwners.Where(x => x.OrganizationId == organizationId).Select(x => x.Pk).ToList();
                            if (healthPlanScheduleOwners.ContainsKey(healthPlanId))
                            {
                                healthPlanScheduleOwners[healthPlanId].AddRange(scheduleOwnerFromOrganization);
                            }
                            else
                            {
                                // A connection is created only the first time a plan id is seen
                                // and is disposed at the end of this block. The name is null when
                                // no row matches.
                                await using var connection = new SqlConnection(GarvaTecConnectionString);
                                healthPlans.Add((healthPlanId, await connection.QueryFirstOrDefaultAsync<string>("select Nome from CLI_PLANOS_SAUDE where M1SysClKey = @healthPlanId", new { healthPlanId })));
                                healthPlanScheduleOwners.Add(healthPlanId, scheduleOwnerFromOrganization);
                            }
                        }
                    }
                    
                }
            }

            // Each legacy result is paired with the plan id it was searched under, for the plan
            // lookups during the merge.
            var serviceResult = new List<(List<Domain.Shared.Legacy.Models.VacancySearchResult>, int)>();

            foreach (var item in healthPlanScheduleOwners)
            {
                // The patient is passed as null and only the single requested clinical procedure
                // is sent; the plan's grouped schedule owner pks and the search direction are
                // passed through.
                var result = await legacyService.SearchVacanciesWeeklyAsync(
                    request.FinancialEntityId,
                    null,
                    item.Key,
                    new List<int>() { request.ClinicalProcedureId },
                    item.Value,
                    request.SearchDate,
                    request.SearchBackwards,
                    request.InsertUser
                );
                // A null result is skipped, so that plan adds nothing and the remaining plans
                // still run.
                if (result != null)
                {
                    serviceResult.Add((result, item.Key));
                }
            }

            var searchResult = new List<VacancySearchResult>();

            foreach (var serviceResultItem in serviceResult)
            {
                // Schedule owner groups from all items of one result are flattened and regrouped
                // by owner id, so an owner appearing in several items is merged here.
                var vacanciesByScheduleOwner = serviceResultItem.Item1.SelectMany(x => x.ScheduleOwnerVacancies).GroupBy(x => x.ScheduleOwnerId);
                foreach (var scheduleOwnerVacancies in vacanciesByScheduleOwner)
                {
                    var scheduleOwner = scheduleOwnerVacancies.First();
                    // searchResult is shared across plans, so an owner found under plans 7 and 9
                    // gets one entry, not two.
                    var vacancyResult = searchResult.FirstOrDefault(x => x.ScheduleOwnerId == scheduleOwner.ScheduleOwnerId);
                    if (vacancyResult == null)
                    {
                        // First requires the returned owner id to match a loaded owner and throws
                        // otherwise. Name, title and pk come from the loaded owner; organization
                        // id and name come from the legacy data.
                        var scheduleOwnerData = scheduleOwners.First(x => x.Id == scheduleOwner.ScheduleOwnerId);
                        vacancyResult = new VacancySearchResult()
                        {
                            ScheduleOwnerId = scheduleOwnerData.Id,
                            ScheduleOwnerName = scheduleOwnerData.Name,
                            ScheduleOwnerFullName = scheduleOwnerData.FullName,
                            ScheduleOwnerTitle = scheduleOwnerData.Title,
                            ScheduleOwnerOrganizationId = scheduleOwner.ScheduleOwnerOrganizationId,
                            ScheduleOwnerOrganizationName = scheduleOwner.ScheduleOwnerOrganizationName,
                            ScheduleOwnerPk = scheduleOwnerData.Pk
                        };
                        searchResult.Add(vacancyResult);
                    }

                    foreach (var vacancy in scheduleOwnerVacancies.SelectMany(x => x.Vacancies))
                    {
                        // Vacancies of one owner are merged by DateTime; the first one seen keeps
                        // its description, duration, place and professional.
                        var vacancyEnv = vacancyResult.Vacancies.FirstOrDefault(x => x.DateTime == vacancy.DateTime);
                        if (vacancyEnv == null)
                        {
                            vacancyEnv = new Vacancy
                            {
                                DateTime = vacancy.DateTime,
                                Description = vacancy.Description,
                                Duration = vacancy.Duration,
                                Local = vacancy.Local,
                                ProfessionalId = vacancy.ProfessionalId,
                                ProfessionalName = vacancy.ProfessionalName
                            };
                            vacancyResult.Vacancies.Add(vacancyEnv);
                        }
                        // The lookup uses the organization id from the legacy data and throws if
                        // it is not a key, so it relies on that id matching the one from the
                        // loaded schedule owners.
                        var patient = patientsDictionary[vacancyResult.ScheduleOwnerOrganizationId];
                        // This match exists because an owner is grouped under a plan only when its
                        // organization's patient holds that plan for this financial entity.
                        var patientHealthPlan = patient.HealthPlans.First(x => x.HealthPlanId == serviceResultItem.Item2 && x.FinancialEntityId == request.FinancialEntityId);
                        // Patient plans are deduplicated by Id, so a vacancy returned twice under
                        // the same plan lists that plan once.
                        if (!vacancyEnv.PatientHealthPlans.Any(x => x.Id == patientHealthPlan.Id))
                        {
                            var healthPlanEnv = new PatientHealthPlan
                            {
                                BeneficiaryNumber = patientHealthPlan.BeneficiaryNumber,
                                HealthPlanName = healthPlans.First(x => x.Id == serviceResultItem.Item2).Name,
                                Id = patientHealthPlan.Id
                            };
                            vacancyEnv.PatientHealthPlans.Add(healthPlanEnv);
                        }
                    }
                }
            }
            // The count is taken after merging, so a date time found under two plans counts once.
            logger.LogInformation("Searched {Count} weekly vacancies", searchResult.SelectMany(x => x.Vacancies).Count());

            // When no organization had a matching patient and plan, no search runs and this
            // returns success with an empty list.
            return ServiceResponseWithSuccessOrError<List<VacancySearchResult>, SearchVacanciesWeeklyByAppUserQueryErrorCode>.Success(searchResult);
        }
    }
}
