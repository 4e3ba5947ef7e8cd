/*
 * Declares an exception type that only forwards its message, and an optional inner exception, to
 * Exception.
 */
using System;

namespace SeldeZo.Domain.HealthProfessionals.Models.Exceptions
{
    public class UserActiveDirectoryDomainConfigurationException : Exception
    {
        public UserActiveDirectoryDomainConfigurationException(string message) : base(message) { }
        public UserActiveDirectoryDomainConfigurationException(string message, Exception innerException) : base(message, innerException) { }
    }

}
