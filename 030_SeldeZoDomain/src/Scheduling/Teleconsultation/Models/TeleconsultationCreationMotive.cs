/*
 * Link row joining a teleconsultation to one motive. Create sets both navigations but not the id
 * properties, and soft deletion is held in IsDeleted.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationCreationMotive
    {
        public int Id { get; private set; }

        public bool IsDeleted { get; private set; }
        public int TeleconsultationId { get; private set; }
        public int MotiveId { get; private set; }

        public Teleconsultation Teleconsultation { get; private set; }
        public Motive Motive { get; private set; }

        /// <summary>
        /// Reachable only inside the class, so instances come from Create.
        /// </summary>
        private TeleconsultationCreationMotive()
        {
        }

        public static TeleconsultationCreationMotive Create(Teleconsultation teleconsultation, Motive motive)
        {
            return new TeleconsultationCreationMotive()
            {
                Teleconsultation = teleconsultation,
                Motive = motive
            };
        }
    }
}
