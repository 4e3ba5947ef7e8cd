namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models
{
    /// <summary>
    /// Request to move a teleconsultation into a new vacancy, recording the user who made the
    /// change.
    /// </summary>
    public class RescheduleTeleconsultation
    {
        /// <summary>
        /// Teleconsultation Id.
        /// </summary>
        public int TeleconsultationId { get; set; }
        
        /// <summary>
        /// Vacancy.
        /// </summary>
        public Vacancy Vacancy { get; set; }
        
        /// <summary>
        /// Insert User.
        /// </summary>
        public long InsertUser { get; set; }
    }
}
