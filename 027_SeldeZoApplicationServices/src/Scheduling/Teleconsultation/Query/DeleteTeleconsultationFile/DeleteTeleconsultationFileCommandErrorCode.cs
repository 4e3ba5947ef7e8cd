/*
 * Errors for deleting a teleconsultation file: the file or the teleconsultation is invalid.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.DeleteTeleconsultationFile
{
    public enum DeleteTeleconsultationFileCommandErrorCode
    {
        invalid_file,
        invalid_teleconsultation,
    }
}
