/*
 * Cost center of an organization, identified by a Guid key plus a code and a name. Create makes a
 * new one with a key from Guid.NewGuid, while Load rebuilds one whose key is already known. The
 * private constructor forces callers through these two factories.
 */
using System;

namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public class OrganizationCostCenter
    {
        private OrganizationCostCenter() { }

        public Guid Pk { get; private set; }
        public int OrganizationId { get; private set; }
        public string Code { get; private set; }
        public string Name { get; private set; }

        public static OrganizationCostCenter Create(int organizationId, string code, string name)
        {
            return new OrganizationCostCenter()
            {
                OrganizationId = organizationId,
                Code = code,
                Name = name,
                Pk = Guid.NewGuid()
            };
        }

        /// <summary>
        /// Load keeps the caller's key unchanged, so a record read back keeps its identity.
        /// </summary>
        public static OrganizationCostCenter Load(Guid pk, int organizationId, string code, string name)
        {
            return new OrganizationCostCenter()
            {
                OrganizationId = organizationId,
                Code = code,
                Name = name,
                Pk = pk
            };
        }
    }
}
