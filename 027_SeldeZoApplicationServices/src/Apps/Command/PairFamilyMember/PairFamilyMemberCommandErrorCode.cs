/*
 * Error codes for pairing a family member; the trailing comma after register_error adds no member.
 */
namespace SeldeZo.Application.Services.Apps.Command.PairFamilyMember
{
    public enum PairFamilyMemberCommandErrorCode
    {
        unknown_error,
        invalid_pairing_code,
        user_device_not_found,
        pairing_error,
        register_error,
    }
}
