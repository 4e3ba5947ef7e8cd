/*
 * Failures of reading a person's photo: unknown_error (0) or no photo stored.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public enum GetPersonPhotoErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Person doesn't have any photo")]
        empty_photo
    }
}
