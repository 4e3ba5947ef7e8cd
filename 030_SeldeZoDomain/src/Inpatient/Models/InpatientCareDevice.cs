/*
 * Describes a care device that belongs to an organization, built from its organization and device
 * type. Name, Id and IsDeleted have private setters, and no code here assigns them.
 */
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class InpatientCareDevice
    {
        public int Id { get; private set; }
        public string Name { get; private set; }
        public int OrganizationId { get; set; }
        public DeviceType DeviceType { get; set; }

        public bool IsDeleted { get; private set; }

        public InpatientCareDevice(int organizationId, DeviceType deviceType)
        {
            OrganizationId = organizationId;
            DeviceType = deviceType;
        }
    }
}
