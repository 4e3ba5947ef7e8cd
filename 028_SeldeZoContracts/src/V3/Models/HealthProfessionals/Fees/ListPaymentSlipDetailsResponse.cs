using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals.Fees
{
    /// <summary>
    /// Response for the list of paymentSlip details
    /// </summary>
    public class ListPaymentSlipDetailsResponse : SuccessResponse<List<ListPaymentSlipDetail>>
    {
        /// <summary>
        /// Initialize ListPaymentSlipDetailsResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public ListPaymentSlipDetailsResponse(List<ListPaymentSlipDetail> model, string message = null) : base(model, message)
        {
                
        }
    }

    /// <summary>
    /// One line of a payment slip, returned as a plain list rather than a page. Amount excludes tax
    /// deductions, and TaxReturnAmount, VATAmount and ComissionAmount are separate decimals;
    /// nothing in this type ties them to the slip header totals, so any sum is done by the caller.
    /// The specialty, patient, financial entity and health plan pairs are optional: the id is
    /// nullable and the name may be null, so a line can exist without them. On output,
    /// Required.Always makes serialization fail if a required string such as ClinicalProcedureCode
    /// or OrganizationName is null. Date is a non-nullable DateTime, so an unset value serializes
    /// as DateTime.MinValue instead of failing.
    /// </summary>
    public class ListPaymentSlipDetail
    {
        /// <summary>
        /// Clinical Procedure identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }

        /// <summary>
        /// Code of the clinical procedure
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureCode { get; set; }

        /// <summary>
        /// Name of the clinical procedure
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ClinicalProcedureName { get; set; }

        /// <summary>
        /// Specialty identifier
        /// </summary>
        public int? SpecialtyId { get; set; }

        /// <summary>
        /// Name of the specialty
        /// </summary>
        public string SpecialtyName { get; set; }


        /// <summary>
        /// Patient identifier
        /// </summary>
        public int? PatientId { get; set; }

        /// <summary>
        /// Name of the patient
        /// </summary>
        public string PatientName { get; set; }

        /// <summary>
        /// Financial Entity identifier
        /// </summary>
        public int? FinancialEntityId { get; set; }

        /// <summary>
        /// Name of the financial entity
        /// </summary>
        public string FinancialEntityName { get; set; }

        /// <summary>
        /// Helath Plan identifier
        /// </summary>
        public int? HealthPlanId { get; set; }

        /// <summary>
        /// Name of the helath plan
        /// </summary>
        public string HealthPlanName { get; set; }

        /// <summary>
        /// Amount of the clinical procedure(without taxes deductions)
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal Amount { get; set; }

        /// <summary>
        /// Tax amount of the clinical procedure
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal TaxReturnAmount { get; set; }

        /// <summary>
        /// VAT amount of the clinical procedure
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal VATAmount { get; set; }

        /// <summary>
        /// Amount of the commission
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal ComissionAmount { get; set; }

        /// <summary>
        /// Date of the production clinical procedure
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime Date { get; set; }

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
        /// Name of the organization
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }

        /// <summary>
        /// Prescription number
        /// </summary>
        public Guid? PkGrouper { get; set; }
    }
}
