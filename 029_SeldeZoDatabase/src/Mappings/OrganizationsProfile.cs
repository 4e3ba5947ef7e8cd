/*
 * One-way AutoMapper profile that builds Organization models from OrgOrganizacoes rows, including
 * a key taken from the related installation.
 */
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Patients.Models;
using AutoMapper;

namespace SeldeZo.Database.Mappings
{
    /// <summary>
    /// Contains all mappings needed for Organization
    /// </summary>
    public class OrganizationsProfile : Profile
    {

        /// <summary>
        /// Default constructor. (Load mappings)
        /// </summary>
        public OrganizationsProfile()
        {
            // InstallationId comes from the loaded SysInstalacoes navigation, not a foreign-key
            // column. The process-number flag is read with GetValueOrDefault, so a null in the row
            // becomes the underlying type's default and the model never receives null.
            CreateMap<OrgOrganizacoes, Organization>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.M1SysClKey))
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.Pk))
                .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.Codigo))
                .ForMember(dest => dest.InstallationId, opt => opt.MapFrom(src => src.SysInstalacoes.M1SysClKey))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Nome))
                .ForMember(dest => dest.IsPatientProcessNumberCalculated, opt => opt.MapFrom(src => src.Np_utentes_automatico.GetValueOrDefault()));
        }

    }
}
