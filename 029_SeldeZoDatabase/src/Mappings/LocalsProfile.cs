/*
 * Registers an AutoMapper mapping that turns a database organization-location row into the
 * scheduling domain Local by copying its keys, name and owning organization.
 */
using AutoMapper;
using SeldeZo.Domain.Scheduling.Models;
using Dbo = SeldeZo.Database.Entities.Dbo;

namespace SeldeZo.Database.Mappings
{
    public class LocalsProfile : Profile
    {
        public LocalsProfile()
        {
            // The domain Id comes from M1SysClKey, not from Pk, which is copied into its own Pk
            // member.
            CreateMap<Dbo.OrgLocaisOrganizacao, Local>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.M1SysClKey))
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.Pk))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Nome))
                .ForMember(dest => dest.OrganizationPk, opt => opt.MapFrom(src => src.PkOrganizacao));
        }
    }
}
