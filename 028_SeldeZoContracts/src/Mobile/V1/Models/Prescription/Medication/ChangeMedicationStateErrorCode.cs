/*
 * Changing a medication's state fails on an unknown medication (1), a state the medication can't
 * change to (2), or an app user with no paired patient (3).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication {
    
    public enum ChangeMedicationStateErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Medication doesn't exist")]
        invalid_medication = 1,

        [Description("Medication state can't change to indicated state")]
        invalid_medication_state = 2,

        [Description("App user is not paired with any patient")]
        invalid_app_user = 3,
    }
}
