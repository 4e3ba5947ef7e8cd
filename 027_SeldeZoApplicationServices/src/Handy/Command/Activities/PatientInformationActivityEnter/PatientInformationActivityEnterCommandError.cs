/*
 * Lists the patient information activity failures; invalid_patient is 1.
 */
namespace SeldeZo.Application.Services.Handy.Command.Activities.PatientInformationActivityEnter
{
    public enum PatientInformationActivityEnterCommandError
    {
        unknown_error,
        invalid_patient
    }
}
