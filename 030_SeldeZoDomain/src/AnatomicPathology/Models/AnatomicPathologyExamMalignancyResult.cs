/*
 * Holds one malignancy finding with its observation date and derives a sensitivity flag from it.
 * Instances come only from Load, which goes through the private constructor, so sensitivity is
 * always computed from the malignancy value and can never be set apart from it. The two
 * description methods then map each stored value to a display label.
 */
using SeldeZo.Domain.AnatomicPathology.Models.Enums;
using System;

namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class AnatomicPathologyExamMalignancyResult
    {
        public DateTime ResultObservationDate { get; private set; }
        public MalignancyResultType MalignancyResult { get; private set; }
        public SensitivityResultType SensitivityResult { get; private set; }

        private AnatomicPathologyExamMalignancyResult(DateTime resultObservationDate, MalignancyResultType malignancyResult)
        {
            ResultObservationDate = resultObservationDate;
            MalignancyResult = malignancyResult;
            // Malignant and PreMalignant give Sensitive, while Benign or any other byte cast to
            // the enum gives NonSensitive. For example, Load(date,
            // MalignancyResultType.PreMalignant) yields Sensitive, and IsSensitiveResult then
            // returns true.
            SensitivityResult = MalignancyResult == MalignancyResultType.Malignant
                || MalignancyResult == MalignancyResultType.PreMalignant 
                ? SensitivityResultType.Sensitive : SensitivityResultType.NonSensitive;
        }

        public static AnatomicPathologyExamMalignancyResult Load(DateTime resultObservationDate, MalignancyResultType malignancyResult)
        {
            return new AnatomicPathologyExamMalignancyResult(resultObservationDate, malignancyResult);
        }

        public bool IsSensitiveResult()
        {
            return SensitivityResult == SensitivityResultType.Sensitive;
        }

        /// <summary>
        /// Returns the same label as the enum's Description attribute, or an empty string for a
        /// value outside the three named members.
        /// </summary>
        public string GetMalignancyResultDescription()
        {
            var description = string.Empty;

            switch (MalignancyResult)
            {
                case MalignancyResultType.Benign:
                    description = "Benigno";
                    break;

                case MalignancyResultType.PreMalignant:
                    description = "Pré-maligno";
                    break;

                case MalignancyResultType.Malignant:
                    description = "Maligno";
                    break;
            }

            return description;
        }

        /// <summary>
        /// The constructor only ever assigns Sensitive or NonSensitive, so this always returns one
        /// of the two labels and never the empty default.
        /// </summary>
        public string GetSensitivityResultDescription()
        {
            var description = string.Empty;

            switch (SensitivityResult)
            {
                case SensitivityResultType.NonSensitive:
                    description = "Resultado não sensível";
                    break;

                case SensitivityResultType.Sensitive:
                    description = "Resultado sensível";
                    break;
            }

            return description;
        }
    }
}
