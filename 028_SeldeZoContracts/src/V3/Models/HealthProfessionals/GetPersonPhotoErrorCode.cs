/*
 * Photo lookup failures. empty_photo, value 1, means the person has no photo.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
	public enum GetPersonPhotoErrorCode
	{
		[Description("Something unexpected occurred")]
		unknown_error,
        [Description("Health professional doesn't have any photo")]
        empty_photo
    }
}
