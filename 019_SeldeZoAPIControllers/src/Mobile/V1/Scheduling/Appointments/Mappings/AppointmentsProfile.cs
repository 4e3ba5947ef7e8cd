/*
 * Registers AutoMapper conversions from application-layer appointment query and command results,
 * and from domain enums, to the mobile V1 contract models. Most maps rely on AutoMapper's default
 * matching of members by name, so renaming a property on either side stops it being copied unless
 * a ForMember is added. Enum pairs are converted by name, not by number, and the listed
 * appointment type feeds two contract shapes, each with its own enum maps that AutoMapper uses for
 * the nested members.
 */
using AutoMapper;

namespace SeldeZo.API.Controllers.Mobile.V1.Scheduling.Appointments.Mappings
{
    public class AppointmentsProfile : Profile
    {
        public AppointmentsProfile()
        {
            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.GetSpecialtyClinicalProcedures.SpecialtyClinicalProcedures, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.AppointmentAssociatedSpecialtyClinicalProcedures>();

            // The creation identifier is renamed: AppointmentId becomes Id, so an AppointmentId of
            // 42 reaches the client as Id 42, while TeleconsultationId keeps its name.
            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Command.CreateAppointment.AppointmentIdentifier, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.CreatedAppointmentIdentifier>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.AppointmentId))
                .ForMember(dest => dest.TeleconsultationId, opt => opt.MapFrom(src => src.TeleconsultationId));

            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointmentsByAppUser.Appointment, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListFutureAppointment>();

            // Each enum map writes the source value as its name and parses that name into the
            // contract enum, so numeric values may differ between the two enums, but every source
            // name must exist in the target or Enum.Parse throws during mapping.
            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointmentsByAppUser.CheckInStatus, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListFutureAppointmentCheckInStatus>()
                .ConvertUsing(src => System.Enum.Parse<SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListFutureAppointmentCheckInStatus>(src.ToString()));

            CreateMap<SeldeZo.Domain.Scheduling.Appointment.Models.Enums.ContactType, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListFutureAppointmentContactType>()
                .ConvertUsing(src => System.Enum.Parse<SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListFutureAppointmentContactType>(src.ToString()));

            CreateMap<SeldeZo.Domain.Scheduling.Appointment.Models.Enums.PatientPresenceState, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListFutureAppointmentPresenceStatus>()
                .ConvertUsing(src => System.Enum.Parse<SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListFutureAppointmentPresenceStatus>(src.ToString()));

            // Same source as the future list map, targeting the general list contract; its enum
            // members resolve through the three ListAppointment enum maps below.
            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointmentsByAppUser.Appointment, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListAppointment>();

            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointmentsByAppUser.CheckInStatus, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListAppointmentCheckInStatus>()
                .ConvertUsing(src => System.Enum.Parse<SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListAppointmentCheckInStatus>(src.ToString()));

            CreateMap<SeldeZo.Domain.Scheduling.Appointment.Models.Enums.ContactType, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListAppointmentContactType>()
                .ConvertUsing(src => System.Enum.Parse<SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListAppointmentContactType>(src.ToString()));

            CreateMap<SeldeZo.Domain.Scheduling.Appointment.Models.Enums.PatientPresenceState, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListAppointmentPresenceStatus>()
                .ConvertUsing(src => System.Enum.Parse<SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.ListAppointmentPresenceStatus>(src.ToString()));

            // The same pair is also registered in AppointmentsVacancySearchProfile, so both
            // definitions must stay consistent.
            CreateMap<SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnersByAppUser.ScheduleOwner, SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments.VacancySearchScheduleOwner>();
        }
    }
}
