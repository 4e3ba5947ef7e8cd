/*
 * Communication moments, numbered in declaration order from Schedule (0) to AdvanceCheckIn (7).
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum CommunicationMoment
    {
        Schedule,
        CheckIn,
        PairingCode,
        LateCheckIn,
        Cancel,
        MissCheckIn,
        PaymentConfirmation,
        AdvanceCheckIn,
    }
}
