/*
 * Error codes for creating a user, numbered from 0 by declaration order. Lookup and permission
 * failures come first, then account relation and Active Directory codes, and last three password
 * rules. password_too_small is 10 here but 6 in UpdateUserErrorCode.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;

public enum CreateUserErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid person ID")]
    invalid_person_id,
    [Description("Invalid profile ID")]
    invalid_user_profile_id,
    /// <summary>
    /// The limit named in this text is text only, since the enum holds no count. The text must be
    /// kept in step with whatever enforces the limit.
    /// </summary>
    [Description("Too many user profile IDs, current maximum is three")]
    too_many_user_profile_ids,
    [Description("Not enough permissions to create a user on this organization")]
    inaccessible_organization,
    [Description("The person already has a user")]
    person_already_has_user,
    [Description("The username is not available")]
    duplicate_username,
    [Description("The specified main account must be a main account")]
    account_relation_invalid_main_account,
    [Description("An account must either be a main account or secondary")]
    account_relation_invalid_configuration,
    [Description("Invalid Active Directory ID")]
    active_directory_invalid_AD_ID,
    [Description("The password is too small")] 
    password_too_small,
    [Description("The password must have letters and numbers")]
    password_must_have_letters_and_numbers,
    [Description("The password must have lowercase and uppercase letters")] 
    password_must_have_lowercase_uppercase
}
