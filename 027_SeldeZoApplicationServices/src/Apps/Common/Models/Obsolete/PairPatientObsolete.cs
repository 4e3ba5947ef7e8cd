/*
 * Pairing model with AutoMapper mappings from two commands. PairAppUserCommand needs its string
 * EntityId parsed into PatientId, while PairPatientCommand maps by matching property names.
 */
using SeldeZo.Application.Services.Apps.Command.Obsolete.PairAppUser;
using SeldeZo.Application.Services.Apps.Command.PairPatient;
using SeldeZo.Application.Services.Helpers;
using AutoMapper;
using System;

namespace SeldeZo.Application.Services.Apps.Common.Models.Obsolete
{
    public class PairPatientObsolete : 
        IMapFrom<PairAppUserCommand>,
        IMapFrom<PairPatientCommand>
    {
        public int PatientId { get; set; }

        public int AppUserId { get; set; }

        public int DeviceId { get; set; }

        public long InsertUser { get; set; }

        /// <summary>
        /// This property has no setter and no constructor sets it, so it is always null.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }

        public void Mapping(Profile profile)
        {
            profile
                .CreateMap<PairAppUserCommand, PairPatientObsolete>()
                .ForMember(x => x.PatientId, opt => opt.MapFrom(x => Int32.Parse(x.EntityId)));

            profile
                .CreateMap<PairPatientCommand, PairPatientObsolete>();
        }
    }
}
