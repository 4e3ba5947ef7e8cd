/*
 * Channel of a communication: push notification 0, email 1 or SMS 2.
 */
namespace SeldeZo.Domain.Apps.Models.Enums
{
    public enum CommunicationType : short
    {
        Notification = 0,
        Email = 1,
        Sms = 2
    }
}
