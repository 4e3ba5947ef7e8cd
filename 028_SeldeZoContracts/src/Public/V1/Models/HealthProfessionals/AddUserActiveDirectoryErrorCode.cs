/*
 * Error codes for adding an Active Directory link to a user. unknown_error is 0 and also the
 * default value, and each later member counts up by one in declaration order, ending at
 * duplicated_active_directory as 3.
 */
namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;

using System.ComponentModel;
public enum AddUserActiveDirectoryErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,        
    [Description("User doesn't exist or is inaccessible")]
    invalid_user,        
    [Description("Active directory id doesn't exist")]
    invalid_active_directory,        
    [Description("Attempting to add a duplicate active directory id or the user already has a confguration for that active directory id")]
    duplicated_active_directory        
}
