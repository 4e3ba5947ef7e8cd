/*
 * Failure codes for checking whether a teleconsultation can be left; invalid_teleconsultation = 1
 * means it does not exist.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationCanLeaveErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation
    }
}
