/*
 * Lists the reasons that reading a teleconsultation file can fail. It is numbered as in
 * DeleteTeleconsultationFileErrorCode: unknown_error, invalid_file, then invalid_teleconsultation.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum GetTeleconsultationFileErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("File doesn't exist")]
        invalid_file,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
    }
}
