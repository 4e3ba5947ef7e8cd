/*
 * An immutable MediatR request that carries what is needed to link a claim to a teleconsultation;
 * whichever handler receives it answers with a ServiceResponse wrapping a TeleconsultationClaim.
 * The constructor sets every value once and every property is getter-only, so the request cannot
 * change after it is built.
 */
using MediatR;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AssociateTeleconsultationClaim
{
    public class AssociateTeleconsultationClaimCommand : IRequest<ServiceResponse<TeleconsultationClaim>>
    {
        /// <summary>
        /// Each argument is stored unchanged with no checks, so a null or empty claimId and
        /// negative or zero amounts reach the handler as given.
        /// </summary>
        public AssociateTeleconsultationClaimCommand(
            int appUserId, 
            int teleconsultationId, 
            string claimId, 
            decimal entityValue, 
            decimal patientValue, 
            string clinicalProcedureCode, 
            bool hasConditionatedValues,
            int? authenticatedAppUserId)
        {
            AppUserId = appUserId;
            TeleconsultationId = teleconsultationId;
            ClaimId = claimId;
            EntityValue = entityValue;
            PatientValue = patientValue;
            ClinicalProcedureCode = clinicalProcedureCode;
            HasConditionatedValues = hasConditionatedValues;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        public int AppUserId { get; }
        public int TeleconsultationId { get; }
        public string ClaimId { get; }
        public decimal EntityValue { get; }
        public decimal PatientValue { get; }
        public string ClinicalProcedureCode { get; }
        public bool HasConditionatedValues { get; }
        /// <summary>
        /// Nullable, and kept apart from AppUserId, so a request can carry no authenticated user at
        /// all.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }
    }
}
