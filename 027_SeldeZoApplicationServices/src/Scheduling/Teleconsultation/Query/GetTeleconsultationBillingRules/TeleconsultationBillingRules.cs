/*
 * Billing data for one teleconsultation, filled by Dapper from the handler's column aliases;
 * BillingClinicalProcedureId has no column and is set afterwards from the specialty configuration.
 */
using System;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationBillingRules
{
    public class TeleconsultationBillingRules
    {
        public int TeleconsultationId { get; set; }
        public string ClaimIdentifier { get; set; }
        public Guid PkPatientHealthPlan { get; set; }
        public int EntityId { get; set; }
        public Guid? WaitingRoomScheduleOwner { get; set; }
        public int OrganizationId { get; set; }
        public int? BillingClinicalProcedureId { get; set; }
        public int WaitingRoomId { get; set; }
    }
}
