/*
 * Maps the domain IdentifierType onto the contract result returned for app user identifier types.
 */
using AutoMapper;
using SeldeZo.Contracts.V3.Models.Apps;
using SeldeZo.Domain.Apps.Models;

namespace SeldeZo.API.Controllers.V3.Apps.Mappings
{
    public class AppsManagementProfile: Profile
    {
        public AppsManagementProfile()
        {
            // Despite the parameter names, the first lambda picks destination members and the
            // second reads the source, so Name fills AppUserIdentifierTypeName.
            CreateMap<IdentifierType, GetAppUserIdentifierTypeResult>()
                .ForMember(src => src.AppUserIdentifierType, opt => opt.MapFrom(dest => dest.AppUserIdentifierType))
                .ForMember(src => src.AppUserIdentifierTypeName, opt => opt.MapFrom(dest => dest.Name));
        }
    }
}
