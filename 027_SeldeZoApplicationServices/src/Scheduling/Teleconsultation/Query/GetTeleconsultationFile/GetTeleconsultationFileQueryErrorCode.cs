/*
 * Errors for fetching a teleconsultation file: the file or the teleconsultation is invalid.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationFile
{
    public enum GetTeleconsultationFileQueryErrorCode
    {
        invalid_file,
        invalid_teleconsultation,
    }
}
