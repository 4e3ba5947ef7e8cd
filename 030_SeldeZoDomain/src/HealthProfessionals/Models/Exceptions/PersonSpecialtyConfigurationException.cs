/*
 * Declares an exception type whose two constructors only pass the message, and optionally a cause,
 * to Exception.
 */
using System;

namespace SeldeZo.Domain.HealthProfessionals.Models.Exceptions
{
    public class PersonSpecialtyConfigurationException : Exception
    {
        public PersonSpecialtyConfigurationException(string message) : base(message) { }
        public PersonSpecialtyConfigurationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
