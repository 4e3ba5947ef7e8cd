/*
 * An app account identified by a typed identifier. Create sets only the type and the identifier,
 * leaving Id at 0 and IsDeleted false, and no member of this class changes them afterward.
 */
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Domain.Apps.Models
{
    public class AppUser
    {
        public int Id { get; private set; }
        public AppUserIdentifierType IdentifierType { get; private set; }
        public string Identifier { get; private set; }
        public bool IsDeleted { get; private set; }

        private AppUser()
        { }

        public static AppUser Create(AppUserIdentifierType identifierType, string identifier)
        {
            return new AppUser
            {
                IdentifierType = identifierType,
                Identifier = identifier,
            };
        }
    }
}
