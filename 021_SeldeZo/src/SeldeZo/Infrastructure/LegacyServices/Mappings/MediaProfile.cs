/*
 * Converts media records in both directions between the domain's legacy models and the RaldeVan
 * types. Explicit ForMember calls pair each domain property with its differently named backing
 * field. ReverseMap turns those simple member paths into the opposite mapping, so one declaration
 * serves both reading and writing.
 */
using AutoMapper;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;

namespace SeldeZo.Infrastructure.LegacyServices.Mappings
{
    public class MediaProfile : Profile
    {
        public MediaProfile()
        {
            CreateMap<Domain.Shared.Legacy.Models.MediaData, RaldeVan.MediaData>()
                .ForMember(dest => dest.mediaField, opt => opt.MapFrom(x => x.Media))
                .ForMember(dest => dest.pkField, opt => opt.MapFrom(x => x.Pk))
            .ReverseMap();

            // Each member needs its own line because no destination name matches its source name.
            // A property added on either side stays unmapped until it is paired here, and
            // configuration validation reports it if that check is run. OriginRecordId and
            // PkOriginRecord feed two separate fields.
            CreateMap<Domain.Shared.Legacy.Models.MediaMetaData, RaldeVan.MediaMetadata>()
                .ForMember(dest => dest.pkField, opt => opt.MapFrom(x => x.Pk))
                .ForMember(dest => dest.codigoField, opt => opt.MapFrom(x => x.Code))
                .ForMember(dest => dest.dataField, opt => opt.MapFrom(x => x.Date))
                .ForMember(dest => dest.data_insField, opt => opt.MapFrom(x => x.InsertDate))
                .ForMember(dest => dest.utilizador_insField, opt => opt.MapFrom(x => x.InsertUserId))
                .ForMember(dest => dest.pk_utenteField, opt => opt.MapFrom(x => x.PkPatient))
                .ForMember(dest => dest.pk_familiaField, opt => opt.MapFrom(x => x.PkFamily))
                .ForMember(dest => dest.pk_equipamentoField, opt => opt.MapFrom(x => x.PkEquipment))
                .ForMember(dest => dest.imagem_externa_importadaField, opt => opt.MapFrom(x => x.IsExternalImageImported))
                .ForMember(dest => dest.legendaField, opt => opt.MapFrom(x => x.Caption))
                .ForMember(dest => dest.link_mediaField, opt => opt.MapFrom(x => x.MediaLink))
                .ForMember(dest => dest.observacoes_foliculos_ecografiaField, opt => opt.MapFrom(x => x.FollicleObservationsInUltrasound))
                .ForMember(dest => dest.obsrvacoesField, opt => opt.MapFrom(x => x.Observations))
                .ForMember(dest => dest.pk_registo_origemField, opt => opt.MapFrom(x => x.PkOriginRecord))
                .ForMember(dest => dest.pk_registo_origem_intField, opt => opt.MapFrom(x => x.OriginRecordId))
                .ForMember(dest => dest.pk_tabela_origemField, opt => opt.MapFrom(x => x.PkOriginTable))
                .ForMember(dest => dest.pk_tipo_mediaField, opt => opt.MapFrom(x => x.MediaType))
                .ForMember(dest => dest.propriedades_dicomField, opt => opt.MapFrom(x => x.DicomProperties))
                .ForMember(dest => dest.sys_deletedField, opt => opt.MapFrom(x => x.IsDeleted))
            .ReverseMap();

            // Only name matching applies here, in both directions. Any nested members of the media
            // data or metadata types convert through the maps above.
            CreateMap<Domain.Shared.Legacy.Models.PatientMedia, RaldeVan.PatientMedia>()
            .ReverseMap();
        }
    }
}
