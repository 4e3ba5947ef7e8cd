/*
 * Application user tied to a person and a home organization, built through Load.
 * AcessibleOrganizations builds a new read-only list on every read. That list holds the accessible
 * organizations passed to Load, with OrganizationId appended last.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.Domain.Patients.Models
{
    public class User
    {
        public int PersonId { get; set; }
        public Guid Pk { get; set; }
        public int OrganizationId { get; private set; }
        public string Username { get; set; }
        public long Id { get; set; }
        private List<int> accessibleOrganizations = new List<int>();
        /// <summary>
        /// Example: Load with organizationId 5 and the list [2, 3] yields [2, 3, 5]. If 5 is
        /// already in the list, the duplicate is kept.
        /// </summary>
        public IReadOnlyCollection<int> AcessibleOrganizations { get => accessibleOrganizations.Append(OrganizationId).ToList().AsReadOnly();}

        public static User Load(Guid pk, long id, int personId, int organizationId, string username, List<int> accessibleOrganizations)
        {
            return new User()
            {
                PersonId = personId,
                OrganizationId = organizationId,
                Username = username,
                Pk = pk,
                Id = id,
                accessibleOrganizations = accessibleOrganizations
            };
        }

        private User() {}
    }
}
