/*
 * One-way AutoMapper profile that builds LocalOrganization models from OrgLocaisOrganizacao rows.
 */
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.LocalsOrganization.Models;
using AutoMapper;

namespace SeldeZo.Database.Mappings
{
    /// <summary>
    /// Contains all mappings needed for LocalOrganization
    /// </summary>
    public class LocalOrganizationProfile : Profile
    {
        /// <summary>
        /// Constructor (Load mappings)
        /// </summary>
        public LocalOrganizationProfile()
        {
            // OrganizationId is read through the OrgOrganizacoes navigation rather than a column
            // on this row. The parent organization must therefore be loaded or projected for its
            // M1SysClKey to appear. Otherwise AutoMapper leaves the default value.
            CreateMap<OrgLocaisOrganizacao, LocalOrganization>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.M1SysClKey))
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.Pk))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Nome))
                .ForMember(dest => dest.OrganizationId, opt => opt.MapFrom(src => src.OrgOrganizacoes.M1SysClKey));
        }
          
    }
}
