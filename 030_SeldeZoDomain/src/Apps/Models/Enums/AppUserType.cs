/*
 * Whether an app user is a patient (1) or a user (2); no member has the value 0.
 */
namespace SeldeZo.Domain.Apps.Models.Enums
{
    public enum AppUserType : short
    {
        PATIENT = 1,
        USER = 2
    }
}
