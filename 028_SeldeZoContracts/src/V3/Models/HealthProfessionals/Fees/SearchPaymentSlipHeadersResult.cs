using System;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals.Fees
{
    /// <summary>
    /// Object that represents the search result
    /// </summary>
    public class SearchPaymentSlipHeadersResult
    {
        /// <summary>
        /// PaymentSlip identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PaymentSlipId { get; set; }

        /// <summary>
        /// Organization identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// Code of the organization
        /// </summary>
        public string OrganizationCode { get; set; }

        /// <summary>
        /// Organization Name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }


        /// <summary>
        /// Person identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }

        /// <summary>
        /// Person Name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PersonName { get; set; }

        /// <summary>
        /// Employee number of the person
        /// </summary>
        public string PersonEmployeeNumber { get; set; }

        /// <summary>
        /// PaymentSlip date 
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime PaymentSlipDate { get; set; }

        /// <summary>
        /// PaymentSlip total amount
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal PaymentSlipTotalAmount { get; set; }

        /// <summary>
        /// PaymentSlip tax amount
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal PaymentSlipTaxReturnAmount { get; set; }

        /// <summary>
        /// PaymentSlip VAT amount
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal PaymentSlipVATAmount { get; set; }

        /// <summary>
        /// PaymentSlip is cancelled
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsCancelled { get; set; }

        /// <summary>
        /// PaymentSlip observations
        /// </summary>
        public string Observations { get; set; }
        /// <summary>
        /// PaymentSlip ExternalSystem data integration
        /// </summary>
        public DateTime? DateOfIntegrationWithExternalSystem { get; set; }
    }
}
