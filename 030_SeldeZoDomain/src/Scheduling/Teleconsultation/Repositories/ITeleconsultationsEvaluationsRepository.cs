/*
 * Write-only contract that records a teleconsultation evaluation and offers no query method.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface ITeleconsultationsEvaluationsRepository
    {
        void Add(TeleconsultationEvaluation teleconsultationEvaluation);
    }
}
