/*
 * Named teleconsultation moments tied to communications, numbered 0 to 7 in declaration order.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum CommunicationMoment
{
    Schedule,
    CheckIn,
    PairingCode,
    LateCheckIn,
    Cancel,
    MissCheckIn,
    PaymentConfirmation,
    AdvanceCheckIn
}
