/*
 * Failure codes for registering a patient surgery, including an episode that already has one.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.RegisterPatientSurgery
{
    public enum RegisterPatientSurgeryCommandErrorCode
    {
        invalid_episode,
        episode_with_existing_patient_surgery,
        error_creating_patient_surgery
    }
}
