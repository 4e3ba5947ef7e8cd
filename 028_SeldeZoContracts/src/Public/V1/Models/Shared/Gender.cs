/*
 * Gender codes with explicit values; FEMALE is 0 and therefore the default.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Shared
{
    public enum Gender
    {
        FEMALE = 0,
        MALE = 1,
    }
}
