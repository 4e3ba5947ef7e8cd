/*
 * User-pairing model with AutoMapper mappings from two commands. Each mapping fills UserId from a
 * different source.
 */
using SeldeZo.Application.Services.Apps.Command.Obsolete.PairAppUser;
using SeldeZo.Application.Services.Apps.Command.PairUser;
using SeldeZo.Application.Services.Helpers;
using AutoMapper;
using System;

namespace SeldeZo.Application.Services.Apps.Common.Models.Obsolete
{
    public class PairUserObsolete :
        IMapFrom<PairAppUserCommand>,
        IMapFrom<PairUserCommand>
    {
        public long UserId { get; set; }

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
                .CreateMap<PairAppUserCommand, PairUserObsolete>()
                .ForMember(x => x.UserId, opt => opt.MapFrom(x => Int64.Parse(x.EntityId)));

            profile
                .CreateMap<PairUserCommand, PairUserObsolete>()
                .ForMember(x => x.UserId, opt => opt.MapFrom(x => x.InsertUser));
        }
    }
}
