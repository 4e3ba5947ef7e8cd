using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum ListSurgeryDiagnosisErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Unable to get surgery diagnosis
        /// </summary>
        [Description("Can't get surgery diagnosis")]
        unable_get_surgery_diagnosis,
    }
}
