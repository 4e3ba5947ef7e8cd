/*
 * Steps of a communication flow, short-backed with explicit consecutive values 0 to 26. Several
 * steps have a Pay counterpart, such as CheckIn 1 and CheckInPay 14, or Schedule 0 and SchedulePay
 * 18. Because values are explicit, reordering members does not change them, and a new member needs
 * an unused number.
 */
namespace SeldeZo.Domain.Apps.Models.Enums
{
    public enum CommunicationStep : short
    {
        Schedule = 0,
        CheckIn = 1,
        PairingCode = 2,
        LateCheckIn = 3,
        Cancel = 4,
        MissCheckIn = 5,
        PaymentConfirmation = 6,
        StartCall = 7,
        CallPerson = 8,
        CancelCall = 9,
        Finish = 10,
        SummaryChange = 11,
        InWaitingRoom = 12,
        CancelPay = 13,
        CheckInPay = 14,
        LateCheckInPay = 15,
        MissCheckInPay = 16,
        PaymentConfirmationPay = 17,
        SchedulePay = 18,
        TechnicalDifficulties = 19,
        CancelWrongPatient = 20,
        BadCallQuality = 21,
        PhoneCallFinish = 22,
        AdvanceCheckIn = 23,
        AdvanceCheckInPay = 24,
        PairingConfirmation = 25,
        Unschedule = 26
    }
}
