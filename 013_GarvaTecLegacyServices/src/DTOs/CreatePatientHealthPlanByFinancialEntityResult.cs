/*
 * Holds a result code, messages and a nullable key, so a result can be reported without a new
 * health plan key.
 */
using System;
using GarvaTec.LegacyServices.PatientBillingService;

namespace GarvaTec.LegacyServices.DTOs
{
    public class CreatePatientHealthPlanByFinancialEntityResult
    {
        public CreatePatientHealthPlanByFinancialEntityResultCode ResultCode { get; set; }
        public Guid? PkHealthPlan { get; set; }
        public Message[] Messages { get; set; }
    }
}
