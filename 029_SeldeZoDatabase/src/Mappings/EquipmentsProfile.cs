/*
 * One-way AutoMapper profile that builds Equipment models from OrgEquipamentos rows.
 */
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Scheduling.Models;
using AutoMapper;

namespace SeldeZo.Database.Mappings
{
    /// <summary>
    /// Contains all mappings needed for Equipment
    /// </summary>
    public class EquipmentsProfile : Profile
    {
        /// <summary>
        /// Constructor (Load mappings)
        /// </summary>
        public EquipmentsProfile()
        {
            // Id comes from M1SysClKey, while Pk keeps the numeric key. There is no reverse map
            // here, so Equipment cannot be mapped back to OrgEquipamentos through this profile.
            CreateMap<OrgEquipamentos, Equipment>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.M1SysClKey))
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.Pk))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Nome))
                .ForMember(dest => dest.OrganizationPk, opt => opt.MapFrom(src => src.PkOrganizacao));
        }
    }
}
