/*
 * Shared gender values: FEMALE is 0 and MALE, which has no explicit value, follows as 1.
 */
namespace SeldeZo.Contracts.DS.V1.Models.Shared
{
    public enum Gender
    {
        FEMALE = 0,
        MALE
    }
}
