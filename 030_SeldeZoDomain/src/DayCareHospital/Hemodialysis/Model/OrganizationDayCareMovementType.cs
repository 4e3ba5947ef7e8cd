/*
 * Describes a movement type configured for an organization: its stored short code becomes a
 * MovementType enum value, held together with a name and an end result text.
 */
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Enums;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Model
{
    /// <summary>
    /// OrganizationDayCareMovementType
    /// </summary>
    public class OrganizationDayCareMovementType
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// DayCareMovementType
        /// </summary>
        public MovementType DayCareMovementType { get; private set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// EndResult
        /// </summary>
        public string EndResult { get; private set; }

        /// <summary>
        /// The private constructor leaves Load as the way to create an instance from code.
        /// </summary>
        private OrganizationDayCareMovementType()
        {
        }

        public static OrganizationDayCareMovementType Load(int id,
            short dayCareMovementType,
            string name,
            string endResult)
        {
            // Casting a short to an enum never checks that the value is defined. An unknown code
            // therefore yields a MovementType holding that number rather than an error.
            return new OrganizationDayCareMovementType()
            {
                Id = id,
                DayCareMovementType = (MovementType)dayCareMovementType,
                Name = name,
                EndResult = endResult
            };
        }

    }
}
