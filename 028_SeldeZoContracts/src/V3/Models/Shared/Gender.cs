/*
 * Gender values: FEMALE is 0, MALE is 1.
 */
namespace SeldeZo.Contracts.V3.Models.Shared
{
    public enum Gender
    {
        FEMALE,
        MALE,
    }
}
