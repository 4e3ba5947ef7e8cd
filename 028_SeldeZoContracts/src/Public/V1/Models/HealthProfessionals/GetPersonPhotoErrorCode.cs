/*
 * Error codes for fetching a person's photo: unknown_error is 0 and empty_photo is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;

public enum GetPersonPhotoErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Health professional doesn't have any photo")]
    empty_photo
}
