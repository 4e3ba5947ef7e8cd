/*
 * Raised when an evaluation score or report breaks the rating rules.
 */
using System;

namespace SeldeZo.Domain.Inpatient.Models.Exceptions
{
    public class InvalidRateException : Exception
    {
        public InvalidRateException(string message) : base(message) { }
    }
}
