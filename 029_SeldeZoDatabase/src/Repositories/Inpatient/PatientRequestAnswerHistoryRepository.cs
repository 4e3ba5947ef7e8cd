/*
 * Records answer history entries for patient requests and fetches the latest entry for a request;
 * adds are only tracked until the context is saved.
 */
using System.Linq;
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;

namespace SeldeZo.Database.Repositories.Inpatient
{
    public class PatientRequestAnswerHistoryRepository : RepositoryBase, IPatientRequestAnswerHistoryRepository
    {
        public PatientRequestAnswerHistoryRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Despite its name this runs synchronously and only marks the entity as added.
        /// </summary>
        public void AddAsync(PatientRequestAnswerHistory patientRequestAnswerHistory)
        {
            dbContext.PatientRequestAnswerHistory.Add(patientRequestAnswerHistory);
        }

        public PatientRequestAnswerHistory GetMostRecentByPatientRequestId(int patientRequestId)
        {
            // Newest by creation date wins; null when the request has no history.
            return dbContext.PatientRequestAnswerHistory
                .Where(x => x.PatientRequestId == patientRequestId)
                .OrderByDescending(x => x.CreationDate)
                .FirstOrDefault();
        }
    }
}
