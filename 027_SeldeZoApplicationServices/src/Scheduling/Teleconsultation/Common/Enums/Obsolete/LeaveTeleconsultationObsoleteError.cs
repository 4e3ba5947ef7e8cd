/*
 * Failure reasons for the older leave flow. They span leave reason validation, waiting room and
 * code lookup, remote waiting room and teleconsultation processing, and payment or claim
 * cancellation.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums.Obsolete
{
    public enum LeaveTeleconsultationObsoleteError
    {
        EmptyLeaveReason,

        InvalidLeaveReason,

        InvalidWaitingRoom,

        InvalidWaitingRoomCode,

        ErrorLeavingRemoteWaitingRoom,

        InvalidTeleconsultationState,

        InvalidRemoteTeleconsultationCode,

        UnableToProcessTeleconsultation,
        
        UnableToProcessRemoteLeaving,

        ErrorPaymentCancel,

        ErrorClaimCancel
    }
}
