/*
 * Error codes for adding profiles to a user, numbered by declaration order: unknown_error 0,
 * invalid_profile 1, invalid_user 2.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;

public enum AddUserProfilesErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Profile doesn't exist")]
    invalid_profile,
    [Description("User doesn't exist or is inaccessible")]
    invalid_user
}
