/*
 * Bundles everything needed for one requisition: the patient, the professional, the clinical
 * procedure, the electronic request and the media file. The private constructor means Load is the
 * only way to build one from outside, and Load stores the references without null checks.
 */
namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    public class PNBMedicalRequisition
    {
        public int Id { get; private set; }
        public Patient Patient { get; private set; }
        public Professional Professional { get; private set; }
        public PatientClinicalProcedure PatientClinicalProcedure { get; private set; }
        public PNBElectronicRequest ElectronicRequest { get; private set; }
        public PNBMediaFile MediaFile { get; private set; }

        private PNBMedicalRequisition()
        {
        }

        public static PNBMedicalRequisition Load(int id, Patient patient, Professional professional, PatientClinicalProcedure patientClinicalProcedure, PNBElectronicRequest electronicRequest, PNBMediaFile mediaFile)
        {
            return new PNBMedicalRequisition
            {
                Id = id,
                Patient = patient,
                Professional = professional,
                PatientClinicalProcedure = patientClinicalProcedure,
                ElectronicRequest = electronicRequest,
                MediaFile = mediaFile
            };
        }
    }
}
