/*
 * One row from a payment slip header search, naming the organization and the person and giving the
 * slip's date, totals and cancelled flag. Required fields fail reading when missing, while
 * OrganizationCode, PersonEmployeeNumber and Observations may be absent.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.Fees {
    public class SearchPaymentSlipHeadersResult {

        [JsonProperty(Required = Required.Always)]
        public int PaymentSlipId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        public string OrganizationCode { get; set; }


        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PersonName { get; set; }

        public string PersonEmployeeNumber { get; set; }


        [JsonProperty(Required = Required.Always)]
        public DateTime PaymentSlipDate { get; set; }

        /// <summary>
        /// Totals are decimal, and nothing in this type checks them against the detail rows or
        /// against each other.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal PaymentSlipTotalAmount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal PaymentSlipTaxReturnAmount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal PaymentSlipVATAmount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsCancelled { get; set; }

        public string Observations { get; set; }

        /// <summary>
        /// Nullable and not Required, so it may be omitted or sent as null, unlike the plain
        /// DateTime above.
        /// </summary>
        public DateTime? DateOfIntegrationWithExternalSystem { get; set; }

    }
}
