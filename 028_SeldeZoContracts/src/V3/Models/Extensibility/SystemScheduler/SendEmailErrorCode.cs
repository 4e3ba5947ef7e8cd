using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Extensibility.SystemScheduler
{
    /// <summary>
    /// Error codes for sending an email. Members have no explicit values, so they number from 0 in
    /// declaration order: unknown_error is 0 and error_sending_email is 2. Add new codes at the
    /// end.
    /// </summary>
    public enum SendEmailErrorCode
    {
        /// <summary>
        /// Unkown error
        /// </summary>
	    [Description("Unknown error")]
        unknown_error,
        /// <summary>
        /// Invalid recipients
        /// </summary>
        [Description("Invalid recipients")]
        invalid_recipients,
        /// <summary>
        /// Any error while sending email
        /// </summary>
        [Description("Error sending email")]
        error_sending_email,
    }
}
