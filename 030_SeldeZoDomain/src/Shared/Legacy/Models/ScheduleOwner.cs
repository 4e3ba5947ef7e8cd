/*
 * Identifies a schedule owner by int id and Guid, with name, title, full name, owning
 * organization's id and name, and owner type.
 */
using SeldeZo.Domain.Scheduling.Models.Enums;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class ScheduleOwner
    {
        public int Id { get; set; }

        public System.Guid Pk { get; set; }

        public string Name { get; set; }

        public string Title { get; set; }

        public string FullName { get; set; }

        public int OrganizationId { get; set; }
        
        public string OrganizationName { get; set; }

        public ScheduleOwnerType ScheduleOwnerType { get; set; }
    }
}
