/*
 * AutoMapper profile that turns the waiting-room specialty query result and the domain specialty
 * into their V3 contract types. Both maps use only AutoMapper's member-name matching, so a member
 * renamed on one side is left unset on the contract.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtiesWithTeleconsultationsWaitingRooms;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using SeldeZo.Domain.Scheduling.Models;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation.Mappings
{
    public class SpecialtiesProfile : Profile
    {
        public SpecialtiesProfile()
        {
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtiesWithTeleconsultationsWaitingRooms.SpecialtyWithTeleconsultationsWaitingRooms, Contracts.V3.Models.Scheduling.Teleconsultation.SpecialtyWithTeleconsultationsWaitingRooms>();
            CreateMap<Domain.Scheduling.Models.Specialty, Contracts.V3.Models.Scheduling.Teleconsultation.Specialty>();
        }
    }
}
