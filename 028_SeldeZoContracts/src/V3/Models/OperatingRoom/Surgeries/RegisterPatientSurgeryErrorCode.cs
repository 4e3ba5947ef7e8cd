using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum RegisterPatientSurgeryErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid episode code
        /// </summary>
        [Description("Episode doesn't exist")]
        invalid_episode,

        /// <summary>
        /// Episode already has a patient surgery
        /// </summary>
        [Description("Episode already has a patient surgery")]
        episode_with_existing_patient_surgery,

        /// <summary>
        /// Error creating patient surgery code
        /// </summary>
        [Description("Can't create patient surgery")]
        error_creating_patient_surgery
    }
}
