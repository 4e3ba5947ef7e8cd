/*
 * Failures of reading an app notification; patient_not_found carries the text about an app user
 * that isn't paired.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum GetAppNotificationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Teleconsultation doesn't exist")]
        teleconsultation_not_found,

        [Description("Device doesn't exist")]
        device_not_found,

        [Description("App user isn't paired")]
        patient_not_found
    }
}
