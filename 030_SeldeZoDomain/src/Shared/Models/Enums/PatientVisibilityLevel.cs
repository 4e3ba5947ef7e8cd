/*
 * Patient visibility scope starting at 1, so the default value 0 matches no member.
 */
namespace SeldeZo.Domain.Shared.Models.Enums
{
    public enum PatientVisibilityLevel
    {
        EntireDatabase = 1,
        FilteredByOrganization = 2
    }
}
