/*
 * Spouse of a patient, stored as a family member with a name, the inserting user and an optional
 * patient id. The two-argument constructor leaves PatientId null.
 */
namespace SeldeZo.Domain.Patients.Models
{
    public class PatientSpouse : IFamilyMember
    {
        public int? PatientId { get; private set; }
        public string Name { get; private set; }
        public long InsertUser { get; private set; }

        public PatientSpouse(string name, long insertUser)
        {
            Name = name;
            InsertUser = insertUser;
        }

        public PatientSpouse(int? patientId, string name, long insertUser)
        {
            PatientId = patientId;
            Name = name;
            InsertUser = insertUser;
        }
    }
}
