/*
 * Error codes for listing an app user's teleconsultations; unauthorized_app_user (1) marks a
 * request for another app user's data.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum TeleconsultationsListByAppUserErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("App user cannot access data from other app user")]
        unauthorized_app_user,
    }
}
