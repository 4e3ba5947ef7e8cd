/*
 * Organization within an installation, with a type and an optional base organization. Both
 * factories go through the private constructor, which sets name, code and installation and assigns
 * a fresh Pk from Guid.NewGuid. Load then overwrites that Pk with the stored key and sets Id.
 * Create keeps the new Pk and leaves Id at its default.
 */
using System;

namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public class Organization
    {
        private Organization() { }

        /// <summary>
        /// Load replaces the key made here in its initializer, because object initializers run
        /// after the constructor body.
        /// </summary>
        private Organization(string name, string code, short installationId)
        {
            Name = name;
            Code = code;
            InstallationId = installationId;
            Pk = Guid.NewGuid();
        }

        public string Name { get; private set; }
        public string Code { get; private set; }
        public short InstallationId { get; private set; }
        public Guid Pk { get; private set; }
        public int Id { get; private set; }
        public Guid OrganizationTypePk { get; private set; }
        public Guid? BaseOrganizationPk { get; private set; }

        public static Organization Load(Guid pk, int id, string name, string code, short installationId, Guid organizationTypePk, Guid? baseOrganizationPk)
        {
            return new Organization(name, code, installationId)
            {
                Pk = pk,
                Id = id,
                OrganizationTypePk = organizationTypePk,
                BaseOrganizationPk = baseOrganizationPk
            };
        }

        /// <summary>
        /// Watch the parameter order: installationId comes first here, while Load takes it after
        /// name and code.
        /// </summary>
        public static Organization Create(short installationId, string name, string code, Guid organizationTypePk, Guid? baseOrganizationPk)
        {
            return new Organization(name, code, installationId)
            {
                OrganizationTypePk = organizationTypePk,
                BaseOrganizationPk = baseOrganizationPk
            };
        }
    }
}
