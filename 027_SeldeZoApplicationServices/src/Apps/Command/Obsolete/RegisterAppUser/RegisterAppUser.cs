/*
 * Result model of the obsolete app user registration: the app user, its device and a paired entity
 * id, marked for mapping from RegisterObsoleteResponse.
 */
using SeldeZo.Application.Services.Apps.Common.Models.Obsolete;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Apps.Models;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterAppUser
{
    public class RegisterAppUser : IMapFrom<RegisterObsoleteResponse>
    {
        public AppUser AppUser { get; set; }
        public Device Device { get; set; }
        public string PairedEntityId { get; set; }
    }
}
