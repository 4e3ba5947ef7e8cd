/*
 * States from ADDED (0) to CANCELLED (4), each with a Description, numbered like the other
 * medication state enums except ChangeMedicationStateMedicationState.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication {
    
    public enum ChangeMedicationMedicationState {
        [Description("Medication added by doctor")]
        ADDED = 0,

        [Description("Patient scheduled the medication")]
        STARTED = 1,

        [Description("Patient paused the medication")]
        PAUSED = 2,

        [Description("Patient finished the medication")]
        FINISHED = 3,

        [Description("Patient canceled the medication")]
        CANCELLED = 4,
    }
}
