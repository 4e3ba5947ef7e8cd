/*
 * Maps identifier types and version compatibility results from the application layer to the mobile
 * contract models.
 */
using SeldeZo.Application.Services.Apps.Query.GetCompatibilities;
using SeldeZo.Contracts.Mobile.V1.Models.Apps;
using SeldeZo.Domain.Apps.Models;
using AutoMapper;
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.API.Controllers.Mobile.V1.Apps.Mappings
{
    public class AppsManagementMobileProfile : Profile
    {
        public AppsManagementMobileProfile()
        {
            // The lambda named src selects the destination member, and the one named dest reads
            // the IdentifierType source. Name becomes AppUserIdentifierTypeName.
            CreateMap<IdentifierType, GetAppUserIdentifierTypeResult>()
                .ForMember(src => src.AppUserIdentifierType, opt =>
                {
                    opt.MapFrom(dest => dest.AppUserIdentifierType);
                })
                .ForMember(src => src.AppUserIdentifierTypeName, opt =>
                {
                    opt.MapFrom(dest => dest.Name);
                });

                // Both imported namespaces define VersionCompatibility, so the full names avoid an
                // ambiguous reference. Its members copy by name.
                CreateMap<SeldeZo.Application.Services.Apps.Query.GetCompatibilities.VersionCompatibility, Contracts.Mobile.V1.Models.Apps.VersionCompatibility>();
        }
    }
}
