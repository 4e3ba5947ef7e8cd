/*
 * Describes an identifier kind for one app user type: the identifier type, a names string and a
 * validation expression. The constructor sets all four values unchanged, and every property stays
 * publicly settable.
 */
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Domain.Apps.Models
{
    public class IdentifierType
    {
        public IdentifierType(AppUserType appUserType,
            AppUserIdentifierType appUserIdentifierType,
            string names,
            string validationExpression)
        {
            AppUserType = appUserType;
            AppUserIdentifierType = appUserIdentifierType;
            Names = names;
            ValidationExpression = validationExpression;
        }

        public AppUserType AppUserType { get; set; }

        public AppUserIdentifierType AppUserIdentifierType { get; set; }

        public string Names { get; set; }

        public string ValidationExpression { get; set; }
    }
}
