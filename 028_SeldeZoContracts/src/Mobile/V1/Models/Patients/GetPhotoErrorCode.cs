/*
 * Two codes. empty_photo is 1 here but 2 in GetHealthProfessionalPhotoErrorCode.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Patients {

    public enum GetPhotoErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("App user hasn't any registered photo")]
        empty_photo	= 1
    }
}
