/*
 * Gender values: FEMALE is 0 and also the default, MALE is 1.
 */
namespace SeldeZo.Domain.Shared.Models.Enums
{
    public enum Gender
    {
        FEMALE,
        MALE
    }
}
