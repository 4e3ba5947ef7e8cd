/*
 * Registers AutoMapper conversions for the weekly vacancy search on mobile V1: the search results
 * with their vacancies and patient health plans, plus the organization, specialty, frequent
 * professional, schedule owner agreement and schedule owner lists. Every map here relies on
 * default name matching with no member overrides, so contract and application members must share
 * names.
 */
using AutoMapper;

namespace SeldeZo.API.Controllers.Mobile.V1.Scheduling.Appointments.Mappings
{
    public class AppointmentsVacancySearchProfile : Profile
    {
        public AppointmentsVacancySearchProfile()
        {
            // If a result holds Vacancy or PatientHealthPlan members, AutoMapper converts them
            // with the maps registered next.
            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesWeeklyByAppUser.VacancySearchResult, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.VacancySearchResult>();

            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesWeeklyByAppUser.Vacancy, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.VacancySearchResultVacancy>();

            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesWeeklyByAppUser.PatientHealthPlan, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.PatientHealthPlan>();

            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.ListOrganizationsByAppUser.VacancySearchOrganization, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.VacancySearchOrganizationBySpecialty>();

            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.ListSpecialties.VacancySearchSpecialty, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.VacancySearchSpecialty>();

            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.ListFrequentHealthProfessionalsByAppUser.VacancySearchFrequentHealthProfessional, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.VacancySearchFrequentHealthProfessional>();

            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreementsByAppUser.VacancySearchScheduleOwnerAgreement, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.VacancySearchScheduleOwnerAgreement>();

            // The same pair is also registered in AppointmentsProfile.
            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnersByAppUser.ScheduleOwner, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.VacancySearchScheduleOwner>();
        }
    }
}
