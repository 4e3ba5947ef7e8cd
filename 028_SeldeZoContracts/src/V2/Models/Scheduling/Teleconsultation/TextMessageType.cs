/*
 * Text message kinds for check-in and cancel moments, each with a free and a paid variant.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum TextMessageType
{
    API_CHECKIN_FREE,
    API_CHECKIN_PAY,
    API_CHECKIN2_FREE,
    API_CHECKIN2_PAY,
    API_CHECKINX_FREE,
    API_CHECKINX_PAY,
    API_CANCEL_FREE,
    API_CANCEL_PAY
}
