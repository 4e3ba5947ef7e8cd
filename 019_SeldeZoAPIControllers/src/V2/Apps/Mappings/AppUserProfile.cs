/*
 * Registers the maps that turn a version-2 contract AppUser into the domain AppUser and the
 * contract identifier into the application's identifier type.
 */
using AutoMapper;
using SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterAppUser.V2;
using SeldeZo.Contracts.V2.Models.Apps;
using SeldeZo.Contracts.V2.Models.PatientAdministration;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.API.Controllers.V2.Apps.Mappings
{
    public class AppUserProfile : Profile
    {
        public AppUserProfile()
        {
            // IdentifierType and Identifier are flattened from the nested PatientIdentifier; with
            // expression MapFrom, AutoMapper yields defaults instead of throwing when
            // PatientIdentifier is null. IsDeleted is ignored, so this map never writes it.
            CreateMap<SeldeZo.Contracts.V2.Models.Apps.AppUser, SeldeZo.Domain.Apps.Models.AppUser>()
                .ForMember(dest => dest.IdentifierType,
                    opt => opt.MapFrom(src => src.PatientIdentifier.IdType))
                .ForMember(dest => dest.Identifier,
                    opt => opt.MapFrom(src => src.PatientIdentifier.Id))
                .ForMember(dest => dest.IsDeleted,
                    opt => opt.Ignore());
            
            // No member options, so only members with matching names are copied.
            CreateMap<SeldeZo.Contracts.V2.Models.PatientAdministration.Identifier, SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterAppUser.V2.Identifier>();
        }
    }
}
