using System.Linq;
using System.Security.Claims;

namespace API.Configuration.Helpers.Session
{
    /// <summary>
    /// From IdentityModel, we can't have direct access to some claims, like User Id.
    /// To acheive it, a claim was added to the Access token resource payload.
    /// https://identityserver4.readthedocs.io/en/latest/topics/add_apis.html#adding-custom-user-claims-to-the-access-token
    /// https://identityserver4.readthedocs.io/en/latest/topics/resources.html#refresources
    /// </summary>
    public static class M1ClaimsExtensions
    {
        private static string userId = "m1_user_id";
        private static string appUserId = "m1_appuser_id";
        /// <summary>
        /// Get the M1 User Id from the HttpContext.User.
        /// If the claim is missing, the default insert user will be given
        /// </summary>
        public static long GetClaimUserId(this ClaimsPrincipal user, IDefaultInsertUser defaultInsertUser)
        {
            // The direct cast throws if the identity is not a ClaimsIdentity.
            var claimsIdentity = (ClaimsIdentity)user.Identity;
            long? userId = null;
            var claim = claimsIdentity.Claims.FirstOrDefault(x => x.Type == M1ClaimsExtensions.userId);
            if (claim != null)
            {
                // A claim that is present but unparsable throws, even though a fallback user
                // exists.
                if(long.TryParse(claim.Value, out var userIdLong))
                    userId = userIdLong;
                else
                    throw new System.InvalidCastException($"{M1ClaimsExtensions.userId} claim has an incorrect value and cannot be cast");
            }

            // The default user is used only when the claim is absent.
            if (!userId.HasValue)
                userId = defaultInsertUser.SqlUsername;

            return userId.Value;
        }

        /// <summary>
        /// Get the M1 User Id from the HttpContext.User.
        /// This method will throw an exception if the claim is not available
        /// </summary>
        public static long GetClaimUserId(this ClaimsPrincipal user)
        {
            var claimsIdentity = (ClaimsIdentity)user.Identity;
            long? userId = null;
            var claim = claimsIdentity.Claims.FirstOrDefault(x => x.Type == M1ClaimsExtensions.userId);
            if (claim != null)
            {
                if (long.TryParse(claim.Value, out var userIdLong))
                    userId = userIdLong;
                else
                    throw new System.InvalidCastException($"{M1ClaimsExtensions.userId} claim has an incorrect value and cannot be cast");
            }
            else
                throw new MissingClaimException(M1ClaimsExtensions.userId);

            return userId.Value;
        }

        /// <summary>
        /// This is an int parse, not a long. A value over 2147483647 throws InvalidCastException.
        /// </summary>
        public static int GetClaimAppUserId(this ClaimsPrincipal user)
        {
            var claimsIdentity = (ClaimsIdentity)user.Identity;
            int? userId = null;
            var claim = claimsIdentity.Claims.FirstOrDefault(x => x.Type == M1ClaimsExtensions.appUserId);
            if (claim != null)
            {
                if (int.TryParse(claim.Value, out var userIdInt))
                    userId = userIdInt;
                else
                    throw new System.InvalidCastException($"{M1ClaimsExtensions.appUserId} claim has an incorrect value and cannot be cast");
            }
            else
                throw new MissingClaimException(M1ClaimsExtensions.appUserId);

            return userId.Value;
        }
    }
}
