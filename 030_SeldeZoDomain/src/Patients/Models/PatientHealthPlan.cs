/*
 * A patient's link to a financial entity and a health plan, together with its valid dates. The
 * constructor is internal, so new plans come from PatientHealthPlanFactory.CreateAsync after its
 * checks. Load rebuilds stored plans together with their Id and PatientFinancialEntityId. Changes
 * go through the internal Update, which sets IsModified, so an edited plan can be told apart from
 * one that is only loaded or created.
 */
using SeldeZo.Domain.Shared.Models.Helpers;

namespace SeldeZo.Domain.Patients.Models
{
    

    public class PatientHealthPlan
    {
        #region Constructors
        internal PatientHealthPlan(
            int financialEntityId,
            int healthPlanId,
            DateRange validDates,
            string beneficiaryNumber,
            bool isMainFinancialEntity)
        {
            FinancialEntityId       = financialEntityId;
            HealthPlanId            = healthPlanId;
            ValidDates              = validDates;
            BeneficiaryNumber       = beneficiaryNumber;
            IsMainFinancialEntity   = isMainFinancialEntity;
        }

        #endregion

        #region Properties

        public int Id { get; private set; }
        public int FinancialEntityId { get; private set; }
        public int HealthPlanId { get; private set; }
        public DateRange ValidDates { get; private set; }
        public string BeneficiaryNumber { get; private set; }
        /// <summary>
        /// The public setter lets Patient clear this flag on other plans without calling Update, so
        /// that change does not set IsModified.
        /// </summary>
        public bool IsMainFinancialEntity { get; set; }
        public int? PatientFinancialEntityId { get; set; }
        /// <summary>
        /// False after both the constructor and Load; only Update sets it to true.
        /// </summary>
        public bool IsModified { get; private set; }
        #endregion

        #region Methods

        /// <summary>
        /// Overwrites all five values at once and sets IsModified, without checking anything
        /// itself. PatientHealthPlanFactory.UpdateAsync validates before calling it, while
        /// Patient.UpdateHealthPlan only matches the Id.
        /// </summary>
        internal void Update(
            int financialEntityId,
            int healthPlanId,
            DateRange validDates,
            string beneficiaryNumber,
            bool isMainFinancialEntity)
        {
            FinancialEntityId     = financialEntityId;
            HealthPlanId          = healthPlanId;
            ValidDates            = validDates;
            BeneficiaryNumber     = beneficiaryNumber;
            IsMainFinancialEntity = isMainFinancialEntity;
            IsModified            = true;
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Besides the constructor values, restores the stored Id and PatientFinancialEntityId,
        /// which the constructor never sets.
        /// </summary>
        public static PatientHealthPlan Load(
            int id,
            int financialEntityId,
            int healthPlanId,
            DateRange validDates,
            string beneficiaryNumber,
            bool isMainFinancialEntity,
            int? patientFinancialEntityId)
        {
            return new PatientHealthPlan(
                financialEntityId,
                healthPlanId,
                validDates,
                beneficiaryNumber,
                isMainFinancialEntity)
            {
                Id = id,
                PatientFinancialEntityId = patientFinancialEntityId
            };
        }
        #endregion
    }
}
