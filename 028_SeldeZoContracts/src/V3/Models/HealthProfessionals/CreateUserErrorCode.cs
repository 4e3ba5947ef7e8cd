/*
 * Failure codes for creating a user, each with Description text. Implicit values start at 0 for
 * unknown_error.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public enum CreateUserErrorCode
    {
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("Invalid person ID")]
        invalid_person_id,
        [Description("Invalid profile ID")]
        invalid_user_profile_id,
        /// <summary>
        /// The limit of three appears only in this text, and nothing here enforces it.
        /// </summary>
        [Description("Too many user profile IDs, current maximum is three")]
        too_many_user_profile_ids,
        [Description("Not enough permissions to create a user on this organization")]
        inaccessible_organization,
        [Description("The person already has a user")]
        person_already_has_user,
        [Description("The username is not available")]
        duplicate_username,
        /// <summary>
        /// These two account_relation_ codes cover a bad main-account reference and an account set
        /// as neither main nor secondary.
        /// </summary>
        [Description("The specified main account must be a main account")]
        account_relation_invalid_main_account,
        [Description("An account must either be a main account or secondary")]
        account_relation_invalid_configuration,
        [Description("Invalid Active Directory ID")]
        active_directory_invalid_AD_ID,
        /// <summary>
        /// The password codes take values 10 to 12, one for each rule the password failed.
        /// </summary>
        [Description("The password is too small")]
        password_too_small,
        [Description("The password must have letters and numbers")]
        password_must_have_letters_and_numbers,
        [Description("The password must have lowercase and uppercase letters")]
        password_must_have_lowercase_uppercase
    }
}
