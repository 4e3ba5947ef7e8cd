using System;

namespace SeldeZo.Domain.OccupationalHealthcare.Models
{
    public class PatientProfessionalOccupationHistory
    {
        /// <summary>
        /// Private, so instances come only from Load.
        /// </summary>
        private PatientProfessionalOccupationHistory() { }

        /// <summary>
        /// Load rebuilds from given values and does not generate a Pk. Company and establishment
        /// are plain names here, not keys.
        /// </summary>
        public static PatientProfessionalOccupationHistory Load(Guid pk, int patientId, DateTime? startDate,
                                                DateTime? endDate, string professionalCategory, string occupation,
                                                string company, string establishmentName)
        {
            return new PatientProfessionalOccupationHistory
            {
                Pk = pk,
                PatientId = patientId,
                StartDate = startDate,
                EndDate = endDate,
                ProfessionalCategory = professionalCategory,
                Occupation = occupation,
                Company = company,
                EstablishmentName = establishmentName
            };
        }

        /// <summary>
        /// PK
        /// </summary>
        public Guid Pk { get; private set; }

        /// <summary>
        /// FK Paciente
        /// </summary>
        public int PatientId { get; private set; }

        /// <summary>
        /// Data de entrada na ocupação
        /// </summary>
        public DateTime? StartDate { get; private set; }

        /// <summary>
        /// Data de saída da ocupação
        /// </summary>
        public DateTime? EndDate { get; private set; }

        /// <summary>
        /// Categoria profissional
        /// </summary>
        public string ProfessionalCategory { get; private set; }

        /// <summary>
        /// Ocupação
        /// </summary>
        public string Occupation { get; private set; }

        /// <summary>
        /// Empresa do paciente
        /// </summary>
        public string Company { get; private set; }

        /// <summary>
        /// Estabelecimento onde a ocupação é centrada
        /// </summary>
        public string EstablishmentName { get; private set; }

        /// <summary>
        /// Unlike the establishment history, this cannot clear the end date, since it takes a
        /// non-null DateTime.
        /// </summary>
        public void SetEndDate(DateTime occupationEndDate)
        {
            EndDate = occupationEndDate;
        }

        /// <summary>
        /// Replaces the start date with no check against EndDate.
        /// </summary>
        public void SetStartDate(DateTime changeDate)
        {
            StartDate = changeDate;
        }
    }
}
