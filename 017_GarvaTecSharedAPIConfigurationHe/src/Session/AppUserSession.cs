using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Logging;
using System.Security.Claims;

namespace API.Configuration.Helpers.Session
{
    /// <summary>
    /// This class resolves the patient app user from the current request's claims.
    /// </summary>
    public class AppUserSession : IAppUserSession
    {
        private readonly IHttpContextAccessor httpContextAccessor;
        private readonly IAuthorizationService authorizationService;
        private readonly ILogger<AppUserSession> logger;

        public AppUserSession(IHttpContextAccessor httpContextAccessor, IAuthorizationService authorizationService, Microsoft.Extensions.Logging.ILogger<AppUserSession> logger)
        {
            this.httpContextAccessor = httpContextAccessor;
            this.authorizationService = authorizationService;
            this.logger = logger;
        }

        public int GetAppUserId()
        {
            // This throws MissingClaimException or InvalidCastException when the app-user claim is
            // absent or not an integer.
            return httpContextAccessor.HttpContext.User.GetClaimAppUserId();
        }

        /// <summary>
        /// Validate if the AppUserId parameter matches the AppUserId that is stored in the user claims.
        /// Useful to ensure a patient AppUser is not accessing datas from another AppUser than his own.
        /// This prevents AppUser A to access AppUser B data's by just updating the AppUserId Param.
        /// </summary>
        /// <param name="appUserId"></param>
        /// <returns></returns>
        public async Task<bool> IsAppUserIdValidAsync(int appUserId)
        {
            ClaimsPrincipal currentUser = httpContextAccessor.HttpContext.User;

            // The id is checked only for callers that pass the "patientApp" policy. All other
            // callers are always accepted.
            var result = await authorizationService.AuthorizeAsync(currentUser, "patientApp");
            if (result.Succeeded)
            {
                if(appUserId != GetAppUserId())
                {
                    // The claim is read again here to log the caller's own id beside the id that
                    // was requested.
                    logger.LogWarning("AppUser {AppUserId} is trying to access data from AppUser {AppUserTargetId}", GetAppUserId(), appUserId);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Try to obtain the Appuser ID from the authentication Claim.
        /// </summary>
        /// <returns>App User Id; null if the claim is missing or if the call is not authenticated as patient</returns>
        public async Task<int?> TryGetAppUserIdAsync()
        {
            ClaimsPrincipal currentUser = httpContextAccessor.HttpContext.User;

            var result = await authorizationService.AuthorizeAsync(currentUser, "patientApp");
            // Callers that are not patients get null, not an exception. Patients without the claim
            // still throw.
            if (result.Succeeded)
            {                
                return GetAppUserId();
            }

            return null;
        }
    }
}
