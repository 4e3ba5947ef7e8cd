/*
 * Declares a plain exception subclass whose three constructors just forward an optional message
 * and inner exception to the base Exception.
 */
using System;

namespace SeldeZo.Domain.Shared.Models.Exceptions
{
    public class InvalidPeriodException : Exception
    {
        public InvalidPeriodException(string message) : base(message) { }
        public InvalidPeriodException() { }
        public InvalidPeriodException(string message, Exception innerException) : base(message, innerException) { }
    }
}
