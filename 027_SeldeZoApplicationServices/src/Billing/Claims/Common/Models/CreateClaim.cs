/*
 * Immutable set of eight claim-creation inputs, each assigned once in the constructor, with no
 * logic or checks.
 */
namespace SeldeZo.Application.Services.Billing.Claims.Common.Models
{
    public class CreateClaim
    {
        public int AppUserId { get; }
        /// <summary>
        /// WaitingRoomId, TeleconsultationId, ClinicalProcedureId and BillingOrganizationId are
        /// nullable and may be left unset, while FinancialEntityId is always supplied.
        /// </summary>
        public int? WaitingRoomId { get; }
        public int? TeleconsultationId { get; }
        public long InsertUser { get; }
        public int OrganizationId { get; }
        public int? ClinicalProcedureId { get; }
        public int? BillingOrganizationId { get; }
        public int FinancialEntityId { get; }

        public CreateClaim(int appUserId, int? waitingRoomId,
            int? teleconsultationId, long insertUser,
            int organizationId, int? clinicalProcedureId,
            int? billingOrganizationId, int financialEntityId)
        {
            AppUserId = appUserId;
            WaitingRoomId = waitingRoomId;
            TeleconsultationId = teleconsultationId;
            InsertUser = insertUser;
            OrganizationId = organizationId;
            ClinicalProcedureId = clinicalProcedureId;
            BillingOrganizationId = billingOrganizationId;
            FinancialEntityId = financialEntityId;
        }
    }
}
