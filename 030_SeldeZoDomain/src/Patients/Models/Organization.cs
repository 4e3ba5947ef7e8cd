/*
 * Organization record that can only be built through Load, since both constructors are private.
 * Load runs the parameterized constructor, which sets name, code and installation and draws a new
 * Guid. Its object initializer then replaces that Guid with the stored pk and fills in Id and the
 * process-number flag.
 */
using System;

namespace SeldeZo.Domain.Patients.Models
{
    public class Organization
    {
        #region Constructor

        private Organization() { }
        private Organization(
            string name,
            string code,
            short installationId)
        {
            Name           = name;
            Code           = code;
            InstallationId = installationId;
            Pk             = Guid.NewGuid();
        }

        #endregion

        #region Properties
        
        public string Name { get;  private set; }
        public string Code { get;  private set; }
        public short InstallationId { get;  private set; }
        public Guid Pk { get; private set; }
        public int Id { get; private set; }
        public bool IsPatientProcessNumberCalculated { get; private set; }

        #endregion

        #region Static Methods
        public static Organization Load(
            Guid pk,
            int id,
            string name,
            string code,
            short installationId,
            bool isAutomaticProcessNumberActive)
        {
            // The argument isAutomaticProcessNumberActive is stored as
            // IsPatientProcessNumberCalculated: the names differ, but the value is copied
            // unchanged.
            return new Organization(
                name,
                code,
                installationId)
            {
                Pk                             = pk,
                Id                             = id,
                IsPatientProcessNumberCalculated = isAutomaticProcessNumberActive
            };
        }

        #endregion
    }
}
