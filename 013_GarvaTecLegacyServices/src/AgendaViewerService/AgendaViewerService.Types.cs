// Types of the AgendaViewerService proxy besides those the WCF contract carries.
namespace GarvaTec.LegacyServices.AgendaViewerService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agendaviewer/")]
    public enum DayOfWeek { Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
}
