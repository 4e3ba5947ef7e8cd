/*
 * Lists the reasons that listing the waiting rooms available to a person can fail. unknown_error
 * is 0 and invalid_person is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum GetPersonAvailableWaitingRoomsErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Person doesn't exist")]
        invalid_person,
    }
}
