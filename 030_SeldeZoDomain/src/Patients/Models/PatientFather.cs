/*
 * Named father entry for the family membership. The two-argument constructor leaves PatientId
 * null, while the three-argument one also records a patient id, which may itself be null. All
 * values are fixed after construction.
 */
namespace SeldeZo.Domain.Patients.Models
{
    public class PatientFather: IFamilyMember
    {
        #region Properties
        public int? PatientId { get; private set; }
        public string Name { get; private set; }
        public long InsertUser { get; private set; }
        #endregion
        
        #region Constructor
        public PatientFather(string name, long insertUser)
        {
            Name = name;
            InsertUser = insertUser;
        }

        public PatientFather(int? patientId, string name, long insertUser)
        {
            PatientId = patientId;
            Name = name;
            InsertUser = insertUser;
        }
        
        #endregion
    }
}
