// Types of the TicketService proxy besides those the WCF contract carries.
namespace GarvaTec.LegacyServices.TicketService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/ticket/")]
    public enum InsertTicketResult { Success, Error }
}
