/*
 * Registration result holding the app user, the device and the paired entity id as a string.
 */
using SeldeZo.Domain.Apps.Models;
using System;

namespace SeldeZo.Application.Services.Apps.Common.Models.Obsolete
{
    public class RegisterObsoleteResponse
    {
        public AppUser AppUser { get; set; }

        public Device Device { get; set; }

        public string PairedEntityId { get; set; }

    }

}
