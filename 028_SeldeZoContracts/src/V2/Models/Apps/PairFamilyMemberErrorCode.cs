/*
 * Failures of pairing a family member: unknown_error (0), a bad pairing code, or no user device.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum PairFamilyMemberErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid pairing code")]
        invalid_pairing_code,

        [Description("User device not found")]
        user_device_not_found
    }
}
