/*
 * Sets up AutoMapper maps between the legacy service's generated contract types and the
 * application's legacy domain models. The contract types expose backing members with a Field
 * suffix, so each property is paired explicitly. A changed-episode prescription can arrive from
 * the service as EpisodesPrescriptionChanged and go back out as TherapeuticChanges, with
 * ChangedEpisodePrescription between them.
 */
using AutoMapper;
using SeldeZo.Domain.Shared.Legacy.Models;
using RaldeVan;

namespace SeldeZo.Infrastructure.LegacyServices.Mappings
{
    public class InternalPrescriptionsProfile : Profile
    {
        public InternalPrescriptionsProfile()
        {
            // ReverseMap also builds the map from the domain model back to the contract type,
            // reusing these member pairings in reverse. It is the only two-way map in this
            // profile.
            CreateMap<RaldeVan.PrescriptionToExtend, Domain.Shared.Legacy.Models.PrescriptionToExtend>()
                .ForMember(dest => dest.Row,
                    opt => opt.MapFrom(src => src.rowField))
                .ForMember(dest => dest.Pk_prescricao,
                    opt => opt.MapFrom(src => src.pk_prescricaoField))
                .ForMember(dest => dest.RowInternal,
                    opt => opt.MapFrom(src => src.rowInternalField))
                .ForMember(dest => dest.SQL_username,
                    opt => opt.MapFrom(src => src.sQL_usernameField))
                .ReverseMap();
            
            
            // Only these four members are paired explicitly. Any other destination members fall
            // back to AutoMapper's default name matching.
            CreateMap<EpisodesPrescriptionChanged, ChangedEpisodePrescription>()
                .ForMember(dest => dest.ClinicalEpisodeType,
                    opt => opt.MapFrom(src => src.clinicalEpisodeTypeField))
                .ForMember(dest => dest.NursingPrescriptionDomain,
                    opt => opt.MapFrom(src => src.nursingPrescriptionDomainEnumField))
                .ForMember(dest => dest.PatientId,
                    opt => opt.MapFrom(src => src.patientIdField))
                .ForMember(dest => dest.PkEpisode,
                    opt => opt.MapFrom(src => src.episodeIdField))
                ;
                
            // Mirrors the pairings of the map above but targets a different contract type, so data
            // received as EpisodesPrescriptionChanged can be sent back as TherapeuticChanges.
            CreateMap<ChangedEpisodePrescription, TherapeuticChanges>()
                .ForMember(dest => dest.clinicalEpisodeTypeField,
                    opt => opt.MapFrom(src => src.ClinicalEpisodeType))
                .ForMember(dest => dest.episodeIdField,
                    opt => opt.MapFrom(src => src.PkEpisode))
                .ForMember(dest => dest.patientIdField,
                    opt => opt.MapFrom(src => src.PatientId))
                .ForMember(dest => dest.nursingPrescriptionDomainEnumField,
                    opt => opt.MapFrom(src => src.NursingPrescriptionDomain))
                ;
            
                
            // pk_utenteField becomes PkPatient, and the suspended-therapeutic flag becomes
            // PrescriptionChanged.
            CreateMap<UtenteTerapeuticaSuspensa, SuspendedTherapeutic>()
                .ForMember(dest => dest.PkPatient,
                    opt => opt.MapFrom(src => src.pk_utenteField))
                .ForMember(dest => dest.PrescriptionChanged,
                    opt => opt.MapFrom(src=>src.utenteTemTerapeuticaSuspensaField))
                ;
        }
    }
}
