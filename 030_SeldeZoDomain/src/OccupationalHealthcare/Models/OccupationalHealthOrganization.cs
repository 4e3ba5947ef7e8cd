/*
 * Records which occupational health type and which occupational safety health type an organization
 * uses. Outside the class, Create is the only way to build one, and it marks both services as
 * present.
 */
namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public class OccupationalHealthOrganization
    {
        private OccupationalHealthOrganization() { }
        public int OrganizationId { get; private set; }
        public OccupationalHealthType? OccupationalHealthType { get; private set; }
        public OccupationalHealthType? OccupationalSafetyHealthType { get; private set; }
        public bool HasOccupationalHealth { get; private set; }
        public bool HasOccupationalSafetyHealth { get; private set; }
        /// <summary>
        /// Create never sets M1SysDeleted, so new instances have it false.
        /// </summary>
        public bool M1SysDeleted { get; private set; }

        /// <summary>
        /// Both type parameters are non-nullable although the properties are nullable, and Create
        /// sets both Has flags to true whatever types are passed.
        /// </summary>
        public static OccupationalHealthOrganization Create(int organizationId, OccupationalHealthType occupationalHealthType, OccupationalHealthType occupationalSafetyHealthType)
        {
            return new OccupationalHealthOrganization()
            {
                OrganizationId = organizationId,
                OccupationalHealthType = occupationalHealthType,
                OccupationalSafetyHealthType = occupationalSafetyHealthType,
                HasOccupationalHealth = true,
                HasOccupationalSafetyHealth = true
            };
        }
    }
}
