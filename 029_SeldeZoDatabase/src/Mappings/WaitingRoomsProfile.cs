/*
 * One-way AutoMapper profile that turns an OrgSalasEspera row into the domain WaitingRoom model,
 * mapping each column to a differently named property one by one.
 */
using AutoMapper;
using SeldeZo.Database.Entities.Dbo;

namespace SeldeZo.Database.Mappings
{
    public class WaitingRoomsProfile : Profile
    {
        public WaitingRoomsProfile()
        {
            // The type is qualified because no using imports its namespace; Domain resolves to
            // SeldeZo.Domain from the enclosing SeldeZo namespace.
            CreateMap<OrgSalasEspera, Domain.Scheduling.WaitingRoom.Models.WaitingRoom>()
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.Pk))
                .ForMember(dest => dest.AppointmentPk, opt => opt.MapFrom(src => src.PkMarcacao))
                .ForMember(dest => dest.UserPk, opt => opt.MapFrom(src => src.PkUtilizador))
                .ForMember(dest => dest.LocalPk, opt => opt.MapFrom(src => src.PkLocal))
                .ForMember(dest => dest.EquipmentPk, opt => opt.MapFrom(src => src.PkEquipamento))
                .ForMember(dest => dest.OrderNumber, opt => opt.MapFrom(src => src.NumOrdem))
                .ForMember(dest => dest.PatientPk, opt => opt.MapFrom(src => src.PkUtente))
                .ForMember(dest => dest.CheckInTime, opt => opt.MapFrom(src => src.HoraEntrada))
                .ForMember(dest => dest.ForcedOrder, opt => opt.MapFrom(src => src.OrdemForcada))
                .ForMember(dest => dest.WaitingRoomPk, opt => opt.MapFrom(src => src.PkSalaEspera));
        }
    }
}
