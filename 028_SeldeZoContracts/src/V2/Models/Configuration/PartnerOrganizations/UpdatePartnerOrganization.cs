/*
 * Partial-update payload for a partner organization in which every setter stores its value and
 * then calls OnPropertyChanged with the property's name. Newtonsoft assigns only keys present in
 * the JSON, so the notifications fire only for fields the caller actually sent.
 * PartnerOrganizationId is required, so it is always reported.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Configuration.PartnerOrganizations
{
    public class UpdatePartnerOrganization : PartialUpdate
    {
        /// <summary>
        /// PartnerOrganization id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PartnerOrganizationId
        {
            get => partnerOrganizationId;
            set
            {
                partnerOrganizationId = value;
                // Notifying after the assignment lets a handler read the new value, and the call
                // happens even when the value is unchanged.
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(PartnerOrganizationId)));
            }
        }

        /// <summary>
        /// PartnerOrganization code
        /// </summary>
        public string Code
        {
            get => code;
            set
            {
                code = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Code)));
            }
        }

        /// <summary>
        /// PartnerOrganization name
        /// </summary>
        public string Name
        {
            get => name;
            set
            {
                name = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
            }
        }

        private int partnerOrganizationId;
        private string code;
        private string name;

    }
}
