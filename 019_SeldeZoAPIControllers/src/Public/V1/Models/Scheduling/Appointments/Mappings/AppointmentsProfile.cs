/*
 * Registers AutoMapper maps that turn application-layer appointment results into the public V1
 * contract types: specialty, organization and schedule-owner lookups, vacancy searches, created
 * appointment ids, appointment lists and appointment details. Most maps rely on AutoMapper
 * matching properties by name. One map renames a member, and three convert enums by member name.
 * The namespace aliases tell apart classes that have the same name in both layers.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.CreateAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Common;
using SeldeZo.Application.Services.Scheduling.Appointment.Common.ListAppointments.Enum;
using SeldeZo.Application.Services.Scheduling.Appointment.Common.ListAppointments.Models;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwners;
using SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using DetailModels = SeldeZo.Application.Services.Scheduling.Appointment.Query.GetAppointmentDetails;
using ListModels = SeldeZo.Application.Services.Scheduling.Appointment.Common.ListAppointments.Models;
using OrganizationModels = SeldeZo.Application.Services.Scheduling.Appointment.Query.ListOrganizations;
using PublicAppointments = SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;
using SpecialtyModels = SeldeZo.Application.Services.Scheduling.Appointment.Query.ListSpecialties;

namespace SeldeZo.API.Controllers.Public.V1.Models.Scheduling.Appointments.Mappings
{
    public class AppointmentsProfile : Profile
    {
        public AppointmentsProfile()
        {
            CreateMap<SpecialtyModels.VacancySearchSpecialty, PublicAppointments.VacancySearchSpecialty>();
            CreateMap<OrganizationModels.VacancySearchOrganization, PublicAppointments.VacancySearchOrganization>();
            CreateMap<ScheduleOwner, VacancySearchScheduleOwner>();
            // VacancySearchResult, ScheduleOwnerVacancies and Vacancy each map to two public
            // shapes, one for the between-dates search and one for the by-number search, so the
            // same application result can be returned in either contract.
            CreateMap<VacancySearchResult, VacancySearchBetweenDates>();
            CreateMap<VacancySearchResult, VacancySearchByNumber>();
            CreateMap<ScheduleOwnerVacancies, VacancySearchBetweenDatesScheduleOwnerVacancies>();
            CreateMap<ScheduleOwnerVacancies, VacancySearchByNumberScheduleOwnerVacancies>();
            CreateMap<Vacancy, VacancySearchBetweenDatesVacancy>();
            CreateMap<Vacancy, VacancySearchByNumberVacancy>();

            // Id needs an explicit source because its name differs from AppointmentId. Any other
            // member of CreatedAppointmentIdentifier is still matched by name.
            CreateMap<AppointmentIdentifier, CreatedAppointmentIdentifier>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.AppointmentId));

            // Get/AppointmentList
            CreateMap<ListModels.Appointments, AppointmentList>();
            CreateMap<AppointmentPatientHealthPlan, AppointmentListPatientHealthPlan>();
            // The conversion goes by name, not by numeric value: the CheckInStatus member's name
            // is looked up in AppointmentListCheckInStatus. Both enums must keep matching member
            // names, because a name missing from the target makes Enum.Parse throw
            // ArgumentException at map time. The next two maps follow the same rule.
            CreateMap<CheckInStatus, AppointmentListCheckInStatus>().ConvertUsing(src => System.Enum.Parse<AppointmentListCheckInStatus>(src.ToString()));
            CreateMap<ContactType, AppointmentListContactType>().ConvertUsing(src => System.Enum.Parse<AppointmentListContactType>(src.ToString()));
            CreateMap<PatientPresenceState, AppointmentListPresenceStatus>().ConvertUsing(src => System.Enum.Parse<AppointmentListPresenceStatus>(src.ToString()));

            // Get/Details
            CreateMap<DetailModels.AppointmentDetails, PublicAppointments.AppointmentDetails>();
            CreateMap<DetailModels.AppointmentDetailDrug, PublicAppointments.AppointmentDetailDrug>();
            CreateMap<DetailModels.AppointmentMedicalExam, PublicAppointments.AppointmentMedicalExam>();
            CreateMap<DetailModels.AppointmentLaboratoryTest, PublicAppointments.AppointmentLaboratoryTest>();
            CreateMap<DetailModels.AppointmentDetailDocument, PublicAppointments.AppointmentDetailDocument>();
            CreateMap<DetailModels.AppointmentDetailPatientAttachment, PublicAppointments.AppointmentDetailPatientAttachment>();
        }
    }
}
