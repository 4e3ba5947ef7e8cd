using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum SetPhotoErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid patient
        /// </summary>
        [Description("Patient does not exist or is inaccessible")]
        invalid_patient,

        /// <summary>
        /// Invalid file format
        /// </summary>
        [Description("File format must be .bmp, .jpg, .png or .tif")]
        invalid_file_format,

        /// <summary>
        /// Invalid file
        /// </summary>
        [Description("File is invalid")]
        invalid_file
    }
}
