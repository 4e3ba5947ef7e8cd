/*
 * Partial-update contract for a partner organization. Each setter stores the value in its backing
 * field and then calls OnPropertyChanged with the property's name, so every assignment raises it,
 * even one to null or to the current value.
 */
using System.ComponentModel;
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Configuration.PartnerOrganizations
{
    /// <summary>
    /// Object that represents the partnerOrganization (partial update) contract.
    /// </summary>
    public class UpdatePartnerOrganization : PartialUpdate
    {
        /// <summary>
        /// Plain backing fields: reading a property never raises a notification; only assigning it
        /// through the setter does.
        /// </summary>
        private int _partnerOrganizationId;
        private string _code;
        private string _name;

        /// <summary>
        /// BackofficePartnerOrganization identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PartnerOrganizationId
        {
            get => _partnerOrganizationId;
            // This property is required in the JSON, so a successful deserialization always calls
            // this setter.
            set { _partnerOrganizationId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(PartnerOrganizationId))); }
        }
        /// <summary>
        /// BackofficePartnerOrganization code.
        /// </summary>
        public string Code
        {
            get => _code;
            // Newtonsoft calls this setter only when Code appears in the JSON, so a missing Code
            // raises no notification.
            set { _code = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Code))); }
        }
        /// <summary>
        /// BackofficePartnerOrganization name.
        /// </summary>
        public string Name
        {
            get => _name;
            // An explicit null Name still calls the setter and raises the notification, unlike an
            // omitted Name.
            set { _name = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name))); }
        }
    }
}
