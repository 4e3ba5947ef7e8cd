/*
 * Reasons sending a communication can fail; unknown_error is 0, so it is the default value.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum SendCommunicationErrorCode
    {
        unknown_error,
        missing_patient_contact,
        template_not_found,
        fail_sending_email,
        fail_sending_sms,
        missing_communication_step_configuration
    }
}
