/*
 * Failure codes for sending an email: an unexpected error, invalid recipients, or a failed send.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Shared.Communications;

public enum SendEmailErrorCode
{
    [Description("Unknown error")]
    unknown_error,
    [Description("Invalid recipients")]
    invalid_recipients,
    [Description("Error sending email")]
    error_sending_email
}
