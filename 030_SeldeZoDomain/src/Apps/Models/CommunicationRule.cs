/*
 * A per-organization rule that pairs a communication type and step with an optional message
 * template, an optional notification type, and subject and body text. All properties are publicly
 * settable, and the class has no behaviour.
 */
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Domain.Apps.Models
{
    public class CommunicationRule
    { 
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public CommunicationType CommunicationType { get; set; }
        public CommunicationStep CommunicationStep { get; set; }
        public int? CommunicationServiceMessageTemplateId { get; set; }
        public Enums.NotificationType? NotificationType { get; set; }
        public bool IsActive { get; set; }
        public int OrganizationId { get; set; }
        public string NotificationTypeSubject { get; set; }
        public string NotificationTypeBody { get; set; }
    }
}
