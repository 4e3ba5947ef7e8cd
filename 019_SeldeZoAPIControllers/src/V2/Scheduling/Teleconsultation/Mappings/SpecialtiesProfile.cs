/*
 * Registers AutoMapper maps that turn the application-layer specialty-with-waiting-rooms result
 * and the domain Specialty into their V2 contract types, pairing members by matching names since
 * no member is configured.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtiesWithTeleconsultationsWaitingRooms;
using SeldeZo.Domain.Scheduling.Models;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation.Mappings
{
    public class SpecialtiesProfile : Profile
    {
        public SpecialtiesProfile()
        {
            CreateMap<SpecialtyWithTeleconsultationsWaitingRooms, Contracts.V2.Models.Scheduling.Teleconsultation.SpecialtyWithTeleconsultationsWaitingRooms>();
            CreateMap<Specialty, Contracts.V2.Models.Scheduling.Teleconsultation.Specialty>();
        }
    }
}
