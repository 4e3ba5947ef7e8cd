/*
 * Pairs the reports of an exam with its malignancy results, keeping both lists exactly as they
 * were passed to Load. GetExamReports hands back the stored list itself, so changes a caller makes
 * to it show in this object.
 */
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class AnatomicPathologyExamResultResponse
    {
        private List<AnatomicPathologyExamReport> examReports;
        private List<AnatomicPathologyExamMalignancyResult> malignancyResults;

        private AnatomicPathologyExamResultResponse(List<AnatomicPathologyExamReport> examReports, List<AnatomicPathologyExamMalignancyResult> malignancyResults)
        {
            this.examReports = examReports;
            this.malignancyResults = malignancyResults;
        }

        public static AnatomicPathologyExamResultResponse Load(List<AnatomicPathologyExamReport> examReports, List<AnatomicPathologyExamMalignancyResult> malignancyResults)
        {
            return new AnatomicPathologyExamResultResponse(examReports, malignancyResults);
        }

        public List<AnatomicPathologyExamReport> GetExamReports()
        {
            return examReports;
        }

        /// <summary>
        /// Sorts by MalignancyResult from highest to lowest and takes the first entry, or the
        /// type's default on an empty list; the sort is stable, so on a tie the earliest entry
        /// wins.
        /// </summary>
        public AnatomicPathologyExamMalignancyResult GetMalignancyResult()
        {
            return malignancyResults.OrderByDescending(x => x.MalignancyResult).FirstOrDefault();
        }
    }
}
