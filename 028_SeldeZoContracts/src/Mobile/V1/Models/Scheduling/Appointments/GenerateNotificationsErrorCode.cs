/*
 * Two codes: unknown_error (0, the default), or an appointment that doesn't exist (1).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments {
    
    public enum GenerateNotificationsErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Appointment doesn't exist")]
        invalid_appointment = 1,
  }
}
