/*
 * User-pairing data mapped from PairUserCommand by matching property names.
 */
using AutoMapper;
using SeldeZo.Application.Services.Apps.Command.PairUser;
using SeldeZo.Application.Services.Helpers;

namespace SeldeZo.Application.Services.Apps.Common.Models
{
    public class PairUser : IMapFrom<PairUserCommand>
    {
        public int AppUserId { get; set; }

        public int DeviceId { get; set; }

        public long InsertUser { get; set; }
    }
}
