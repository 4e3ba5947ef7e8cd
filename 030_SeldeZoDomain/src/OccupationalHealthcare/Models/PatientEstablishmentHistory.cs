/*
 * A patient's period at a company establishment, with optional start and end dates. Load rebuilds
 * an instance from stored values through the private constructor. The two setters then change the
 * dates without checking that the start comes before the end.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public class PatientEstablishmentHistory
    {
        /// <summary>
        /// PK
        /// </summary>
        public Guid Pk { get; private set; }

        /// <summary>
        /// Data de entrada no estabelecimento
        /// </summary>
        public DateTime? StartDate { get; private set; }

        /// <summary>
        /// Data de saída do estabelecimento
        /// </summary>
        public DateTime? EndDate { get; private set; }

        /// <summary>
        /// FK Paciente
        /// </summary>
        public int PatientId { get; private set; }

        /// <summary>
        /// FK Empresa 
        /// </summary>
        public int CompanyId { get; private set; }

        /// <summary>
        /// FK Estabelecimento
        /// </summary>
        public Guid EstablishmentPk { get; private set; }

        /// <summary>
        /// Private, so instances come only from Load.
        /// </summary>
        private PatientEstablishmentHistory() { }

        /// <summary>
        /// Copies every argument as given; both dates may be null.
        /// </summary>
        public static PatientEstablishmentHistory Load(Guid pk, DateTime? startDate, DateTime? endDate, int patientId, int companyId, Guid establishmentPk)
        {
            return new PatientEstablishmentHistory 
                 { 
                    Pk = pk,
                    StartDate = startDate,
                    EndDate = endDate,
                    PatientId = patientId,
                    CompanyId = companyId,
                    EstablishmentPk = establishmentPk
                };        
        }

        /// <summary>
        /// Accepts null, so the end date can be cleared to reopen the period.
        /// </summary>
        public void SetEndDate(DateTime? occupationEndDate)
        {
            EndDate = occupationEndDate;
        }

        /// <summary>
        /// Unlike SetEndDate, this takes a non-null date, so the start cannot be cleared through
        /// it.
        /// </summary>
        public void SetStartDate(DateTime changeDate)
        {
            StartDate = changeDate;
        }
    }
}
