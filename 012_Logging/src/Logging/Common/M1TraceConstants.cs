/*
 * Lists trace keys whose member names become suffixes of scoped log property names.
 */
namespace Logging.Common
{
    public enum M1TraceConstants
    {
        AppointmentId,

        AppUserIdentifier,

        ClaimId,

        DeviceId,

        TeleconsultationId,

        PaymentId,

        PatientId
    }
}
