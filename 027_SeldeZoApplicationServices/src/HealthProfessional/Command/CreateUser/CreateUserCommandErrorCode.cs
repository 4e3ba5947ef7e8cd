namespace SeldeZo.Application.Services.HealthProfessional.Command.CreateUser
{
    /// <summary>
    /// Lists the user creation failures: person and profile ids, organization access, existing
    /// users and usernames, account relations, directory ids and password rules.
    /// </summary>
    public enum CreateUserCommandErrorCode
    {
        unknown_error,
        invalid_person_id,
        invalid_user_profile_id,
        too_many_user_profile_ids,
        inaccessible_organization,
        person_already_has_user,
        duplicate_username,
        account_relation_invalid_main_account,
        account_relation_invalid_configuration,
        active_directory_invalid_AD_ID,
        /// <summary>
        /// The three password rules are 10, 11 and 12 here but 6, 7 and 8 in
        /// UpdateUserCommandErrorCode, so the same name has a different number in each enum.
        /// </summary>
        password_too_small,
        password_must_have_letters_and_numbers,
        password_must_have_lowercase_uppercase
    }
}
