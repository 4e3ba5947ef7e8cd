/*
 * Lists only target states, with no ADDED, so STARTED is 0 here but 1 in the other medication
 * state enums. Casting ListMedicationMedicationState.STARTED (1) to this type gives PAUSED.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication {
    
    public enum ChangeMedicationStateMedicationState {
        [Description("Patient scheduled the medication")]
        STARTED = 0,

        [Description("Patient paused the medication")]
        PAUSED = 1,

        [Description("Patient finished the medication")]
        FINISHED = 2,

        [Description("Patient canceled the medication")]
        CANCELLED = 3,
    }
}
