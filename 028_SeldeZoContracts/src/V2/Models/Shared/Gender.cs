/*
 * Two gender values. FEMALE is 0 and therefore the default; MALE is 1.
 */
namespace SeldeZo.Contracts.V2.Models.Shared;

public enum Gender
{
    FEMALE,
    MALE
}
