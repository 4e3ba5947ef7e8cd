using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum AppointmentListByPatientErrorCode
    {
        /// <summary>
        /// Unknown error code 
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Unauthorized access code
        /// </summary>
        [Description("Unauthorized access")]
        unauthorized_access
    }
}
