/*
 * Describes a consultation local owned by an organization, with optional links to a local type,
 * organic unit, parent local and specialty. Instances are built only through two factories, and
 * both pass name and code through the private constructor. Load rebuilds one whose key and id are
 * already known. Create starts a new one with its hierarchy links but no key or id.
 */
using System;

namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public class ConsultationLocal
    {
        private ConsultationLocal() { }

        private ConsultationLocal(string name, string code)
        {
            Name = name;
            Code = code;
        }

        public string Name { get; private set; }
        public string Code { get; private set; }
        public Guid Pk { get; private set; }
        public int Id { get; private set; }
        public Guid? LocalTypePk { get; private set; }
        public int OrganizationId { get; private set; }
        public int? OrganicUnitId { get; private set; }
        public Guid? ParentLocalPk { get; private set; }
        public Guid? SpecialtyPk { get; private set; }

        /// <summary>
        /// Load sets key, id, type and organization only, so OrganicUnitId, ParentLocalPk and
        /// SpecialtyPk stay null.
        /// </summary>
        public static ConsultationLocal Load(Guid pk, int id, string name, string code, Guid? localTypePk, int organizationId)
        {
            return new ConsultationLocal(name, code)
            {
                Pk = pk,
                Id = id,
                LocalTypePk = localTypePk,
                OrganizationId = organizationId
            };
        }

        /// <summary>
        /// Create leaves Pk and Id unassigned, and it is the only factory that sets organic unit,
        /// parent local and specialty.
        /// </summary>
        public static ConsultationLocal Create(string name, string code, Guid? localTypePk, int organizationId, int? organicUnitId, Guid? parentLocalPk, Guid? specialtyPk)
        {
            return new ConsultationLocal(name, code)
            {
                LocalTypePk = localTypePk,
                OrganicUnitId = organicUnitId,
                OrganizationId = organizationId,
                ParentLocalPk = parentLocalPk,
                SpecialtyPk = specialtyPk
            };
        }
    }
}
