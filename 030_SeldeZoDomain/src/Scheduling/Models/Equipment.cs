/*
 * Piece of equipment owned by an organization, built only through Load.
 */
using System;
using SeldeZo.Domain.Patients.Models;

namespace SeldeZo.Domain.Scheduling.Models
{
    public class Equipment
    {
        public int Id    { get; private set; }
        public Guid Pk   { get; private set; }
        public string Name { get; private set; }
        public Guid OrganizationPk { get; private set; }
        public Organization Organization { get; private set; }
        
        private Equipment()
        {

        }
        
        public static Equipment Load
        (
            int id,
            Guid pk,
            string name,
            Organization organization
        )
        {
            // OrganizationPk is read from the passed organization, so a null organization throws
            // NullReferenceException here, and key and navigation agree at creation.
            return new Equipment
            {
                Id = id, Pk = pk, Name = name, OrganizationPk = organization.Pk, Organization = organization
            };
        }
    }
}
