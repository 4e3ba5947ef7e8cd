/*
 * A plain settable record that names an app user identifier type and the app user type it belongs
 * to.
 */
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Domain.Apps.Models
{
    public class IdentifierType
    {
        public AppUserIdentifierType AppUserIdentifierType { get; set; }
        public AppUserType AppUserType { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }

        public IdentifierType()
        { }
    }
}
