/*
 * Text message kinds in FREE/PAY pairs: even values are FREE, odd values PAY, from 0 to 7.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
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
}
