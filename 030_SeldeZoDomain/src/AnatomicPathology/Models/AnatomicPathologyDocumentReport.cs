/*
 * Holds a document's id and title, created through Load, with its binary content attached
 * afterwards by SetDocumentContent. The content stays null until it is set, and both
 * GetDocumentContentBase64 and HasDocumentContent test for that null.
 */
using System;

namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class AnatomicPathologyDocumentReport
    {
        private AnatomicPathologyDocumentReport(int documentId, string documentTitle)
        {
            DocumentId = documentId;
            DocumentTitle = documentTitle;
        }

        public static AnatomicPathologyDocumentReport Load(int documentId, string documentTitle) => new AnatomicPathologyDocumentReport(documentId, documentTitle);

        public void SetDocumentContent(byte[] binaryContent)
        {
            DocumentContent = binaryContent;
        }

        /// <summary>
        /// Encodes the bytes as Base64, so {1, 2, 3} becomes "AQID"; with no content it returns an
        /// empty string rather than null.
        /// </summary>
        public string GetDocumentContentBase64()
        {
            if (DocumentContent != null)
            {
                return Convert.ToBase64String(DocumentContent);
            }
            else
            {
                return string.Empty;
            }
        }

        public bool HasDocumentContent()
        {
            return DocumentContent != null;
        }

        public int DocumentId { get; set; }
        public string DocumentTitle { get; set; }
        public byte[] DocumentContent { get; set; }
    }
}
