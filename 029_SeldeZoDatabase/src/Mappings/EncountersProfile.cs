/*
 * AutoMapper profile that converts CliContactosUtentes rows into Encounter models and back. It
 * renames each column to its model property explicitly. ReverseMap then turns the simple member
 * mappings around, so saving an Encounter writes PkUtente, PkMarcacao and the other columns from
 * the matching model values.
 */
using SeldeZo.Database.Entities.Dbo;
using SeldeZo.Domain.Scheduling.Models;
using AutoMapper;
using System;

namespace SeldeZo.Database.Mappings
{

    /// <summary>
    /// Contains all mappings needed for Encounter
    /// </summary>
    public class EncountersProfile : Profile
    {
        /// <summary>
        /// Constructor (Load mappings)
        /// </summary>
        public EncountersProfile()
        {

            // Appointment is left unset when reading, and only AppointmentPk carries the link. On
            // the way back, the OrgMarcacoesAgenda navigation is ignored, so only the foreign key
            // is written. Specialty is converted through AutoMapper's map for the
            // StdEspecialidades type.
            CreateMap<CliContactosUtentes, Encounter>()
                .ForMember(dest => dest.Pk, opt => opt.MapFrom(src => src.Pk))
                .ForMember(dest => dest.PatientPk, opt => opt.MapFrom(src => src.PkUtente))
                .ForMember(dest => dest.IsDeleted, opt => opt.MapFrom(src => src.SysDeleted))
                .ForMember(dest => dest.Appointment, opt => opt.Ignore())
                .ForMember(dest => dest.AppointmentPk, opt => opt.MapFrom(src => src.PkMarcacao))
                .ForMember(dest => dest.Date, opt => opt.MapFrom(src => src.Data))
                .ForMember(dest => dest.State, opt => opt.MapFrom(src => src.EstadoContacto))
                .ForMember(dest => dest.Type, opt => opt.MapFrom(src => src.TipoContacto))
                .ForMember(dest => dest.SpecialtyId, opt => opt.MapFrom(src => src.PkEspecialidade))
                .ForMember(dest => dest.Specialty, opt => opt.MapFrom(src => src.StdEspecialidades))
            .ReverseMap()
                .ForMember(dest => dest.OrgMarcacoesAgenda, opt => opt.Ignore());
        }
    }
}
