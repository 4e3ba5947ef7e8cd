/*
 * AutoMapper profile that copies clinical procedure entity rows into the domain ClinicalProcedure
 * model, registering its one map in the constructor.
 */
using AutoMapper;

namespace SeldeZo.Database.Mappings
{
    public class ClinicalProceduresProfile : Profile
    {
        public ClinicalProceduresProfile()
        {
            // As with appointments, Pk and Id come from two separate columns, Pk and M1SysClKey,
            // and KValue is copied from K.
            CreateMap<Entities.Dbo.CliActovalraLios, Domain.Scheduling.Models.ClinicalProcedure>()
                    .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.Pk))
                    .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.M1SysClKey))
                    .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.Codigo))
                    .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Nome))
                    .ForMember(dest => dest.AutomaticAuthorization, opt => opt.MapFrom(src => src.Autorizacao_automatica))
                    .ForMember(dest => dest.KValue, opt => opt.MapFrom(src => src.K));
        }
    }
}
