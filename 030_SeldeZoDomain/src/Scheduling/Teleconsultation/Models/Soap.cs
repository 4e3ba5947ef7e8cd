/*
 * Holds a person's SOAP note, its subjective, objective, assessment and plan texts, built through
 * Load.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class Soap
    {
        public int Id { get; private set; }
        public int PersonId { get; private set; }
        public string Subjective { get; private set; }
        public string Objective { get; private set; }
        public string Assessment { get; private set; }
        public string Plan { get; private set; }
        
        private Soap()
        {
        }

        /// <summary>
        /// The parameters share the property names; in the initializer the left side names the
        /// property and the right side the parameter, so each value lands in its own field.
        /// </summary>
        public static Soap Load(int id, int personId, string Subjective, string Objective, string Assessment, string Plan)
        {
            return new Soap
            {
                Id = id,
                PersonId = personId,
                Subjective = Subjective,
                Objective = Objective,
                Assessment = Assessment,
                Plan = Plan
            };
        }
    }
}
