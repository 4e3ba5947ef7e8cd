/*
 * Declares a plain exception type whose two constructors only forward their arguments to the base
 * Exception.
 */
using System;

namespace SeldeZo.Domain.HealthProfessionals.Models.Exceptions
{
    public class PersonDateOfBirth : Exception
    {
        public PersonDateOfBirth(string message) : base(message) { }
        public PersonDateOfBirth(string message, Exception innerException) : base(message, innerException) { }
    }
}
