/*
 * Raised by the claim helpers when a required claim is absent; its message names the claim type.
 */
using System;
using System.Security.Claims;

namespace API.Configuration.Helpers.Session
{
    public class MissingClaimException : Exception
    {
        public MissingClaimException(string claimType)
            : base($"{claimType} claim is required to perform this operation")
        {
            
        }
    }
}
