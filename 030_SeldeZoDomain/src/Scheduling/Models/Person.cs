/*
 * Person tied to an organization by int Id, with display name, title, short name and photo bytes,
 * constructed only through Load.
 */
using System;

namespace SeldeZo.Domain.Scheduling.Models
{
    public class Person
    {
        public Guid Pk { get; private set; }
        public int Id { get; private set; }
        public string Name { get; private set; }
        public string Title { get; private set; }
        public string ShortName { get; private set; }
        public int OrganizationId { get; private set; }
        public byte[] Photo { get; private set; }

        private Person()
        {
        }

        public static Person Load
        (
            Guid pk,
            int id,
            string name,
            int organizationId,
            string title,
            string shortName,
            byte[] photo)
        {
            // Every argument is assigned as given, without checks. The photo array is kept by
            // reference, so later changes to the caller's array show through Photo.
            return new Person
            {
                Pk = pk,
                Id = id,
                Name = name,
                OrganizationId = organizationId,
                Title = title,
                ShortName = shortName,
                Photo = photo
            };
        }
    }
}
