/*
 * Two medication kinds with Descriptions; CHRONIC is 0 and so is also this enum's default value.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {
    
    public enum AppNotificationMedicationAlertMedicationType {
        
        [Description("Chronic medication")]
        CHRONIC = 0,

        [Description("Non-Chronic medication")]
        NON_CHRONIC = 1,
    }
}
