/*
 * Add-only contract for attachments of patient evolution reports.
 */
using SeldeZo.Domain.Inpatient.Models;

namespace SeldeZo.Domain.Inpatient.Repositories
{
    public interface IPatientEvolutionReportAttachmentRepository
    {
        void Add(PatientEvolutionReportAttachment patientEvolutionReportAttachment);
    }
}
