/*
 * Holds the spouse, father and mother linked to a patient. The constructor sets all three, and
 * code outside the assembly can only read them.
 */
namespace SeldeZo.Domain.Patients.Models
{
    public class FamilyMembership
    {
        public FamilyMembership(PatientSpouse spouse, PatientFather father, PatientMother mother)
        {
            Spouse = spouse;
            Father = father;
            Mother = mother;
        }

        public PatientSpouse Spouse { get; internal set; }
        public PatientFather Father { get; internal set; }
        public PatientMother Mother { get; internal set; }
    }
}
