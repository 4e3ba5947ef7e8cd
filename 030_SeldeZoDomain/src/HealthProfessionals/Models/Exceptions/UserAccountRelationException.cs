/*
 * Declares an exception type that adds nothing beyond the base Exception.
 */
using System;

namespace SeldeZo.Domain.HealthProfessionals.Models.Exceptions
{
    public class UserAccountRelationException : Exception
    {
        public UserAccountRelationException(string message) : base(message) { }
        /// <summary>
        /// The wrapped exception stays reachable through InnerException.
        /// </summary>
        public UserAccountRelationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
