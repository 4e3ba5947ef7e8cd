/*
 * Declares an exception type whose constructors hand the message and any inner exception straight
 * to Exception.
 */
using System;

namespace SeldeZo.Domain.HealthProfessionals.Models.Exceptions
{
    public class UserProfilesException : Exception
    {
        public UserProfilesException(string message) : base(message) { }
        public UserProfilesException(string message, Exception innerException) : base(message, innerException) { }
    }
}
