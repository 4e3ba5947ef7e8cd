/*
 * One patient identifier for the V2 command: the identifier string and its AppUserIdentifierType.
 */
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterAppUser.V2
{
    public class Identifier
    {
        public string Id { get; set; }
        public AppUserIdentifierType IdType { get; set; }
    }
}
