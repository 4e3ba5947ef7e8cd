/*
 * Error codes for removing an Active Directory link from a user, numbered 0 to 2. They have the
 * same names and values as UpdateUserActiveDirectoryErrorCode.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;

public enum RemoveUserActiveDirectoryErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,       
    [Description("User doesn't exist or is inaccessible")]
    invalid_user,       
    [Description("Active directory id is not associated to the user")]
    invalid_active_directory        
}
