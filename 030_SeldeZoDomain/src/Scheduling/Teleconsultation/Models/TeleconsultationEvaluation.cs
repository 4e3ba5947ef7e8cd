/*
 * Stores a short evaluation score for a teleconsultation, referenced by id only. The public
 * constructor sets both values, and Id and IsDeleted keep their defaults.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationEvaluation
    {
        private TeleconsultationEvaluation()
        {
        }

        public TeleconsultationEvaluation(int teleconsultationId, short evaluation)
        {
            TeleconsultationId = teleconsultationId;
            Evaluation = evaluation;
        }

        public int TeleconsultationId { get; private set; }
        public short Evaluation { get; private set; }
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
    }
}
