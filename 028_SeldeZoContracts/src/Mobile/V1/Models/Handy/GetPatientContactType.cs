/*
 * Implicit numbers follow declaration order: Phone 0, MobilePhone 1, Email 2.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Handy {
    
    public enum GetPatientContactType {
        Phone,
        MobilePhone,
        Email
    }
}
