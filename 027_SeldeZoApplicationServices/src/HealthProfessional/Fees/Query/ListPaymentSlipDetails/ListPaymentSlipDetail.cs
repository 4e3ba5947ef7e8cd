/*
 * One line of a payment slip: a clinical procedure with optional specialty, patient, financial
 * entity, health plan and organization, its date, and four amounts. ListPaymentSlipDetailsQuery
 * returns a list of these.
 */
using System;

namespace SeldeZo.Application.Services.HealthProfessional.Fees.Query.ListPaymentSlipDetails
{
    public class ListPaymentSlipDetail
    {
        public int ClinicalProcedureId { get; set; }
        public string ClinicalProcedureCode { get; set; }
        public string ClinicalProcedureName { get; set; }

        /// <summary>
        /// Every related id here is nullable, so a detail can lack any of those links while still
        /// naming its procedure.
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
        /// Four separate decimal amounts are kept; nothing in this type derives one from another.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal TaxReturnAmount { get; set; }
        public decimal VATAmount { get; set; }
        public decimal ComissionAmount { get; set; }

        public DateTime Date { get; set; }

        public int? OrganizationId { get; set; }
        public string OrganizationCode { get; set; }
        public string OrganizationName { get; set; }

        public Guid? PkGrouper { get; set; }
    }
}
