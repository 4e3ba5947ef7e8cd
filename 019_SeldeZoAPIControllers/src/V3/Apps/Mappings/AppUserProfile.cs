/*
 * Registers two AutoMapper maps. The first turns the contract app user into the domain AppUser,
 * flattening its nested PatientIdentifier into IdentifierType and Identifier and leaving IsDeleted
 * unset. The second copies the associated-patient query result into its contract twin by matching
 * property names.
 */
using AutoMapper;
using SeldeZo.Application.Services.Apps.Query.FindAssociatedPatient;
using SeldeZo.Domain.Apps.Models;

namespace SeldeZo.API.Controllers.V3.Apps.Mappings
{
    public class AppUserProfile : Profile
    {
        public AppUserProfile()
        {
            CreateMap<Contracts.V3.Models.Apps.AppUser, AppUser>()
                .ForMember(dest => dest.IdentifierType, opt => opt.MapFrom(src => src.PatientIdentifier.IdType))
                .ForMember(dest => dest.Identifier, opt => opt.MapFrom(src => src.PatientIdentifier.Id))
                .ForMember(dest => dest.IsDeleted, opt => opt.Ignore())
                ;
            CreateMap<SeldeZo.Application.Services.Apps.Query.FindAssociatedPatient.AppUserAssociatedPatient, SeldeZo.Contracts.V3.Models.Apps.AppUserAssociatedPatient>();
        }
    }
}
