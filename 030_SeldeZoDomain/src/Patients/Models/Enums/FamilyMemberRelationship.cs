/*
 * A family member's relationship to a patient, as short values 1 to 3.
 */
namespace SeldeZo.Domain.Patients.Models.Enums
{
    public enum FamilyMemberRelationship : short
    {
        Spouse = 1,
        Father = 2,
        Mother = 3
    }
}
