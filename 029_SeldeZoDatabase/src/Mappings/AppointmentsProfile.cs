/*
 * AutoMapper profile that turns appointment entity rows into domain Appointment objects. Its
 * constructor registers one entity-to-model map, copying or combining columns member by member, so
 * callers going through the configured mapper get an Appointment built from a single row plus its
 * related entities.
 */
using AutoMapper;

namespace SeldeZo.Database.Mappings
{
    public class AppointmentsProfile : Profile
    {
        public AppointmentsProfile()
        {
            // Members not named below fall back to AutoMapper's same-name matching, so renaming a
            // domain property can silently drop it from mapping.
            CreateMap<Entities.Dbo.OrgMarcacoesAgenda, Domain.Scheduling.Appointment.Models.Appointment>()
                    .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.M1SysClKey))
                    .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.Pk))
                    .ForMember(dest => dest.PatientId, opt => opt.MapFrom(src => src.CliUtentes.M1SysClKey))
                    .ForMember(dest => dest.Observations, opt => opt.MapFrom(src => src.Descricao))
                    .ForMember(dest => dest.Period, opt => opt.MapFrom(src => new Domain.Shared.Models.Helpers.Period(src.Inicio, src.Fim)))
                    .ForMember(dest => dest.PkPatientHealthPlan, opt => opt.MapFrom(src => src.PkPlanoSaudeResponsavelPorPagamento))
                    .ForMember(dest => dest.CurrentLocalEntryTime, opt => opt.MapFrom(src => src.HoraEntradaLocalActual))
                    .ForMember(dest => dest.PatientPresenceState, opt => opt.MapFrom(src => (Domain.Scheduling.Appointment.Models.Enums.PatientPresenceState)(src.PkEstadoPresencaUtente ?? 0)))
                    .ForMember(dest => dest.GaveUpHour, opt => opt.MapFrom(src => src.HoraDesistenciaUtente))
                    .ForMember(dest => dest.MissedReason, opt => opt.MapFrom(src => src.MotivoDesistencia))
                    .ForMember(dest => dest.PkReasonMissingPatient, opt => opt.MapFrom(src => src.PkMotivoFaltaUtente))
                    .ForMember(dest => dest.PkReasonGaveUpPatient, opt => opt.MapFrom(src => src.PkMotivoDesistenciaUtente))
                    .ForMember(dest => dest.ContactType, opt => opt.MapFrom(src => src.TipoContacto))
                    .ForMember(dest => dest.Organization, opt => opt.MapFrom(src => src.OrgOrganizacoes))
                    .ForMember(dest => dest.PkScheduleOwner, opt => opt.MapFrom(src => src.PkAgenda))
                    .ForMember(dest => dest.ScheduleOwner, opt => opt.MapFrom(src => src.ScheduleOwner));
        }
    }
}
