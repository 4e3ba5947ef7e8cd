/*
 * Request to send one exam result; no property is marked required, so any missing id deserializes
 * as 0.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Prescription.ElectronicExams
{
    public class SendElectronicExamResult
    {
        public int PatientId { get; set; }

        public int PatientClinicalProcedureId { get; set; }

        public int OrganizationId { get; set; }
    }
}
