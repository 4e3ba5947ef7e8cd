/*
 * Link row joining a teleconsultation to one country. Create sets both navigations and leaves the
 * id properties untouched. Teleconsultation builds one of these per country passed at creation.
 */
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationTravelCountry
    {
        public int Id { get; private set; }

        public bool IsDeleted { get; private set; }
        public int TeleconsultationId { get; private set; }
        public int CountryId { get; private set; }

        public Teleconsultation Teleconsultation { get; private set; }
        public Country Country { get; private set; }

        /// <summary>
        /// Reachable only inside the class, so instances come from Create.
        /// </summary>
        private TeleconsultationTravelCountry()
        {
        }

        public static TeleconsultationTravelCountry Create(Teleconsultation teleconsultation, Country country)
        {
            return new TeleconsultationTravelCountry()
            {
                Country = country,
                Teleconsultation = teleconsultation
            };
        }
    }
}
