/*
 * Photo lookup fails when the professional is missing (1) or has no photo (2). In
 * GetPhotoErrorCode, empty_photo is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.HealthProfessionals {

    public enum GetHealthProfessionalPhotoErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Health professional doesn't exist")]
        invalid_health_professional = 1,

        [Description("Health professional doesn't have any photo")]
        empty_photo = 2
    }
}
