/*
 * Lists the reasons that checking a person out of the national waiting room can fail. The person
 * may be missing or the check-out call may fail, with unknown_error at 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum CheckOutPersonErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Person doesn't exist")]
        invalid_person,
        [Description("An error occurred while attempting to check out person in the national waiting room")]
        error_check_in,
    }
}
