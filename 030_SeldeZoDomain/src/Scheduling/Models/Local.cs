/*
 * Location owned by an organization, created only through Load.
 */
using System;

namespace SeldeZo.Domain.Scheduling.Models
{
    public class Local
    {
        public int Id { get; private set; }
        public Guid Pk { get; private set; }
        public string Name { get; private set; }
        public Guid OrganizationPk { get; private set; }

        private Local()
        {

        }

        public static Local Load
        (
            Guid pk,
            int id,
            Guid organizationPk
        )
        {
            // Load takes no name, so Name stays null here; its parameter order is pk then id,
            // unlike Equipment.Load.
            return new Local
            {
                Pk = pk, Id = id, OrganizationPk = organizationPk
            };
        }
    }
}
