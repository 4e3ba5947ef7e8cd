/*
 * Registers AutoMapper maps from application and domain scheduling types to the V3 appointment
 * contract types. Class maps rely on AutoMapper's member-name matching, while enum maps use
 * explicit name-based conversion.
 */
using AutoMapper;
using SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetFrequentHealthProfessionals;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreements;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwners;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListSpecialties;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListAppointments;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListOrganizations;
using SeldeZo.Contracts.V3.Models.Scheduling.Appointments;

namespace SeldeZo.API.Controllers.V3.Scheduling.Appointments.Mappings
{
    public class AppointmentsProfile : Profile
    {
        public AppointmentsProfile()
        {
            // Like the maps around it, this copies members whose names match between source and
            // destination; a destination member with no source match leaves the configuration
            // relying on AutoMapper's own validation.
            CreateMap<ScheduleOwner, VacancySearchScheduleOwner>();
            // Source and destination share the simple name VacancySearchResult, so both are
            // written with their namespaces; the same applies to the specialty, organization,
            // agreement and frequent professional maps below.
            CreateMap<Application.Services.Scheduling.Appointment.Common.VacancySearchResult, Contracts.V3.Models.Scheduling.Appointments.VacancySearchResult>();
            CreateMap<ScheduleOwnerVacancies, VacancySearchResultScheduleOwnerVacancies>();
            CreateMap<Vacancy, VacancySearchResultVacancy>();
            CreateMap<Application.Services.Scheduling.Appointment.Query.ListSpecialties.VacancySearchSpecialty, Contracts.V3.Models.Scheduling.Appointments.VacancySearchSpecialty>();
            CreateMap<Application.Services.Scheduling.Appointment.Query.Obsolete.ListOrganizations.VacancySearchOrganization, Contracts.V3.Models.Scheduling.Appointments.VacancySearchOrganization>();
            CreateMap<Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreements.VacancySearchScheduleOwnerAgreement, Contracts.V3.Models.Scheduling.Appointments.VacancySearchScheduleOwnerAgreement>();
            CreateMap<Application.Services.Scheduling.Appointment.Query.GetFrequentHealthProfessionals.VacancySearchFrequentHealthProfessional, Contracts.V3.Models.Scheduling.Appointments.VacancySearchFrequentHealthProfessional>();
            CreateMap<PatientHealthPlan, VacancySearchPatientHealthPlan>();
            // The same Appointment source is mapped to two contract shapes, the future list here
            // and the full list further down, each with its own enum targets.
            CreateMap<Appointment, AppointmentListFutureByPatient>();
            // Enum values are matched by member name, not numeric value, so a domain member needs
            // a contract member with the same name or the mapping throws.
            CreateMap<CheckInStatus, AppointmentListFutureByPatientCheckInStatus>().ConvertUsing(src => System.Enum.Parse<AppointmentListFutureByPatientCheckInStatus>(src.ToString()));
            // Enum.Parse is case-sensitive here, so a domain member must match its contract
            // member's casing exactly. A value with no named member prints as a number, and
            // Enum.Parse accepts numeric text, so it passes through unchanged.
            CreateMap<Domain.Scheduling.Appointment.Models.Enums.ContactType, AppointmentListFutureByPatientContactType>().ConvertUsing(src => System.Enum.Parse<AppointmentListFutureByPatientContactType>(src.ToString()));
            // The domain PatientPresenceState maps to a contract type named PresenceStatus; only
            // the member names must agree, not the type names.
            CreateMap<Domain.Scheduling.Appointment.Models.Enums.PatientPresenceState, AppointmentListFutureByPatientPresenceStatus>().ConvertUsing(src => System.Enum.Parse<AppointmentListFutureByPatientPresenceStatus>(src.ToString()));
            CreateMap<Appointment, AppointmentListAllByPatient>();
            // These three enum maps repeat the future-list conversions for the full-list contract
            // types, so adding a domain enum member means adding it to both contract enums.
            CreateMap<CheckInStatus, AppointmentListAllByPatientCheckInStatus>().ConvertUsing(src => System.Enum.Parse<AppointmentListAllByPatientCheckInStatus>(src.ToString()));
            CreateMap<Domain.Scheduling.Appointment.Models.Enums.ContactType, AppointmentListAllByPatientContactType>().ConvertUsing(src => System.Enum.Parse<AppointmentListAllByPatientContactType>(src.ToString()));
            CreateMap<Domain.Scheduling.Appointment.Models.Enums.PatientPresenceState, AppointmentListAllByPatientPresenceStatus>().ConvertUsing(src => System.Enum.Parse<AppointmentListAllByPatientPresenceStatus>(src.ToString()));
        }
    }
}
