/*
 * Record of a health problem for a patient, holding begin and optional end dates, register and
 * insert dates, an active flag and an optional body part. The private constructor makes Load the
 * only way to create one. Every value Load sets stays fixed, except the body part, which
 * SetHumanBodyPart can change later.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.Patients.Models
{
    public class PatientHealthProblem
    {
        #region Constructors
        private PatientHealthProblem() { }
        #endregion

        #region Properties
        public int Id { get; private set; }
        public int PatientId { get; private set; }
        public HealthProblem HealthProblem { get; private set; }
        public DateTime BeginDate { get; private set; }
        public DateTime? EndDate { get; private set; }
        public DateTime? RegisterDate { get; private set; }
        public DateTime? InsertDate { get; private set; }
        public bool IsActive { get; private set; }
        public short? HumanBodyPartId { get; private set; }
        #endregion

        #region Static Methods
        /// <summary>
        /// Copies all nine stored values; nothing is validated, so an end date before the begin
        /// date is kept as given.
        /// </summary>
        public static PatientHealthProblem Load(
            int id,
            int patientId,
            HealthProblem healthProblem,
            DateTime beginDate,
            DateTime? endDate,
            DateTime? registerDate,
            DateTime? insertDate,
            bool isActive,
            short? humanBodyPartId)
        {
            return new PatientHealthProblem
            {
                Id = id,
                PatientId = patientId,
                HealthProblem = healthProblem,
                BeginDate = beginDate,
                EndDate = endDate,
                RegisterDate = registerDate,
                InsertDate = insertDate,
                IsActive = isActive,
                HumanBodyPartId = humanBodyPartId
            };
        }
        #endregion

        /// <summary>
        /// Takes a non-null short, so it can set or change the body part but cannot clear it back
        /// to null.
        /// </summary>
        public void SetHumanBodyPart(short humanBodyPartId) => HumanBodyPartId = humanBodyPartId;
    }
}
