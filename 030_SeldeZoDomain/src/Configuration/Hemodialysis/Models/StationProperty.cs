/*
 * Organization-scoped station property whose name must be non-empty and at most 150 characters.
 * The check is in the setter, so it applies both in the constructor and on later assignment.
 */
using System;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Models
{
    public class StationProperty
    {
        private string name;

        public StationProperty(string name, int organizationId)
        {
            Name = name;
            OrganizationId = organizationId;
        }

        public int Id { get; set; }
        public string Name
        {
            get => name;
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("Name cannot be empty or null", nameof(value));
                }

                if (value.Length > 150)
                {
                    throw new ArgumentException("Name is too long", nameof(value));
                }

                name = value;
            }
        }
        public bool IsDeleted { get; private set; }
        public int OrganizationId { get; private set; }
    }
}
