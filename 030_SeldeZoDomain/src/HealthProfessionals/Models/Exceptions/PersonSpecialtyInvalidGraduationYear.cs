/*
 * Declares an exception type with no state of its own, so catch handlers can tell it apart by type
 * alone.
 */
using System;

namespace SeldeZo.Domain.HealthProfessionals.Models.Exceptions
{
    public class PersonSpecialtyInvalidGraduationYear : Exception
    {
        public PersonSpecialtyInvalidGraduationYear(string message) : base(message) { }
        public PersonSpecialtyInvalidGraduationYear(string message, Exception innerException) : base(message, innerException) { }
    }
}
