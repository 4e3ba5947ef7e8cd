/*
 * Holds the outside care details of a patient's dialysis admission: reference hospital, family
 * doctor, clinic and clinic group, two process numbers and observations. Each text property keeps
 * its value in a private field behind a setter that enforces a maximum length. The reference
 * hospital name must also be non-empty. Load assigns every property through these setters, so
 * stored values face the same checks as new ones.
 */
using System;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Models
{
    public class DayCareEpisodePatientExternalInformation
    {
        /// <summary>
        /// Backing fields are written only by their validating setters, so each one holds either
        /// null or a value that passed its checks.
        /// </summary>
        private string referenceHospitalName;
        private string familyDoctor;
        private string clinicName;
        private string clinicGroupName;
        private string externalProcessId;
        private string gIDProcessId;

        /// <summary>
        /// The private constructor leaves Load as the factory. All fields are null until the
        /// initializer runs.
        /// </summary>
        private DayCareEpisodePatientExternalInformation()
        {

        }

        /// <summary>
        /// Only pkClinicalEpisode lands behind a private setter. The other values go through public
        /// setters and can be reassigned after loading.
        /// </summary>
        public static DayCareEpisodePatientExternalInformation Load(Guid pkClinicalEpisode,
                                                                    DateTime startDate,
                                                                    int personId,
                                                                    string familyDoctor,
                                                                    string clinicName,
                                                                    string clinicGroupName,
                                                                    string externalProcessId,
                                                                    string gIDProcessId,
                                                                    string referenceHospitalName,
                                                                    string observations)
        {
            // Initializer assignments run in the order written, so an over-long family doctor
            // throws before a missing reference hospital name is noticed. A null or empty
            // referenceHospitalName makes Load throw every time, so such a row cannot be turned
            // into an object.
            return new DayCareEpisodePatientExternalInformation()
            {
                PkClinicalEpisode = pkClinicalEpisode,
                StartDate = startDate,
                PersonId = personId,
                FamilyDoctor = familyDoctor,
                ClinicName = clinicName,
                ClinicGroupName = clinicGroupName,
                ExternalProcessId = externalProcessId,
                GIDProcessId = gIDProcessId,
                ReferenceHospitalName = referenceHospitalName,
                Observations = observations
            };
        }

        /// <summary>
        /// Pk do episódio Clínico
        /// </summary>
        public Guid PkClinicalEpisode { get; private set; }

        /// <summary>
        /// Data de admissão do episódio de diálise
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Id do utente
        /// </summary>
        public int PersonId { get; set; }

        /// <summary>
        /// Médico de referência do utente
        /// </summary>
        public string FamilyDoctor
        {
            get { return familyDoctor; }
            set
            {
                // Null and empty strings pass; only length counts. For example, 100 characters are
                // accepted and 101 throw.
                if (value != null && value.Length > 100)
                {
                    throw new ArgumentException("FamilyDoctor cannot be longer than 100 characters", nameof(value));
                }
                familyDoctor = value;
            }
        }

        /// <summary>
        /// Clínica do utente
        /// </summary>
        public string ClinicName
        {
            get { return clinicName; }
            set
            {
                // The same 150-character limit applies to the clinic name and to the clinic group
                // name below.
                if (value != null && value.Length > 150)
                {
                    throw new ArgumentException("ClinicName cannot be longer than 150 characters", nameof(value));
                }
                clinicName = value;
            }
        }

        /// <summary>
        /// Grupo da clínica do utente
        /// </summary>
        public string ClinicGroupName
        {
            get { return clinicGroupName; }
            set
            {
                if (value != null && value.Length > 150)
                {
                    throw new ArgumentException("ClinicGroupName cannot be longer than 150 characters", nameof(value));
                }
                clinicGroupName = value;
            }
        }

        /// <summary>
        /// Número de processo da clínica do utente
        /// </summary>
        public string ExternalProcessId
        {
            get { return externalProcessId; }
            set
            {
                // Both process numbers are capped at 50 characters. Any text fits, and digits are
                // not required.
                if (value != null && value.Length > 50)
                {
                    throw new ArgumentException("ExternalProcessId cannot be longer than 50 characters", nameof(value));
                }
                externalProcessId = value;
            }
        }

        /// <summary>
        /// Número de processo global do utente
        /// </summary>
        public string GIDProcessId
        {
            get { return gIDProcessId; }
            set
            {
                if (value != null && value.Length > 50)
                {
                    throw new ArgumentException("GIDProcessId cannot be longer than 50 characters", nameof(value));
                }
                gIDProcessId = value;
            }
        }

        /// <summary>
        /// Nome do hospital de referência do utente
        /// </summary>
        public string ReferenceHospitalName
        {
            get { return referenceHospitalName; }
            set
            {
                // Unlike the other text fields, null and "" are refused here. A single space still
                // passes, because IsNullOrEmpty does not trim.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("ReferenceHospitalName cannot be empty or null", nameof(value));
                }

                // Reached only with a non-empty value. For example, 150 characters pass and 151
                // throw.
                if (value.Length > 150)
                {
                    throw new ArgumentException("ReferenceHospitalName cannot be longer than 150 characters", nameof(value));
                }

                // Stored only after both checks pass, so a rejected value leaves the previous name
                // in place.
                referenceHospitalName = value;
            }
        }

        /// <summary>
        /// Observação associada à admissão do utente no centro de diálise
        /// </summary>
        public string Observations { get; set; }

    }
}
