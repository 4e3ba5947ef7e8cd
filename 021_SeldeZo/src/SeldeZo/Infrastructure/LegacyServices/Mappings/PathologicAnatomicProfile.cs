/*
 * Converts RaldeVan service records into the domain's legacy media models through an AutoMapper
 * profile with two maps: one for media metadata and one for media content. The maps are defined in
 * the constructor, so they take effect once the profile is added to an AutoMapper configuration.
 * Nullable source fields are collapsed into non-nullable values rather than copied as null.
 */
using AutoMapper;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using RaldeVan;
using System;

namespace SeldeZo.Infrastructure.LegacyServices.Mappings
{
    public class PathologicAnatomicProfile : Profile
    {
        public PathologicAnatomicProfile()
        {
            // Each destination member is bound explicitly because the source field names do not
            // match the destination names. Missing nullable values get fixed defaults: a null
            // pk_equipamentoField gives PkEquipment Guid.Empty, a null pk_registo_origem_intField
            // gives OriginRecordId 0, a null utilizador_insField gives 0L, and a null
            // imagem_externa_importadaField gives false. Callers therefore cannot tell an absent
            // value from a real empty Guid or zero.
            CreateMap<MediaMetadata, MediaMetaData>()
                .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.codigoField))
                .ForMember(dest => dest.Date, opt => opt.MapFrom(src => src.dataField))
                .ForMember(dest => dest.InsertDate, opt => opt.MapFrom(src => src.data_insField))
                .ForMember(dest => dest.IsExternalImageImported, opt => opt.MapFrom(src => src.imagem_externa_importadaField.HasValue && src.imagem_externa_importadaField.Value))
                .ForMember(dest => dest.Caption, opt => opt.MapFrom(src => src.legendaField))
                .ForMember(dest => dest.MediaLink, opt => opt.MapFrom(src => src.link_mediaField))
                .ForMember(dest => dest.FollicleObservationsInUltrasound, opt => opt.MapFrom(src => src.observacoes_foliculos_ecografiaField))
                .ForMember(dest => dest.Observations, opt => opt.MapFrom(src => src.obsrvacoesField))
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.pkField))
                .ForMember(dest => dest.PkEquipment, opt => opt.MapFrom(src => src.pk_equipamentoField.HasValue ? src.pk_equipamentoField.Value : Guid.Empty))
                .ForMember(dest => dest.PkFamily, opt => opt.MapFrom(src => src.pk_familiaField.HasValue ? src.pk_familiaField.Value : Guid.Empty))
                .ForMember(dest => dest.PkOriginRecord, opt => opt.MapFrom(src => src.pk_registo_origemField))
                .ForMember(dest => dest.OriginRecordId, opt => opt.MapFrom(src => src.pk_registo_origem_intField.HasValue ? src.pk_registo_origem_intField.Value : 0))
                .ForMember(dest => dest.PkOriginTable, opt => opt.MapFrom(src => src.pk_tabela_origemField))
                .ForMember(dest => dest.MediaType, opt => opt.MapFrom(src => src.pk_tipo_mediaField))
                .ForMember(dest => dest.PkPatient, opt => opt.MapFrom(src => src.pk_utenteField.HasValue ? src.pk_utenteField.Value : Guid.Empty))
                .ForMember(dest => dest.DicomProperties, opt => opt.MapFrom(src => src.propriedades_dicomField))
                .ForMember(dest => dest.IsDeleted, opt => opt.MapFrom(src => src.sys_deletedField))
                .ForMember(dest => dest.InsertUserId, opt => opt.MapFrom(src => src.utilizador_insField.HasValue ? src.utilizador_insField.Value : 0L));

            // Both type names are fully qualified because the two imported namespaces each contain
            // a MediaData type, so the short name would be ambiguous.
            CreateMap<RaldeVan.MediaData, SeldeZo.Domain.Shared.Legacy.Models.MediaData>()
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.pkField))
                .ForMember(dest => dest.Media, opt => opt.MapFrom(src => src.mediaField));
        }
    }
}
