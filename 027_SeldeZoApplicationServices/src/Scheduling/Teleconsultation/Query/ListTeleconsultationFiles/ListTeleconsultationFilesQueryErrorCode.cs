/*
 * Error returned when files are listed for an invalid teleconsultation.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.ListTeleconsultationFiles
{
    public enum ListTeleconsultationFilesQueryErrorCode
    {
        invalid_teleconsultation,
    }
}
