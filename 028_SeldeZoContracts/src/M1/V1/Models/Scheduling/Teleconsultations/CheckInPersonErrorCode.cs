/*
 * Lists the reasons that checking a person in to the national waiting room can fail. The person
 * may be missing or the check-in call may fail, with unknown_error at 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum CheckInPersonErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Person doesn't exist")]
        invalid_person,
        [Description("An error occurred while attempting to check in person in the national waiting room")]
        error_check_in,
    }
}
