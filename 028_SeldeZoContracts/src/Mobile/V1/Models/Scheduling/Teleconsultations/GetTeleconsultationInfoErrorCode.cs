/*
 * Failure codes for reading teleconsultation info; invalid_teleconsultation (1) means the
 * teleconsultation does not exist.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum GetTeleconsultationInfoErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation
    }
}
