/*
 * Named mother entry for the family membership. Built from a name alone, it has a null PatientId;
 * the three-argument constructor also records a patient id, which may be null. No value can change
 * after construction.
 */
namespace SeldeZo.Domain.Patients.Models
{
    public class PatientMother: IFamilyMember
    {
        #region Properties
        public int? PatientId { get; private set; }
        public string Name { get; private set; }
        public long InsertUser { get; private set; }
        #endregion
        
        #region Constructor
        public PatientMother(string name, long insertUser)
        {
            Name = name;
            InsertUser = insertUser;
        }

        public PatientMother(int? patientId, string name, long insertUser)
        {
            PatientId = patientId;
            Name = name;
            InsertUser = insertUser;
        }
        
        #endregion
    }   
}
