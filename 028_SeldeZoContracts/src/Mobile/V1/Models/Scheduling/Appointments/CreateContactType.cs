/*
 * Implicit values are OFFICE 0 and TELECONSULTATION 1, so OFFICE is the default.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments {

    public enum CreateContactType {
        OFFICE,
        TELECONSULTATION
    }
}
