/*
 * Only writes teleconsultation evaluations: the single method queues one for insertion in the
 * shared context, and nothing is stored until that context saves its changes.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;

namespace SeldeZo.Database.Repositories.Scheduling.Teleconsultation
{
    public class TeleconsultationsEvaluationsRepository : RepositoryBase, ITeleconsultationsEvaluationsRepository
    {
        public TeleconsultationsEvaluationsRepository(GarvaTecContext dbContext) 
            : base(dbContext)
        {
        }

        public void Add(TeleconsultationEvaluation teleconsultationEvaluation)
        {
            dbContext.TeleconsultationEvaluations
                .Add(teleconsultationEvaluation);
        }
    }
}
