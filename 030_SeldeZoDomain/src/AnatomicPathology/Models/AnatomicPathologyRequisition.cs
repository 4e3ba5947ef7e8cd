/*
 * Aggregates everything one anatomic pathology requisition needs into a single object: the order
 * line, patient, clinical episode, financial entity, collected samples and report document.
 * Instances are created through Load because the parameterless constructor is private.
 */
using System.Collections.Generic;

namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class AnatomicPathologyRequisition
    {
        public AnatomicPathologyPatientClinicalRequisition PatientClinicalRequisition { get; set; }
        public AnatomicPathologyPatient Patient { get; set; }
        public AnatomicPathologyClinicalEpisode ClinicalEpisode { get; set; }
        public AnatomicPathologyFinancialEntity FinancialEntity { get; set; }
        public List<AnatomicPathologyCollectSample> CollectSamples { get; set; }
        public AnatomicPathologyDocumentReport DocumentReport { get; set; }

        private AnatomicPathologyRequisition() { }

        /// <summary>
        /// Stores each argument as passed, without null checks, so the result shares the given
        /// objects and the same CollectSamples list with the caller. Later changes to that list
        /// show through here, and every property stays publicly settable afterwards.
        /// </summary>
        public static AnatomicPathologyRequisition Load(AnatomicPathologyPatientClinicalRequisition patientClinicalRequisition,
                                                        AnatomicPathologyPatient patient,
                                                        AnatomicPathologyClinicalEpisode clinicalEpisode,
                                                        AnatomicPathologyFinancialEntity financialEntity,
                                                        List<AnatomicPathologyCollectSample> collectSamples,
                                                        AnatomicPathologyDocumentReport documentReport)
        {
            return new AnatomicPathologyRequisition()
            {
                PatientClinicalRequisition = patientClinicalRequisition,
                Patient = patient,
                ClinicalEpisode = clinicalEpisode,
                FinancialEntity = financialEntity,
                CollectSamples = collectSamples,
                DocumentReport = documentReport
            };
        }
    }
}
