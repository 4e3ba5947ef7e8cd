/*
 * Failure codes for adding a file to a teleconsultation, separating a missing teleconsultation
 * (1), a state that is not valid for adding files (2) and a file with invalid content (3).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum TeleconsultationFileAddErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation does not exist")]
        invalid_teleconsultation,
        [Description("Teleconsultation state is not valid for adding files")]
        invalid_teleconsultation_state,
        [Description("File contains invalid information")]
        invalid_file
    }
}
