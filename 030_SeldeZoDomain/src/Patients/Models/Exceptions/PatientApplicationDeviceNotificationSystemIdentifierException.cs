/*
 * Defines an exception type that adds no data to Exception, only a message and an optional causing
 * exception.
 */
using System;

namespace SeldeZo.Domain.Patients.Models.Exceptions
{
    public class PatientApplicationDeviceNotificationSystemIdentifierException : Exception
    {
        public PatientApplicationDeviceNotificationSystemIdentifierException(string message) : base(message)
        {
        }

        /// <summary>
        /// The causing exception is kept as InnerException for whoever catches this one.
        /// </summary>
        public PatientApplicationDeviceNotificationSystemIdentifierException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
