/*
 * Holds one organization's payment-provider settings: provider identity and name, caller name,
 * endpoint and two short timeouts, all publicly settable and unchecked.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class OrganizationPaymentSetting
    {
        public int OrganizationId { get; set; }
        public bool IsDefault { get; set; }
        public string ProviderId { get; set; }
        public string DefaultProviderName { get; set; }
        public string CallerName { get; set; }
        public short ConfirmationTimeout { get; set; }
        public short AuthorizationTimeout { get; set; }
        public string Endpoint { get; set; }
    }
}
