/*
 * Configures AutoMapper to turn a Room into a NationalWaitingRoom, using the Id as text for Code
 * and renaming the count and time members.
 */
using AutoMapper;
using Integration.Odd.Model;
using SeldeZo.Domain.Shared.Legacy.Models;

namespace SeldeZo.Infrastructure.Teleconsultation.Mappings
{
    public class RoomProfile : Profile
    {
        public RoomProfile()
            : base()
        {
            CreateMap<Room, NationalWaitingRoom>()
                .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.Id.ToString()))
                .ForMember(dest => dest.PatientsCount, opt => opt.MapFrom(src => src.UsersCount ?? 0))
                .ForMember(dest => dest.PersonsCount, opt => opt.MapFrom(src => src.DoctorsCount ?? 0))
                .ForMember(dest => dest.ExpectedDateTime, opt => opt.MapFrom(src => src.ExpectedConsultationTime));
        }
    }
}
