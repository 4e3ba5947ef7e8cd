/*
 * Reasons creating a remote consultation can fail, numbered from 0 in order.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum CreateRemoteConsultationErrorCode
    {
        invalid_configuration,
        
        other_errors,

        user_with_out_check_in,

        no_user_in_room
    }
}
