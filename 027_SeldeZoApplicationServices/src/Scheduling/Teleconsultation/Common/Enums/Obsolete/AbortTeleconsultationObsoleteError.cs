/*
 * Failure reasons for the older abort flow: the teleconsultation is missing, has the wrong type or
 * state, or claim or payment handling fails.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums.Obsolete
{
    public enum AbortTeleconsultationObsoleteError
    {
        TeleconsultationNotFound,

        TeleconsultationInvalidType,

        TeleconsultationInvalidState,

        TeleconsultationClaimsError,

        TeleconsultationPaymentsError
    }
}
