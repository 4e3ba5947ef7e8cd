/*
 * Failure codes for reading waiting room info; invalid_waiting_room (1) reports a waiting room
 * that does not exist.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum GetTeleconsultationWaitingRoomInfoErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation waiting room doesn't exist")]
        invalid_waiting_room
    }
}
