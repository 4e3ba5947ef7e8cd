/*
 * Holds one exam report, built through Load, whose PDF is kept as a Base64 string beside a
 * plain-text version. Every property has a private setter, so the values given to Load stay fixed.
 * HasResultReportPdfContent uses the same blank test as the decoder, so callers can check before
 * decoding.
 */
using System;

namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class AnatomicPathologyExamReport
    {
        public string ReportCode { get; private set; }
        public string ReportTitle { get; private set; }
        public DateTime ReportDate { get; private set; }
        public string ReportPdfContent { get; private set; }
        public string ReportTextContent { get; private set; }

        private AnatomicPathologyExamReport(string reportCode, string reportTitle, DateTime reportDate, string reportPdfContent, string reportTextContent)
        {
            ReportCode = reportCode;
            ReportTitle = reportTitle;
            ReportDate = reportDate;
            ReportPdfContent = reportPdfContent;
            ReportTextContent = reportTextContent;
        }

        public static AnatomicPathologyExamReport Load(string reportCode, string reportTitle, DateTime reportDate, string reportPdfContent, string reportTextContent)
        {
            return new AnatomicPathologyExamReport(reportCode, reportTitle, reportDate, reportPdfContent, reportTextContent);
        }

        /// <summary>
        /// Returns null for a null, empty or whitespace string; otherwise it decodes, so "AQID"
        /// yields {1, 2, 3}, and text that is not valid Base64 makes Convert throw a
        /// FormatException.
        /// </summary>
        public byte[] GetResultReportPdfBinaryData()
        {
            if (!string.IsNullOrWhiteSpace(ReportPdfContent))
            {
                return Convert.FromBase64String(ReportPdfContent);
            }
            else
            {
                return null;
            }
        }

        public bool HasResultReportPdfContent()
        {
            return !string.IsNullOrWhiteSpace(ReportPdfContent);
        }
    }
}
