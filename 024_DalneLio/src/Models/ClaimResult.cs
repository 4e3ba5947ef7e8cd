using System.Security.Claims;

namespace DalneLio.Models
{
    /// <summary>
    /// Outcome of a token flow: the principal to sign in, or the OAuth error to answer with.
    /// </summary>
    public class ClaimResult
    {
        public ClaimsPrincipal ClaimsPrincipal { get; private set; }

        public string Error { get; private set; }

        public string ErrorDescription { get; private set; }

        public bool Succeeded => ClaimsPrincipal != null;

        public static ClaimResult Success(ClaimsPrincipal claimsPrincipal)
        {
            return new ClaimResult { ClaimsPrincipal = claimsPrincipal };
        }

        public static ClaimResult Failure(string error, string errorDescription)
        {
            return new ClaimResult { Error = error, ErrorDescription = errorDescription };
        }
    }
}
