/*
 * Two medication kinds; CHRONIC is 0 and so is the default value.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication {
    
    public enum ListMedicationMedicationType {
        [Description("Chronic medication")]
        CHRONIC = 0,

        [Description("Non-Chronic medication")]
        NON_CHRONIC = 1,
    }
}
