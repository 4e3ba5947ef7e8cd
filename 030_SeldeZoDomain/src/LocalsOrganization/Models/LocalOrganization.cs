/*
 * A local unit of an organization, with a name, address, email and code. Load fills every property
 * through private setters, copying the arguments as given without checks.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.LocalsOrganization.Models
{
    public class LocalOrganization
    {
        public int Id { get; private set; }
        public Guid Pk { get; private set; }
        public string Name { get; private set; }
        public string Address { get; private set; }
        public string Email { get; private set; }
        public string Code { get; private set; }
        public int OrganizationId { get; private set; }

        /// <summary>
        /// Public parameterless constructor, so instances can also be created with every property
        /// at its default.
        /// </summary>
        public LocalOrganization() { }

        public static LocalOrganization Load(
            int id,
            Guid pk,
            string name,
            string address,
            string email,
            string code,
            int organizationId
            )
        {
            return new LocalOrganization
            {
                Id = id,
                Pk = pk,
                Name = name, 
                Address = address, 
                Email = email, 
                Code = code,
                OrganizationId = organizationId
            };
        }        
    }
}
