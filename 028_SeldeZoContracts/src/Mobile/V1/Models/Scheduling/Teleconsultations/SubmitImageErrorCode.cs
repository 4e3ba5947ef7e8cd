/*
 * Failure codes for submitting an image, telling an invalid format (1) apart from an invalid file
 * (2), with unknown_error = 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum SubmitImageErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Image format is invalid")]
        invalid_image_format,
        [Description("Image file is invalid")]
        invalid_image_file
    }
}
