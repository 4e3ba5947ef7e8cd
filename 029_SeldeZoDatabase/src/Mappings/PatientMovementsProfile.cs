/*
 * AutoMapper profile converting between the PatientMovement domain model and the
 * OrgMovimentosUtentes row in both directions. Writing flattens the nested appointment and patient
 * into their keys and copies the appointment period start into DataMarcacao. Reading sets only the
 * key, state, start time and IsDeleted explicitly.
 */
using AutoMapper;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;

namespace SeldeZo.Database.Mappings
{
    internal class PatientMovementsProfile : Profile
    {
        public PatientMovementsProfile()
        {
            CreateMap<PatientMovement, OrgMovimentosUtentes>()
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.Pk))
                .ForMember(dest => dest.PkMarcacaoAgenda, opt => opt.MapFrom(src => src.Appointment.Pk))
                .ForMember(dest => dest.PkUtente, opt => opt.MapFrom(src => src.Patient.Pk))
                .ForMember(dest => dest.Estado, opt => opt.MapFrom(src => (short)src.State))
                .ForMember(dest => dest.HoraInicio, opt => opt.MapFrom(src => src.StartDate))
                .ForMember(dest => dest.DataMarcacao, opt => opt.MapFrom(src => src.Appointment.Period.StartDate));

            CreateMap<OrgMovimentosUtentes, PatientMovement>()
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.Pk))
                .ForMember(dest => dest.State, opt => opt.MapFrom(src => (Domain.Scheduling.Appointment.Models.Enums.PatientPresenceState)src.Estado))
                .ForMember(dest => dest.StartDate, opt => opt.MapFrom(src => src.HoraInicio))
                .ForMember(dest => dest.IsDeleted, opt => opt.MapFrom(src => src.SysDeleted));
        }
    }
}
