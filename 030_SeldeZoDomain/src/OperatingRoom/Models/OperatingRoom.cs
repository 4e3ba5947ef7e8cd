/*
 * Operating room belonging to an organization, which can only be built through Load.
 */
using System;

namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class OperatingRoom
    {
        public int Id { get; private set; }
        public Guid Pk { get; private set; }
        public string Name { get; private set; }
        public Guid OrganizationPk { get; private set; }

        /// <summary>
        /// Load sets key, id and organization but never Name, so Name stays null.
        /// </summary>
        public static OperatingRoom Load(Guid pk, int id, Guid organizationPk)
        {
            return new OperatingRoom()
            {
                Pk = pk,
                Id = id,
                OrganizationPk = organizationPk
            };

        }

        private OperatingRoom() { }
    }
}
