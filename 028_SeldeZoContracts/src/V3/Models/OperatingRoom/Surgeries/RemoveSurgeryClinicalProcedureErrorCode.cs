using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum RemoveSurgeryClinicalProcedureErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Unable to get surgery episode clinical procedures
        /// </summary>
        [Description("Couldn't get surgery episode clinical procedure")]
        unable_get_surgery_procedures,

        /// <summary>
        /// Invalid surgery episode clinical procedure
        /// </summary>
        [Description("Surgery episode clinical procedure not found")]
        invalid_surgery_clinical_procedure,

        /// <summary>
        /// Unable to remove clinical procedure
        /// </summary>
        [Description("Couldn't remove clinical procedure")]
        cannot_remove_clinical_procedure,
    }
}
