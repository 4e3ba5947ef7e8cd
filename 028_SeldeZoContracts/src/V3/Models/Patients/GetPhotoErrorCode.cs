using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum GetPhotoErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Empty photo error code
        /// </summary>
        [Description("Person doesn't have any photo")]
        empty_photo,

        /// <summary>
        /// InaccessiblePatient
        /// </summary>
        [Description("Patient is inaccessible")]
        inaccessible_patient,
    }
}
