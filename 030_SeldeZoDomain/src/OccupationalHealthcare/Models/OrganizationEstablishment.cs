/*
 * Establishment of an organization, identified by a Guid key plus a code and a name. Create gives
 * a new instance a key from Guid.NewGuid, and Load keeps a key it is given. Unlike the cost
 * center, this class has a public parameterless constructor, so an instance can also be made
 * directly with nothing set.
 */
using System;

namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public class OrganizationEstablishment
    {
        public OrganizationEstablishment() { }

        public Guid Pk { get; private set; }
        public int OrganizationId { get; private set; }
        public string Code { get; private set; }
        public string Name { get; private set; }

        public static OrganizationEstablishment Create(int organizationId, string code, string name)
        {
            return new OrganizationEstablishment()
            {
                OrganizationId = organizationId,
                Code = code,
                Name = name,
                Pk = Guid.NewGuid()
            };
        }

        public static OrganizationEstablishment Load(Guid pk, int organizationId, string code, string name)
        {
            return new OrganizationEstablishment()
            {
                OrganizationId = organizationId,
                Code = code,
                Name = name,
                Pk = pk
            };
        }
    }
}
