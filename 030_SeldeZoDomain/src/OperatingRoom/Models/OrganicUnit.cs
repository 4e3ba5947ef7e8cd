/*
 * Organic unit tied to an organization by that organization's Guid key, built only through Load.
 */
using System;

namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class OrganicUnit
    {
        public Guid Pk { get; private set; }
        public int Id { get; private set; }
        public string Name { get; private set; }
        public Guid OrganizationPk { get; private set; }

        /// <summary>
        /// The id comes before the pk in this parameter list, so callers must pass them in this
        /// order.
        /// </summary>
        public static OrganicUnit Load(int id, Guid pk, string name, Guid organizationPk)
        {
            return new OrganicUnit
            {
                Id = id,
                Pk = pk,
                Name = name,
                OrganizationPk = organizationPk
            };
        }

        private OrganicUnit() { }
    }
}
