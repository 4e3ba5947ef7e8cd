/*
 * Two codes: unknown_error (0, the default), or an app user not paired with any patient (1).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication {
    
    public enum ListMedicationErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("App user is not paired with any patient")]
        invalid_app_user = 1
    }
}
