/*
 * An external contact's evaluation holds either a score from 1 to 5 or a free-text report, set
 * through two mutually exclusive setters. Each setter throws InvalidRateException if the other
 * field is already filled. Each constructor runs one setter, so a range error surfaces at
 * construction.
 */
using System;
using SeldeZo.Domain.Shared.Models;
using System.Dynamic;
using SeldeZo.Domain.Inpatient.Models.Exceptions;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class InpatientEpisodeExternalContactEvaluation
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public DateTime CreationDate { get; private set; }
        public short? Evaluation { get; private set; }
        public string Report { get; private set; }
        public int InpatientEpisodeExternalContactId { get; private set; }

        public InpatientEpisodeExternalContactEvaluation(short evaluation)
        {
                SetEvaluation(evaluation);
        }

        /// <summary>
        /// A blank report passed here leaves both Report and Evaluation empty, and the object still
        /// builds.
        /// </summary>
        public InpatientEpisodeExternalContactEvaluation(string report)
        {
                SetReport(report);
        }

        public void SetReport(string report)
        {
            if (Evaluation.HasValue)
            {
                throw new InvalidRateException("Report cannot be set because Evaluation is already filled");
            }

            // A blank report is ignored silently and leaves Report unset, so a later SetEvaluation
            // still succeeds.
            if (!string.IsNullOrWhiteSpace(report))
            {
                Report = report;
            }
        }

        public void SetEvaluation(short evaluation)
        {
            if (!string.IsNullOrEmpty(Report))
            {
                throw new InvalidRateException("Evaluation cannot be set because Report is already filled");
            }

            // For example, 0 or 6 throws, while 1 through 5 are stored; the range check runs after
            // the report check.
            if(evaluation < 1 || evaluation > 5)
            {
                throw new InvalidRateException("Evaluation must be between 1 and 5");
            }

            Evaluation = evaluation;
        }
    }
}
