/*
 * Failure codes for sending an email: unknown_error = 0 or unable_to_send_email = 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Communications.Email
{
    public enum SendEmailErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Unable to send email message")]
        unable_to_send_email,
    }
}
