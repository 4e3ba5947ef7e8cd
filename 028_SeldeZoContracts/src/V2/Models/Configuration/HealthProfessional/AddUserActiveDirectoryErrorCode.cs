/*
 * Ways linking an Active Directory id to a user can fail; unknown_error is 0 and the default.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public enum AddUserActiveDirectoryErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("User doesn't exist or is inaccessible")]
        invalid_user,

        [Description("Active directory id doesn't exist")]
        invalid_active_directory,

        /// <summary>
        /// One code covers both a duplicate id within the request and an id the user already has
        /// configured.
        /// </summary>
        [Description("Attempting to add a duplicate active directory id or the user already has a confguration for that active directory id")]
        duplicated_active_directory
    }
}
