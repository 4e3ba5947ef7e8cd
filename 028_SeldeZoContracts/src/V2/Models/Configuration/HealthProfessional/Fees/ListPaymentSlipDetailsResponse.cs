/*
 * Reply listing payment slip detail rows with an optional message. Each ListPaymentSlipDetail
 * describes one clinical procedure with its amounts and date.
 */
using API.Responses;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.Fees {
    public class ListPaymentSlipDetailsResponse : SuccessResponse<List<ListPaymentSlipDetail>> {
        public ListPaymentSlipDetailsResponse(List<ListPaymentSlipDetail> model, string message = null) : base(model, message) {

        }
    }

    /// <summary>
    /// The procedure id, code and name, the four amounts and Date must be present when read; the
    /// specialty, patient, financial entity and health plan fields are optional.
    /// </summary>
    public class ListPaymentSlipDetail {
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureCode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureName { get; set; }

        /// <summary>
        /// Each optional id is nullable and paired with a name string, and nothing here ties a null
        /// id to a null name.
        /// </summary>
        public int? SpecialtyId { get; set; }

        public string SpecialtyName { get; set; }

        public int? PatientId { get; set; }

        public string PatientName { get; set; }

        public int? FinancialEntityId { get; set; }

        public string FinancialEntityName { get; set; }

        public int? HealthPlanId { get; set; }

        public string HealthPlanName { get; set; }

        /// <summary>
        /// Amounts are decimal, so sums of these fields keep exact base-10 cents instead of binary
        /// rounding.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal Amount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal TaxReturnAmount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal VATAmount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal ComissionAmount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }
    }
}
