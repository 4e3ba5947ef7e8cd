/*
 * The same cases as ChangeMedicationStateErrorCode minus the state case, so invalid_app_user is 2
 * here and 3 there.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication {
    
    public enum ScheduleMedicationErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Medication doesn't exist")]
        invalid_medication = 1,

        [Description("App user is not paired with any patient")]
        invalid_app_user = 2
    }
}
