/*
 * Declares the AutoMapper maps that turn application-layer vacancy search query results into the
 * v2 contract types returned to clients. It covers schedule owners, search results with their
 * per-owner vacancies, specialties, organizations, schedule owner agreements, frequent health
 * professionals and patient health plans. The using aliases give each contract type a short name,
 * and unaliased source names resolve from the imported application query namespaces. All maps are
 * declared in the constructor, where a Profile sets up its configuration.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetFrequentHealthProfessionals;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreements;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwners;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListSpecialties;
using SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans;
using ScheduleOwner = SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch.VacancySearchScheduleOwner;
using ScheduleOwnerAgreement = SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch.VacancySearchScheduleOwnerAgreement;
using SearchResult = SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch.VacancySearchResult;
using SearchResultScheduleOwnerVacancies = SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch.VacancySearchResultScheduleOwnerVacancies;
using SearchResultVacancy = SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch.VacancySearchResultVacancy;
using Specialty = SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch.VacancySearchSpecialty;
using FrequentHealthProfessional = SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch.VacancySearchFrequentHealthProfessional;
using HealthPlan = SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch.VacancySearchPatientHealthPlan;
using Organization = SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch.VacancySearchOrganization;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListOrganizations;

namespace SeldeZo.API.Controllers.V2.Scheduling.VacancySearch.Mappings
{
    public class VacanciesSearchProfile : Profile
    {
        public VacanciesSearchProfile()
        {
            // The source is fully qualified because the alias ScheduleOwner already names the
            // contract type in this file.
            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwners.ScheduleOwner, ScheduleOwner>();
            // When a search result's members hold the nested types below, AutoMapper applies those
            // separate maps, matching members by name.
            CreateMap<VacancySearchResult, SearchResult>();
            CreateMap<ScheduleOwnerVacancies, SearchResultScheduleOwnerVacancies>();
            CreateMap<Vacancy, SearchResultVacancy>();
            CreateMap<VacancySearchSpecialty, Specialty>();
            CreateMap<VacancySearchOrganization, Organization>();
            CreateMap<VacancySearchScheduleOwnerAgreement, ScheduleOwnerAgreement>();
            CreateMap<VacancySearchFrequentHealthProfessional, FrequentHealthProfessional>();
            // The source comes from the patient health plan query namespace rather than the
            // scheduling queries, yet it is mapped into the vacancy search contract.
            CreateMap<PatientHealthPlan, HealthPlan>();
        }
    }
}
