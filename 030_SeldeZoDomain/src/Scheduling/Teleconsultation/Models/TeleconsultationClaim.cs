/*
 * Records a billing claim: the amount split between entity and patient, the procedure code, the
 * provider, and links to the user, waiting room and teleconsultation. The public constructor fills
 * each foreign key from the object passed in. Cancel then marks the claim cancelled with the local
 * time, and SetIsFinal flags the value as final. Neither flag can be cleared through this class.
 */
using SeldeZo.Domain.Apps.Models;
using System;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationClaim
    {
        public int Id { get; private set; }

        public int AppUserId { get; private set; }
        public int? WaitingRoomId { get; private set; }
        public string ClaimIdentifier { get; private set; }
        public decimal TotalAmount { get; private set; }
        public decimal EntityAmount { get; private set; }
        public decimal PatientAmount { get; private set; }
        public bool IsCancelled { get; private set; }
        public DateTime? CancellationDate { get; private set; }
        public string BillingClinicalProcedureCode { get; private set; }
        public bool IsFinalValue { get; private set; }
        public bool ConditionedValues { get; private set; }
        public string ProviderName { get; private set; }
        public int? TeleconsultationId { get; private set; }
        public int OrganizationId { get; private set; }
        public int FinancialEntityId { get; private set; }
        public int PatientId { get; private set; }

        public AppUser AppUser { get; private set; }
        public TeleconsultationWaitingRoom WaitingRoom { get; private set; }
        public Teleconsultation Teleconsultation { get; private set; }

        /// <summary>
        /// Reachable only inside the class; outside code uses the public constructor.
        /// </summary>
        private TeleconsultationClaim()
        {
        }

        /// <summary>
        /// appUser is required because its Id is read. waitingRoom and teleconsultation may be
        /// null, which leaves their ids null. Ids are copied at construction, so they reflect
        /// whatever the objects hold at that moment.
        /// </summary>
        public TeleconsultationClaim(AppUser appUser, TeleconsultationWaitingRoom waitingRoom, string claimIdentifier, decimal entityAmount,
            decimal patientAmount, string clinicalProcedureCode, string providerName, Teleconsultation teleconsultation, int organizationId,
            int financialEntityId, int patientId, bool conditionedValues = false)
        {
            AppUserId = appUser.Id;
            AppUser = appUser;
            OrganizationId = organizationId;
            FinancialEntityId = financialEntityId;
            WaitingRoomId = waitingRoom?.Id;
            WaitingRoom = waitingRoom;
            ClaimIdentifier = claimIdentifier;
            EntityAmount = entityAmount;
            PatientAmount = patientAmount;
            BillingClinicalProcedureCode = clinicalProcedureCode;
            ConditionedValues = conditionedValues;
            ProviderName = providerName;
            Teleconsultation = teleconsultation;
            TeleconsultationId = teleconsultation?.Id;
            PatientId = patientId;
        }

        /// <summary>
        /// Calling this again keeps the claim cancelled but overwrites CancellationDate with the
        /// later local time.
        /// </summary>
        public void Cancel()
        {
            IsCancelled = true;
            CancellationDate = DateTime.Now;
        }

        public void SetIsFinal()
        {
            IsFinalValue = true;
        }
    }
}
