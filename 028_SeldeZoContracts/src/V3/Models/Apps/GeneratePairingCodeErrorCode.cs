namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Generate patient authentication error code
    /// </summary>
    public enum GeneratePairingCodeErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid patient
        /// </summary>
        [Description("Patient doesn't exist")]
        invalid_patient,

        /// <summary>
        /// Error sending the message
        /// </summary>
        [Description("Error sending message")]
        send_message_error,

        /// <summary>
        /// Missing patient contact
        /// </summary>
        [Description("Patient doesn't have contact")]
        missing_patient_contact,

        /// <summary>
        /// Exceeded number of authentication code request attempts
        /// </summary>
        [Description("Exceeded number of authentication code request attempts")]
        exceeded_request_code_attempts,

        /// <summary>
        /// Invalid application
        /// </summary>
        [Description("Invalid application")]
        invalid_application,
    }
}
