/*
 * Reads electronic exam requests from a database view and turns each flat row into a
 * PNBMedicalRequisition. The two list methods cap the rows at batchSize, one of them also
 * filtering by organization. The two lookups fetch a single row by detail id or by patient
 * clinical procedure id. All four pass rows through MapFromView, which builds the parts of the
 * requisition and joins them.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Database.Entities.M1Patient;
using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using SeldeZo.Domain.Prescription.ElectronicExams.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Prescription.Medication
{
    public class PNBElectronicExamsRepository : RepositoryBase, IPNBElectronicExamsRepository
    {
        public PNBElectronicExamsRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Reads at most batchSize rows from the view with no filter, so a batchSize of 50 against
        /// 120 rows yields 50 requisitions.
        /// </summary>
        public async Task<List<PNBMedicalRequisition>> ListPendingRequestsAsync(int batchSize)
        {
            var list = await dbContext.ViewPNBElectronicExamRequests
                .Take(batchSize)
                .ToListAsync();

            var result = new List<PNBMedicalRequisition>();

            foreach (var resultView in list)
            {
                var entity = MapFromView(resultView);

                // MapFromView returns null only for a null row, so this check only keeps such
                // entries out of the result.
                if (entity != null)
                {
                    result.Add(entity);
                }
            }

            return result;
        }

        /// <summary>
        /// The Where runs before Take, so the batchSize cap counts only this organization's rows.
        /// </summary>
        public async Task<List<PNBMedicalRequisition>> ListPendingRequestsByOrganizationAsync(int batchSize, int organizationId)
        {
            var list = await dbContext.ViewPNBElectronicExamRequests
                .Where(x => x.OrganizationId == organizationId)
                .Take(batchSize)
                .ToListAsync();

            var result = new List<PNBMedicalRequisition>();

            foreach (var resultView in list)
            {
                var entity = MapFromView(resultView);

                if (entity != null)
                {
                    result.Add(entity);
                }
            }

            return result;
        }

        /// <summary>
        /// Matches on ExamRequestDetailId, not ExamRequestId. SingleOrDefaultAsync yields null when
        /// no row matches, which MapFromView passes through, and it throws if several rows share
        /// the id.
        /// </summary>
        public async Task<PNBMedicalRequisition> GetByIdAsync(int id)
        {
            var resultView = await dbContext.ViewPNBElectronicExamRequests
                .SingleOrDefaultAsync(x => x.ExamRequestDetailId == id);

            var result = MapFromView(resultView);

            return result;
        }

        /// <summary>
        /// Behaves like GetByIdAsync but is keyed on the patient clinical procedure id: it returns
        /// null when no row matches and throws when several rows do.
        /// </summary>
        public async Task<PNBMedicalRequisition> GetByPatientClinicalProcedureIdAsync(int patientClinicalProcedureId)
        {
            var resultView = await dbContext.ViewPNBElectronicExamRequests
                .Where(x => x.PatientClinicalProcedureId == patientClinicalProcedureId)
                .SingleOrDefaultAsync();

            var result = MapFromView(resultView);

            return result;
        }

        private PNBMedicalRequisition MapFromView(ViewPNBElectronicExamRequests resultView)
        {
            if (resultView == null)
            {
                return null;
            }

            Professional professional = null;

            var patient = Patient.Load(resultView.PatientId, resultView.PatientProcessNumber, resultView.PatientName, resultView.PatientBirthDate, resultView.PatientNationalHealthNumber);

            // A row without a professional id produces a requisition whose professional is null,
            // and its license number and name columns are not read.
            if (resultView.ProfessionalId != null)
            {
                professional = Professional.Load(resultView.ProfessionalId.Value, resultView.ProfessionalLicenseNumber, resultView.ProfessionalName);
            }

            var patientClinicalProcedure = PatientClinicalProcedure.Load(
                resultView.PatientClinicalProcedureId,
                resultView.PatientId,
                resultView.ClinicalProcedureCode,
                resultView.ClinicalProcedureName,
                resultView.ConventionAreaCode);

            var examRequestDetail = PNBElectronicRequest.Load(
                resultView.ExamRequestDetailId,
                resultView.RequestIdentifier,
                resultView.IXROLIXId,
                resultView.RequestDate,
                resultView.PrescriptionProviderCode,
                resultView.PrescriptionProviderName,
                resultView.PrescriptionPlaceCode,
                resultView.PrescriptionPlaceDescription,
                resultView.ResultConclusion);

            var mediaFile = PNBMediaFile.Load(resultView.MediaFileId, resultView.MediaFileName, resultView.MediaFileContent);

            // The requisition's own id comes from ExamRequestId, while the detail part carries
            // ExamRequestDetailId, so one view row supplies both keys.
            return PNBMedicalRequisition.Load(resultView.ExamRequestId, patient, professional, patientClinicalProcedure, examRequestDetail, mediaFile);
        }
    }
}
