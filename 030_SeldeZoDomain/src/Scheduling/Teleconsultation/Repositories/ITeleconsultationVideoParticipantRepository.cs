/*
 * Write-only contract that records a teleconsultation video participant and exposes no reads.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface ITeleconsultationVideoParticipantRepository
    {
        void Add(TeleconsultationVideoParticipant teleconsultationVideoParticipant);
    }
}
