/*
 * Stages patient evolution report attachments for insertion; Add only marks the entity as added in
 * the context, so nothing is written until the context's changes are saved.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;

namespace SeldeZo.Database.Repositories.Inpatient.Nursing
{
    public class PatientEvolutionReportAttachmentRepository : RepositoryBase, IPatientEvolutionReportAttachmentRepository
    {
        public PatientEvolutionReportAttachmentRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        public void Add(PatientEvolutionReportAttachment patientEvolutionReportAttachment)
        {
            dbContext.PatientEvolutionReportAttachments.Add(patientEvolutionReportAttachment);
        }
    }
}
