/*
 * Error codes for updating a user, numbered from 0 by declaration order. Compared with
 * CreateUserErrorCode, the enum adds account_relation_cannot_set_as_secondary_account and
 * password_repeated. It drops the person, profile, username and Active Directory codes, so the
 * shared names sit at other numbers: password_too_small is 6 here and 10 there.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;

public enum UpdateUserErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid user ID")]
    invalid_user_id,
    [Description("Not enough permissions to update a user on this organization")]
    inaccessible_organization,
    [Description("The specified main account must be a main account in a different organization")]
    account_relation_invalid_main_account,
    [Description("This account can't be set as a secondary account while other accounts define it as their main account")]
    account_relation_cannot_set_as_secondary_account,
    [Description("An account must either be a main account or secondary")]
    account_relation_invalid_configuration,
    [Description("The password is too small")]
    password_too_small,
    [Description("The password must have letters and numbers")]
    password_must_have_letters_and_numbers,
    [Description("The password must have lowercase and uppercase letters")]
    password_must_have_lowercase_uppercase,
    [Description("Password has already been used by this user previously")]
    password_repeated
}
