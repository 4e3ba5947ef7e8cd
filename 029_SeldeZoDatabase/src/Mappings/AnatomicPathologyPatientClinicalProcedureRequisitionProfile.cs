/*
 * Configures AutoMapper to convert between the requisition table entity and the domain requisition
 * model, pairing each domain property with its column explicitly. ReverseMap also registers the
 * opposite direction, which the requisition repository relies on to turn a domain model back into
 * an entity before copying its values onto a tracked row.
 */
using AutoMapper;
using SeldeZo.Domain.AnatomicPathology.Models;

namespace SeldeZo.Database.Mappings
{
    public class AnatomicPathologyPatientClinicalProcedureRequisitionProfile : Profile
    {
        public AnatomicPathologyPatientClinicalProcedureRequisitionProfile()
        {
            // Id comes from M1SysClKey, the integer key GetById searches on, while Pk is mapped
            // separately and is what UpdateAsync passes to FindAsync.
            CreateMap<Entities.Dbo.CliRequisicoesActovalraLiosUtentes, PatientClinicalProcedureRequisition>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.M1SysClKey))
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.Pk))
                .ForMember(dest => dest.ExternalSystemNumber, opt => opt.MapFrom(src => src.Numero_sistema_externo))
                .ForMember(dest => dest.PkPatient, opt => opt.MapFrom(src => src.Pk_utente))
                .ForMember(dest => dest.PkEncounter, opt => opt.MapFrom(src => src.Pk_contacto))
                .ForMember(dest => dest.PkRequestingPerson, opt => opt.MapFrom(src => src.Pk_pessoa_requisitante))
                .ForMember(dest => dest.UserId, opt => opt.MapFrom(src => src.Utilizador_ins))
                .ForMember(dest => dest.IsDeleted, opt => opt.MapFrom(src => src.Sys_deleted))
                .ForMember(dest => dest.ResultNotification, opt => opt.MapFrom(src => src.Notificar_resultados)).ReverseMap();
        }
    }
}
