/*
 * One-way AutoMapper profile that builds the Person domain model from an OrgPessoas row; no
 * reverse map is declared here.
 */
using AutoMapper;
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Scheduling.Models;

namespace SeldeZo.Database.Mappings
{
    public class PersonsProfile : Profile
    {
        public PersonsProfile()
        {
            CreateMap<OrgPessoas, Person>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.M1SysClKey))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Nome))
                .ForMember(dest => dest.ShortName, opt => opt.MapFrom(src => src.NomeAbreviado))
                .ForMember(dest => dest.Title, opt => opt.MapFrom(src => src.Titulo))
                .ForMember(dest => dest.OrganizationId, opt => opt.MapFrom(src => src.OrgOrganizacoes.M1SysClKey))
                .ForMember(dest => dest.Photo, opt => opt.MapFrom(src => src.Fotografia))
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.Pk));
        }
    }
}
