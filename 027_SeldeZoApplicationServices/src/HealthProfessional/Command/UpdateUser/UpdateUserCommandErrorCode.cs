/*
 * Lists the user update failures: the user id, organization access, account relation rules
 * including a secondary account check, and password rules.
 */
namespace SeldeZo.Application.Services.HealthProfessional.Command.UpdateUser
{
    public enum UpdateUserCommandErrorCode
    {
        unknown_error,
        invalid_user_id,
        inaccessible_organization,
        account_relation_invalid_main_account,
        account_relation_cannot_set_as_secondary_account,
        account_relation_invalid_configuration,
        password_too_small,
        password_must_have_letters_and_numbers,
        password_must_have_lowercase_uppercase,
        /// <summary>
        /// Has the value 9 and exists only in the update enum, for password reuse.
        /// </summary>
        password_repeated
    }
}
