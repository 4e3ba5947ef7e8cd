/*
 * A clinical procedure of a patient, with its code, name and convention area code. PatientId ties
 * it to a patient. Load forwards to the private constructor, so the values are fixed once the
 * object is built.
 */
namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    public class PatientClinicalProcedure
    {
        public int Id { get; private set; }
        public int PatientId { get; private set; }
        public string ProcedureCode { get; private set; }
        public string ProcedureName { get; private set; }
        public string ConventionAreaCode { get; private set; }

        private PatientClinicalProcedure(int id, int patientId, string procedureCode, string procedureName, string conventionAreaCode)
        {
            Id = id;
            PatientId = patientId;
            ProcedureCode = procedureCode;
            ProcedureName = procedureName;
            ConventionAreaCode = conventionAreaCode;
        }

        public static PatientClinicalProcedure Load(int id, int patientId, string procedureCode, string procedureName, string conventionAreaCode)
        {
            return new PatientClinicalProcedure(id, patientId, procedureCode, procedureName, conventionAreaCode);
        }
    }
}
