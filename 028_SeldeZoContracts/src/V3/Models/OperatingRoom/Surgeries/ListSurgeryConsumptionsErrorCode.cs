using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum ListSurgeryConsumptionsErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Unable to get surgery clinical consumptions
        /// </summary>
        [Description("Can't get surgery clinical consumptions")]
        unable_get_surgery_consumptions,
    }
}
