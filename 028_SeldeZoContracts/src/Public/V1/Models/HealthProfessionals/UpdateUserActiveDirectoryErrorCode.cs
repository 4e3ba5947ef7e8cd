/*
 * Error codes for updating a user's Active Directory link: unknown_error 0, invalid_user 1,
 * invalid_active_directory 2. They match RemoveUserActiveDirectoryErrorCode value for value.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;

public enum UpdateUserActiveDirectoryErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,        
    [Description("User doesn't exist or is inaccessible")]
    invalid_user,        
    [Description("Active directory id is not associated to the user")]
    invalid_active_directory        
}
