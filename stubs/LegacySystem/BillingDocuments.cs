// The legacy system's billing documents as the stand-in answers them for the patient (BillingIntegrationsService
// document details, PatientBillingHistoryService issued documents), from the invoices, credit notes and issued
// documents in the SeldeZo database.
using System;
using System.Data.SqlClient;
using System.Web.Services.Protocols;
using Dapper;
using GarvaTec.LegacyServices.BillingIntegrationsService;

namespace LegacySystem
{
    internal partial class BillingIntegrationsServiceStandIn
    {
        /// <summary>
        /// The lines of an invoice or credit note: the documents hold their total only, so one line of the document's
        /// number and total. No success for another type of document or an unknown one.
        /// </summary>
        public BillingDocumentDetailsResponse GetBillingDocumentDetails(BillingDocumentDetailsRequest request)
        {
            string table = request.BillingDocType == BillingDocumentTypes.Invoice ? "FACT_FACTURAS"
                : request.BillingDocType == BillingDocumentTypes.CreditNote ? "FACT_NOTAS_CREDITO_DEBITO" : null;
            DocumentRow document = null;
            if (table != null)
            {
                using (SqlConnection connection = SeldeZoDatabase.Open())
                    document = connection.QueryFirstOrDefault<DocumentRow>("SELECT Numero, Data, Valor_total FROM " + table + " WHERE M1SysClKey = @id AND Sys_deleted = 0", new { id = request.BillingDocId });
            }
            if (document == null)
            {
                return new BillingDocumentDetailsResponse { Success = false, Details = new BillingDocumentDetail[0] };
            }
            return new BillingDocumentDetailsResponse
            {
                Success = true,
                Details = new[]
                {
                    new BillingDocumentDetail { Date = document.Data, Quantity = 1, ItemCode = document.Numero, ItemName = request.BillingDocType + " " + document.Numero, TotalValue = document.Valor_total },
                },
            };
        }

        private class DocumentRow
        {
            public string Numero { get; set; }
            public DateTime Data { get; set; }
            public decimal Valor_total { get; set; }
        }
    }

    /// <summary>PatientBillingHistoryService: the documents issued to a patient.</summary>
    internal class PatientBillingHistoryServiceStandIn
    {
        /// <summary>The patient's issued document as a PDF of its data; a SOAP fault when the patient has no such document.</summary>
        public byte[] GetPatientBillingIssuedDocument(Guid pkIssuedDocument, Guid pkPatient)
        {
            IssuedDocumentRow document;
            using (SqlConnection connection = SeldeZoDatabase.Open())
                document = connection.QueryFirstOrDefault<IssuedDocumentRow>(@"SELECT d.M1SysClKey, d.Nome_documento, d.Data, u.Nome AS Utente, u.Np FROM CLI_DOCUMENTOS_EMITIDOS d
                    INNER JOIN CLI_UTENTES u ON u.Pk = d.Pk_utente WHERE d.Pk = @pkIssuedDocument AND d.Pk_utente = @pkPatient AND d.Sys_deleted = 0", new { pkIssuedDocument, pkPatient });
            if (document == null)
            {
                throw new SoapException("The patient has no issued document " + pkIssuedDocument + ".", SoapException.ClientFaultCode);
            }
            return Pdf.Document(document.Nome_documento, new[]
            {
                "Document no. " + document.M1SysClKey,
                "Patient: " + document.Utente + " (process no. " + document.Np + ")",
                "Issued: " + document.Data.ToString("yyyy-MM-dd HH:mm"),
            });
        }

        private class IssuedDocumentRow
        {
            public int M1SysClKey { get; set; }
            public string Nome_documento { get; set; }
            public DateTime Data { get; set; }
            public string Utente { get; set; }
            public long Np { get; set; }
        }
    }
}
