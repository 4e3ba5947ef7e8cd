
/*
 * Lists shared gender values. FEMALE is 0 and the default, and MALE is 1.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Shared
{
    public enum Gender
    {
        FEMALE,
        MALE,
    }
}
