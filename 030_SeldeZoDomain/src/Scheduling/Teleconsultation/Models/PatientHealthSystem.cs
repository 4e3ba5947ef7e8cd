/*
 * Holds a patient's health-system membership, a financial entity id and beneficiary number keyed
 * by a Guid, built through Load.
 */
using System;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class PatientHealthSystem
    {
        public Guid Pk { get; private set; }
        public int FinancialEntityId { get; private set; }
        public string BeneficiaryNumber { get; private set; }

        private PatientHealthSystem()
        {
        }

        private PatientHealthSystem(Guid pk, int financialEntityId, string beneficiaryNumber)
        {
            Pk = pk;
            FinancialEntityId = financialEntityId;
            BeneficiaryNumber = beneficiaryNumber;
        }

        /// <summary>
        /// Load passes values straight through without checks, so Guid.Empty or a null beneficiary
        /// number is accepted as given.
        /// </summary>
        public static PatientHealthSystem Load(Guid pk, int financialEntityId, string beneficiaryNumber)
        {
            return new PatientHealthSystem(pk, financialEntityId, beneficiaryNumber);
        }
    }
}
