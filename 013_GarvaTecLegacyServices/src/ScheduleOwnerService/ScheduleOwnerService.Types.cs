// Types of the ScheduleOwnerService proxy besides those the WCF contract carries.
namespace GarvaTec.LegacyServices.ScheduleOwnerService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/scheduleowner/")]
    public enum GetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode { Success, Error }
}
